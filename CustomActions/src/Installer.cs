/*
 * Grants full trust, through the machine-level Code Access Security policy, to every assembly in
 * the installed assembly's folder once the standard install finishes; failures are shown in a
 * message box instead of stopping the install.
 */
using System;
using System.ComponentModel;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Windows.Forms;


namespace CustomActions
{
    [RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        public Installer()
        {
        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);

            try
            {
                System.Security.Policy.PolicyLevel pLevel = null;

                System.Collections.IEnumerator levels = System.Security.SecurityManager.PolicyHierarchy();
                while (levels.MoveNext())
                {
                    System.Security.Policy.PolicyLevel level = (System.Security.Policy.PolicyLevel)levels.Current;
                    // Policy levels are matched by label, and the loop stops at the first one
                    // named Machine.
                    if (level.Label == "Machine")
                    {
                        pLevel = level;
                        break;
                    }
                }

                if (pLevel == null)
                    throw new ApplicationException("Could not find Machine Policy level. Code Access Security is not configured for this application.");

                System.Security.PermissionSet pSet = new System.Security.NamedPermissionSet("FullTrust");

                string assemblyPath = this.Context.Parameters["assemblypath"];
                // Drops the file name and appends a wildcard, so C:\App\Plugin.dll becomes
                // C:\App\* and the membership condition matches any file in that folder.
                string dllDirPath = assemblyPath.Substring(0, assemblyPath.LastIndexOf("\\"));
                if (!dllDirPath.EndsWith("\\") )
                    dllDirPath += "\\";
                dllDirPath += "*";

                System.Security.Policy.IMembershipCondition pMbrShp = new System.Security.Policy.UrlMembershipCondition(dllDirPath);

                System.Security.Policy.PolicyStatement pStatement = new System.Security.Policy.PolicyStatement(pSet);
                System.Security.Policy.CodeGroup cGroup = new System.Security.Policy.UnionCodeGroup(pMbrShp, pStatement);

                cGroup.Description = "VSTO Permissions for Jalretix AS Plugins";
                cGroup.Name = "Jalretix AS";

                pLevel.RootCodeGroup.AddChild(cGroup);

                // Without saving, the added group exists only in memory and is lost when the
                // process ends.
                System.Security.SecurityManager.SavePolicy();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the installer reports success even when the
                // policy was not changed.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
