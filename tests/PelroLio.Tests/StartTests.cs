using System;
using System.IO;
using System.Linq;
using Microsoft.Office.Core;
using Xunit;

namespace PelroLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartAddsTheBarWithTheReportAndSettingsButtons()
        {
            var messages = Host.Start();
            CommandBar bar = Host.Outlook.ActiveExplorer().CommandBars.Single(b => b.Name == "Unwanted");

            Assert.True(bar.Visible);
            Assert.Equal(new[] { "ReportSpamBarButton", null }, bar.Controls.Select(c => c.Tag));
            Assert.Equal(new[] { Resource.cmdButtonCaption, Resource.ConfigBoxWindowTitle }, bar.Controls.Select(c => c.Caption));
            // Mono cannot convert the icons, and the add-in's own catch says so for each picture.
            Assert.Equal(Enumerable.Repeat(Resource.ErrorConvertImageToImageDisp, 4), messages);
        }

        [Fact]
        public void StartLeavesOutTheSettingsButtonWhenThePreferencesHideIt()
        {
            // Like VSTO, a fresh AppDomain gives the add-in a start of its own.
            AppDomain outlook = AppDomain.CreateDomain("Outlook", null, AppDomain.CurrentDomain.SetupInformation);
            outlook.DoCallBack(StartWithSettingsButtonHidden);

            Assert.Equal(new[] { Resource.cmdButtonCaption }, (string[])outlook.GetData("captions"));
            // Two conversion errors, one for each picture of the single button, against four for
            // the two buttons in the first test.
            Assert.Equal(Enumerable.Repeat(Resource.ErrorConvertImageToImageDisp, 2), (string[])outlook.GetData("messages"));
            // Zero, because the start removed the control added below.
            Assert.Equal(0, outlook.GetData("menu"));
        }

        static void StartWithSettingsButtonHidden()
        {
            UserPreferences.Instance().IsConfigToolbarButtonDisplay = false;
            // Saved before Host.Start so that the start reads the hidden setting.
            UserPreferences.Instance().Save();
            // A control left in the menu bar with the bar's tag is removed at start.
            CommandBarControls menu = Host.Outlook.ActiveExplorer().CommandBars.ActiveMenuBar.Controls;
            menu.Add(MsoControlType.msoControlButton, null, null, null, true).Tag = "Unwanted";
            AppDomain.CurrentDomain.SetData("messages", Host.Start().ToArray());
            // Removed once the bar is built, so later starts in this run see the default
            // preferences again.
            File.Delete(Host.ConfigFile);
            CommandBar bar = Host.Outlook.ActiveExplorer().CommandBars.Single();
            AppDomain.CurrentDomain.SetData("captions", bar.Controls.Select(c => c.Caption).ToArray());
            AppDomain.CurrentDomain.SetData("menu", menu.Count);
        }
    }
}
