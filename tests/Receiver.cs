/*
 * Asks the operating system for a free loopback port, then serves HTTP there on a background
 * thread. Each request is recorded before it is answered with the current Answer, so by the time a
 * post returns to the feed app, its path, Apikey header and body are already in Requests.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Backend.Tests
{
    /// <summary>
    /// The receiving end of the feed app's posts on a free localhost port: keeps each request's
    /// path, Apikey header and body, and answers with Answer.
    /// </summary>
    public sealed class Receiver
    {
        private readonly HttpListener listener = new HttpListener();

        public Receiver()
        {
            // Port 0 makes the system pick a free port. The socket is closed before HttpListener
            // binds it, so the port is only known to have been free at that moment.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            Url = "http://localhost:" + ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            // A background thread does not keep the test process alive. The listener is never
            // stopped here, so it serves until the process ends.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url { get; }
        public HttpStatusCode Answer { get; set; } = HttpStatusCode.OK;
        public List<(string Path, string Apikey, string Body)> Requests { get; } = new List<(string, string, string)>();

        private void Serve()
        {
            while (listener.IsListening)
            {
                var context = listener.GetContext();
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    Requests.Add((context.Request.Url.AbsolutePath, context.Request.Headers["Apikey"], reader.ReadToEnd()));
                }
                // Answer is read per request, so a test can change it between posts.
                context.Response.StatusCode = (int)Answer;
                context.Response.Close();
            }
        }
    }
}
