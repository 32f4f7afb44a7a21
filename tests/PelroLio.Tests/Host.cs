using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelroLio.Tests
{
    /// <summary>
    /// The add-in started once for the whole run, as the Outlook stand-in starts it, with its
    /// windows on one UI thread.
    /// </summary>
    static class Host
    {
        public static readonly Outlook.Application Outlook = new Outlook.Application();
        static IStartup addIn;

        public static IStartup AddIn
        {
            get { return addIn; }
        }
        static List<string> startMessages;
        static Control ui;

        static Host()
        {
            // Preferences go to a folder of the test run, never to a real profile.
            string dataHome = Path.Combine(Path.GetTempPath(), "pelrolio-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);

            // The UI thread touches no static of this class, which is still being initialized.
            var ready = new ManualResetEvent(false);
            Control control = null;
            var thread = new Thread(() =>
            {
                // GDI+ opens the display and closes it again as it starts; Xvfb may drop a
                // connection opened right after that, so Windows Forms opens its own a moment later.
                new System.Drawing.Bitmap(1, 1).Dispose();
                Thread.Sleep(500);
                control = new Control();
                control.CreateControl();
                ready.Set();
                System.Windows.Forms.Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            ui = control;
        }

        /// <summary>Starts the add-in on the first call; gives back the messages that its start showed.</summary>
        public static List<string> Start()
        {
            if (addIn == null)
                startMessages = Run(() => { addIn = RuntimeServiceProvider.Load(typeof(ThisAddIn).Assembly, Outlook); });
            return startMessages;
        }

        public static string ConfigFile
        {
            get { return Path.Combine(System.Windows.Forms.Application.LocalUserAppDataPath, "config.xml"); }
        }

        /// <summary>Runs the action on the UI thread, closing each message box it shows, and
        /// gives back their texts.</summary>
        public static List<string> Run(Action action)
        {
            var texts = new List<string>();
            ui.Invoke((MethodInvoker)delegate
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += delegate
                {
                    foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>()
                        .Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                try
                {
                    action();
                }
                finally
                {
                    timer.Dispose();
                }
            });
            return texts;
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }
    }
}
