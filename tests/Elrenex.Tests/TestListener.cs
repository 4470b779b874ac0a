/*
 * Serves HTTP on a free loopback port for client tests. A background loop accepts each request,
 * records its method, URL, content type and body, and answers with the current Reply bytes. Tests
 * set Reply before making a call and read Requests or Body afterwards. Dispose closes the
 * listener, which makes the pending accept throw and ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Elrenex.Tests
{
    /// <summary>
    /// An HttpListener on a free loopback port that records each request and answers with Reply.
    /// </summary>
    public sealed class TestListener : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public TestListener()
        {
            Url = "http://127.0.0.1:" + FreePort() + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(Loop);
        }

        public string Url { get; }

        public byte[] Reply { get; set; } = Encoding.UTF8.GetBytes("{\"code\":0,\"msg\":\"ok\"}");

        public List<(string Method, Uri Url, string ContentType, byte[] Body)> Requests { get; } = new List<(string, Uri, string, byte[])>();

        public string Body(int index = 0) => Encoding.UTF8.GetString(Requests[index].Body);

        /// <summary>
        /// Binding to port 0 lets the system pick a free port, which is then released and its
        /// number returned.
        /// </summary>
        public static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        private async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                var body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                // The add is locked because the loop runs on a pool thread, separate from the
                // test.
                lock (Requests)
                {
                    Requests.Add((context.Request.HttpMethod, context.Request.Url, context.Request.ContentType, body.ToArray()));
                }
                // Reply is read for each request, so a value set before the client call applies to
                // it. No status code or content type is set, so the response keeps the listener's
                // defaults.
                context.Response.OutputStream.Write(Reply, 0, Reply.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
