// Stand-in for the server that error reports are sent to: prints each posted body.
using System;
using System.IO;
using System.Net;

namespace ReportServer
{
    /// <summary>
    /// Program
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Main
        /// </summary>
        public static void Main()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:5000/");
            listener.Start();
            // Serves one request after another until the process is stopped.
            while (true) {
                HttpListenerContext context = listener.GetContext();
                using (StreamReader reader = new StreamReader(context.Request.InputStream)) {
                    Console.WriteLine(reader.ReadToEnd());
                }
                context.Response.Close();
            }
        }
    }
}
