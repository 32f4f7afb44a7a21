using System.Collections;
using System.Linq;
using System.Security;
using System.Security.Policy;
using Xunit;

namespace PelroLio.Tests
{
    public class InstallerTests
    {
        static CodeGroup[] JalretixGroups()
        {
            IEnumerator levels = SecurityManager.PolicyHierarchy();
            while (levels.MoveNext())
            {
                PolicyLevel level = (PolicyLevel)levels.Current;
                if (level.Label == "Machine")
                    return level.RootCodeGroup.Children.Cast<CodeGroup>().Where(g => g.Name == "Jalretix AS").ToArray();
            }
            return null;
        }

        [Fact]
        public void InstallGivesTheInstalledFolderFullTrust()
        {
            // Mono's SavePolicy fails after the group is added; the custom action shows that.
            var messages = Host.Run(() => WindowsInstaller.Program.Main(new[] { @"C:\Program Files\Jalretix\PelroLio\CustomActions.dll" }));
            Assert.Contains("SavePolicy", messages.Single());

            CodeGroup group = JalretixGroups().Single();
            Assert.Equal("VSTO Permissions for Jalretix AS Plugins", group.Description);
            Assert.Equal("FullTrust", ((NamedPermissionSet)group.PolicyStatement.PermissionSet).Name);
            Assert.Equal(@"C:\Program Files\Jalretix\PelroLio\*", ((UrlMembershipCondition)group.MembershipCondition).Url);

            // A path without a backslash has no folder: the error is shown and no group is added.
            messages = Host.Run(() => WindowsInstaller.Program.Main(new[] { "CustomActions.dll" }));
            Assert.Contains("ArgumentOutOfRangeException", messages.Single());
            Assert.Single(JalretixGroups());
        }
    }
}
