/*
 * Tests HTTPPostSender and TCPSender against throwaway loopback servers running on worker tasks.
 * Post starts an HttpListener on a free port and answers one request with a chosen status and
 * body. It returns what the sender produced and, through out parameters, what the server received.
 * The TCP test splits its reply across two writes with a pause. It checks that the client returns
 * all of it, sent exactly its query, and gets an empty string once nothing listens.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using QuameDex.Helper;
using Xunit;

namespace Tests.QuameDexHelper
{
    public class SenderTests
    {
        static int FreePort()
        {
            // Port 0 lets the OS pick an unused port; stopping the listener frees it for the
            // HttpListener.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Answers one request on loopback and tells what came in.</summary>
        static string Post(string query, int status, string reply, out HttpListenerRequest request, out string body)
        {
            var uri = "http://127.0.0.1:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(uri);
            listener.Start();
            var server = Task.Run(() =>
            {
                // Blocks until the single request arrives.
                var context = listener.GetContext();
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    var text = reader.ReadToEnd();
                    context.Response.StatusCode = status;
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                    return Tuple.Create(context.Request, text);
                }
            });
            try
            {
                // Posts to the api/sales path under the listener's prefix.
                return new HTTPPostSender().Send(new Uri(uri + "api/sales"), query);
            }
            finally
            {
                // Done in finally so the out parameters are set even when Send throws; Result
                // waits for the handler task.
                request = server.Result.Item1;
                body = server.Result.Item2;
                listener.Stop();
            }
        }

        [Fact]
        public void HttpPostSendsJsonAndReturnsTheWholeResponse()
        {
            const string query = "{\"machine\":\"Кофе-автомат №7\"}";
            // 30 repeats give 930 UTF-8 bytes (31 each: 14 two-byte Cyrillic letters plus 3
            // ASCII), so the whole response must be read, not one chunk.
            var reply = string.Concat(Enumerable.Repeat("Продажа принята; ", 30));
            HttpListenerRequest request;
            string body;

            Assert.Equal(reply, Post(query, 200, reply, out request, out body));
            Assert.Equal("POST", request.HttpMethod);
            Assert.Equal("application/json", request.ContentType);
            // The length must be the UTF-8 byte count, which differs from the character count
            // because the query holds Cyrillic.
            Assert.Equal(Encoding.UTF8.GetByteCount(query), request.ContentLength64);
            Assert.Equal(query, body);
        }

        [Fact]
        public void HttpErrorStatusThrows()
        {
            HttpListenerRequest request;
            string body;
            var error = Assert.Throws<WebException>(() => Post("{}", 500, "сбой", out request, out body));
            // The WebException carries the response, whose status is 500.
            Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)error.Response).StatusCode);
        }

        [Fact]
        public void TcpSendReturnsTheWholeReplyOrEmptyWithNoServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The text is 355 UTF-8 bytes: "ОК;" takes 5 and 70 × "sale;" takes 350, so the split
            // below sends 300 and then 55, cutting inside ASCII.
            var text = "ОК;" + string.Concat(Enumerable.Repeat("sale;", 70));
            var server = Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    var buffer = new byte[256];
                    // The query is expected in one read of at most 256 bytes.
                    var received = Encoding.UTF8.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
                    // The reply, longer than one read, comes in two pieces with a pause between.
                    var reply = Encoding.UTF8.GetBytes(text);
                    stream.Write(reply, 0, 300);
                    Thread.Sleep(300);
                    stream.Write(reply, 300, reply.Length - 300);
                    // Whatever else the client sends before it closes.
                    stream.ReadTimeout = 1000;
                    try
                    {
                        for (int count; (count = stream.Read(buffer, 0, buffer.Length)) > 0; )
                            received += Encoding.UTF8.GetString(buffer, 0, count);
                    }
                    catch (IOException)
                    {
                    }
                    return received;
                }
            });

            Assert.Equal(text, new TCPSender("127.0.0.1", port).Send("PING;id=7"));
            // The client must send the query alone, with no terminator or trailing data.
            Assert.Equal("PING;id=7", server.Result);
            listener.Stop();

            // With the listener stopped, Send returns an empty string instead of throwing.
            Assert.Equal("", new TCPSender("127.0.0.1", port).Send("PING;id=7"));
        }
    }
}
