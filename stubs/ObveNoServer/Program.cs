// Stand-in for the ObveNo analysis server, which cannot be had here. It takes the reports that
// the add-in posts: a wrong Basic user name or password gets 401; otherwise the base64 field
// "message" is decoded, printed, and answered with 202 Accepted.
// Usage: mono ObveNoServer.exe PREFIX USER PASSWORD   (PREFIX such as http://127.0.0.1:8025/report/)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace ObveNoServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("ObveNo server stand-in listening on " + args[0]);
            Serve(listener, args[1], args[2], Console.Out);
        }

        public static void Serve(HttpListener listener, string user, string password, TextWriter output)
        {
            string credentials = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(user + ":" + password));
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                if (context.Request.Headers["Authorization"] != credentials)
                {
                    context.Response.StatusCode = 401;
                }
                else
                {
                    string form = new StreamReader(context.Request.InputStream, Encoding.ASCII).ReadToEnd();
                    string message = WebUtility.UrlDecode(form.Split('&').First(field => field.StartsWith("message=")).Substring("message=".Length));
                    string report = Encoding.ASCII.GetString(Convert.FromBase64String(message));
                    output.WriteLine(report.Replace("__lt__", "<").Replace("__gt__", ">"));
                    output.Flush();
                    context.Response.StatusCode = 202;
                }
                context.Response.Close();
            }
        }
    }
}
