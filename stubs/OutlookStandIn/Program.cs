// Stand-in for Outlook, which cannot run here. It does the host's part and no more: it lists the
// .eml files given as arguments (the headers up to the first blank line, the body after it),
// keeps Explorer.Selection to the selected rows, loads the add-in as the VSTO runtime does, shows
// each command bar that the add-in added as a tool strip whose buttons raise Click, and calls
// OnShutdown when the window closes.
// Usage: mono OutlookStandIn.exe MAIL.eml [MAIL.eml ...]
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Outlook.Application outlook = new Outlook.Application();
            Form window = new Form { Text = "Outlook (stand-in)", Width = 640, Height = 400 };
            ListView mails = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            mails.Columns.Add("Subject", 600);
            foreach (string path in args)
            {
                string[] parts = new Regex(@"\r?\n\r?\n").Split(File.ReadAllText(path), 2);
                string subject = Regex.Match(parts[0], @"^Subject:\s*(.*?)\r?$", RegexOptions.Multiline).Groups[1].Value;
                Outlook.MailItem mail = new Outlook.MailItem(parts[0] + "\r\n", parts.Length > 1 ? parts[1] : "");
                mails.Items.Add(new ListViewItem(subject) { Tag = mail });
            }
            mails.SelectedIndexChanged += delegate
            {
                Outlook.Selection selection = outlook.ActiveExplorer().Selection;
                selection.Clear();
                selection.AddRange(mails.SelectedItems.Cast<ListViewItem>().Select(item => item.Tag));
            };
            window.Controls.Add(mails);

            IStartup addIn = RuntimeServiceProvider.Load(typeof(PelroLio.ThisAddIn).Assembly, outlook);
            foreach (CommandBar bar in outlook.ActiveExplorer().CommandBars)
            {
                ToolStrip strip = new ToolStrip();
                foreach (CommandBarButton button in bar.Controls.OfType<CommandBarButton>())
                    strip.Items.Add(button.Caption, null, delegate { button.Execute(); }).ToolTipText = button.TooltipText;
                window.Controls.Add(strip);
            }
            window.FormClosed += delegate { addIn.OnShutdown(); };
            Application.Run(window);
        }
    }
}
