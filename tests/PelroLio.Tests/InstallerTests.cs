using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Policy;
using Xunit;

namespace PelroLio.Tests
{
    public class InstallerTests
    {
        static PolicyLevel[] Levels()
        {
            IEnumerator levels = SecurityManager.PolicyHierarchy();
            var list = new List<PolicyLevel>();
            while (levels.MoveNext())
                list.Add((PolicyLevel)levels.Current);
            return list.ToArray();
        }

        static CodeGroup[] JalretixGroups()
        {
            return Levels().Single(l => l.Label == "Machine").RootCodeGroup.Children.Cast<CodeGroup>().Where(g => g.Name == "Jalretix AS").ToArray();
        }

        [Fact]
        public void InstallGivesTheInstalledFolderFullTrust()
        {
            // Mono's failed SavePolicy leaves a policy file empty, and Mono cannot read it at the
            // next start: the files are put back as they were.
            var files = Levels().Select(l => l.StoreLocation).ToDictionary(f => f, f => File.Exists(f) ? File.ReadAllBytes(f) : null);
            try
            {
                Install();
            }
            finally
            {
                foreach (var file in files)
                {
                    if (file.Value == null)
                        File.Delete(file.Key);
                    else
                        File.WriteAllBytes(file.Key, file.Value);
                }
            }
        }

        static void Install()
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
