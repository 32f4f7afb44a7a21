/*
 * Checks the settings window and preference storage through the running add-in. The window is
 * opened with the configuration command bar button. Its fields are set by control name and OK is
 * pressed on the UI thread. Shutdown writes config.xml, which UserPreferences.Load reads back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;

namespace PelroLio.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsWindowSetsThePreferencesAndRefusesEmptyFields()
        {
            Host.Start();
            // The configuration button is found by its caption, which is the same resource text as
            // the window title.
            var configButton = (CommandBarButton)Host.Outlook.ActiveExplorer().CommandBars.Single().Controls
                .Single(c => c.Caption == Resource.ConfigBoxWindowTitle);
            Form settings = Host.Run(() =>
            {
                configButton.Execute();
                return System.Windows.Forms.Application.OpenForms.OfType<ReportSpamConfigurationForm>().Single();
            });
            // Controls can be looked up by these names because the designer sets the Name of each
            // control.
            string[] PressOK(string userName, string password) => Host.Run(() =>
            {
                settings.Controls["txtUserName"].Text = userName;
                settings.Controls["txtPassword"].Text = password;
                ((Button)settings.Controls["btnOK"]).PerformClick();
            }).ToArray();

            Assert.True(settings.Visible);
            // A valid pair shows no message box, hides the window and updates the shared
            // preferences.
            Assert.Empty(PressOK("alice", "pw1"));
            Assert.False(settings.Visible);
            Assert.Equal("alice", UserPreferences.Instance().UserName);
            Assert.Equal("pw1", UserPreferences.Instance().Password);

            // Showing the window again refills the fields with alice and pw1, and PressOK then
            // overwrites them.
            Host.Run(() => configButton.Execute());
            Assert.Equal(new[] { Resource.ErrorUserPassNotSpecified }, PressOK("", ""));
            Assert.Equal(new[] { Resource.ErrorFieldsRequired }, PressOK("bob", ""));
            // Both refusals keep the window open and leave alice and pw1 stored.
            Assert.True(settings.Visible);
            Assert.Equal("alice", UserPreferences.Instance().UserName);
            Assert.Equal("pw1", UserPreferences.Instance().Password);
            Host.Run(() => settings.Hide());
        }

        [Fact]
        public void PreferencesAreSavedAtShutdownOnlyWhenAskedAndLoadedBack()
        {
            Host.Start();
            UserPreferences atStart = UserPreferences.Instance();
            atStart.UserName = "saved";
            atStart.Password = "kept";
            atStart.IsUsernamePasswordSave = true;
            atStart.IsConfigToolbarButtonDisplay = false;
            // Deleting the file first shows that this shutdown wrote it.
            File.Delete(Host.ConfigFile);
            Host.Run(() => Host.AddIn.OnShutdown());

            UserPreferences loaded = Host.Run(() => UserPreferences.Load());
            Assert.NotSame(atStart, loaded);
            Assert.Equal("saved", loaded.UserName);
            Assert.Equal("kept", loaded.Password);
            Assert.False(loaded.IsConfigToolbarButtonDisplay);

            // The add-in asks the preferences it loaded at start whether to save.
            atStart.IsUsernamePasswordSave = false;
            // Only the save flag of atStart counts, so shutdown leaves the file byte for byte as
            // it was.
            loaded.UserName = "changed";
            string saved = File.ReadAllText(Host.ConfigFile);
            Host.Run(() => Host.AddIn.OnShutdown());
            Assert.Equal(saved, File.ReadAllText(Host.ConfigFile));

            // Truncated XML makes Load show the malformed-file message and delete the file.
            File.WriteAllText(Host.ConfigFile, "<UserPreferences><UserName>");
            Assert.Equal(new[] { Resource.ErrorLoadUserPreferencesMalformedFile }, Host.Run(() => { UserPreferences.Load(); }));
            Assert.False(File.Exists(Host.ConfigFile));
            // Shutdown disposed the password; the next tests get fresh preferences.
            File.WriteAllText(Host.ConfigFile, saved);
            Host.Run(() => { UserPreferences.Load(); });
            // The password is kept in the file, but not in clear.
            Assert.DoesNotContain("kept", saved);
        }
    }
}
