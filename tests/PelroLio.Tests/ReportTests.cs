using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace PelroLio.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Never cleared, so it holds the reports of every test in the run; assertions therefore
        /// use Contains.
        /// </summary>
        static readonly StringWriter received = new StringWriter();
        /// <summary>
        /// Static initializers run in textual order, so received is already assigned when
        /// StartServer hands it to the server thread.
        /// </summary>
        static readonly string serverUrl = StartServer();

        static string StartServer()
        {
            var listener = new HttpListener();
            string url = "http://127.0.0.1:" + FreePort() + "/report/";
            listener.Prefixes.Add(url);
            listener.Start();
            // Serve loops forever, so it runs on a background thread that ends with the test
            // process. The writer is synchronized because the server writes while the test thread
            // reads.
            new Thread(() => ObveNoServer.Program.Serve(listener, "user", "secret", TextWriter.Synchronized(received))) { IsBackground = true }.Start();
            return url;
        }

        /// <summary>
        /// Port 0 makes the system pick an unused port. The probe is stopped right away so
        /// HttpListener can bind that port.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        static Outlook.MailItem Mail(string reportUrl, string subject, string body)
        {
            // With a null reportUrl the X-ValleMex-ReportURL header is left out, which is how
            // ReportErrorsAreShown gets URLToSendSpamNotFound.
            string headers = "From: <spammer@example.com>\r\nSubject: " + subject + "\r\n"
                + (reportUrl == null ? "" : "X-ValleMex-ReportURL: " + reportUrl + "\r\n");
            return new Outlook.MailItem(headers, body);
        }

        /// <summary>Selects the items and presses the report button; gives back the messages shown.</summary>
        static string[] Report(string password, params object[] items)
        {
            // Only the first call loads the add-in; the credentials go into the shared preferences
            // before every press.
            Host.Start();
            UserPreferences.Instance().UserName = "user";
            UserPreferences.Instance().Password = password;
            Outlook.Selection selection = Host.Outlook.ActiveExplorer().Selection;
            selection.Clear();
            selection.AddRange(items);
            // The report button is looked up by its tag on the single command bar the add-in
            // added.
            var button = (CommandBarButton)Host.Outlook.ActiveExplorer().CommandBars.Single().FindControl(null, null, "ReportSpamBarButton", null, null);
            return Host.Run(() => button.Execute()).ToArray();
        }

        [Fact]
        public void ReportButtonSendsEachSelectedMailToTheServer()
        {
            // The string in the middle is not a MailItem. The two mails still produce a single
            // message box.
            string[] messages = Report("secret",
                Mail(serverUrl, "First offer", "Buy <now>"), "a contact, not a mail", Mail(serverUrl, "Second offer", "Win a prize ~~~ ???"));

            Assert.Equal(new[] { Resource.ResponseServerOK }, messages);
            string reports = received.ToString();
            // The server turns __lt__ and __gt__ back into angle brackets, so the body can be
            // compared as written.
            Assert.Contains("From: <spammer@example.com>\r\nSubject: First offer\r\nX-ValleMex-ReportURL: " + serverUrl + "\r\n" + Environment.NewLine + "Buy <now>", reports);
            Assert.Contains("Subject: Second offer\r\nX-ValleMex-ReportURL: " + serverUrl + "\r\n" + Environment.NewLine + "Win a prize ~~~ ???", reports);

            // With nothing selected, the mails reported before are not sent again.
            Assert.Empty(Report("secret"));
        }

        [Fact]
        public void ReportErrorsAreShown()
        {
            // The wrong password makes the server answer 401. The add-in then shows the settings
            // window as well, which is hidden again afterwards so later tests find it closed.
            Assert.Equal(new[] { Resource.ResponseServerAuthenticationFailed }, Report("wrong", Mail(serverUrl, "Offer", "Body")));
            Form settings = Host.Run(() => System.Windows.Forms.Application.OpenForms.OfType<ReportSpamConfigurationForm>().Single());
            Assert.True(settings.Visible);
            Host.Run(() => settings.Hide());

            Assert.Equal(new[] { Resource.URLToSendSpamNotFound }, Report("secret", Mail(null, "Offer", "Body")));

            // A server that takes the report and drops the connection is a server error.
            var failing = new HttpListener();
            string failingUrl = "http://127.0.0.1:" + FreePort() + "/";
            failing.Prefixes.Add(failingUrl);
            failing.Start();
            // Only one request is accepted. The body is read in full first so the add-in finishes
            // sending, and Abort then drops the connection without a status.
            failing.BeginGetContext(result =>
            {
                HttpListenerContext context = failing.EndGetContext(result);
                context.Request.InputStream.CopyTo(Stream.Null);
                context.Response.Abort();
            }, null);
            Assert.Equal(new[] { Resource.ResponseServerErrorServer }, Report("secret", Mail(failingUrl, "Offer", "Body")));
        }
    }
}
