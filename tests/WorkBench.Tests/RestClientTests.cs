using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Define.RestApi;
using Xunit;

namespace WorkBench.Tests
{
	public class RestClientTests
	{
		private static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		// Answers one request: echoes method, URL and body as JSON, or the given status for "/missing".
		private static Task<string> ServeOne(HttpListener listener)
		{
			return Task.Run(() =>
			{
				HttpListenerContext ctx = listener.GetContext();
				string body;
				using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
					body = reader.ReadToEnd();
				string seen = ctx.Request.HttpMethod + " " + ctx.Request.RawUrl + " " + ctx.Request.Headers["X-Key"] + " " + body;
				ctx.Response.StatusCode = ctx.Request.RawUrl.StartsWith("/missing") ? 404 : 200;
				byte[] reply = Encoding.UTF8.GetBytes("{\"ok\":true}");
				ctx.Response.OutputStream.Write(reply, 0, reply.Length);
				ctx.Response.Close();
				return seen;
			});
		}

		[Fact]
		public void Execute_GetAndPost_AgainstLocalListener()
		{
			int port = FreePort();
			string baseUrl = "http://127.0.0.1:" + port + "/";
			using (HttpListener listener = new HttpListener())
			{
				listener.Prefixes.Add(baseUrl);
				listener.Start();
				RestClient client = new RestClient(baseUrl);

				// GET: parameters go in the query string, without JSON quotes; headers are sent
				RestRequest get = new RestRequest("versions/workbench", Method.GET);
				get.AddParameter("channel", "release");
				get.AddParameter("n", 3);
				get.AddHeader("X-Key", "abc");
				Task<string> served = ServeOne(listener);
				string json = null;
				Assert.True(client.Execute(get, ref json));
				Assert.Equal("{\"ok\":true}", json);
				Assert.Equal("GET /versions/workbench?channel=release&n=3 abc ", served.Result);

				// POST: parameters go in the body as one JSON object
				RestRequest post = new RestRequest("devices", Method.POST);
				post.AddParameter("name", "Zen");
				post.AddParameter("tags", new[] { 1, 2 });
				served = ServeOne(listener);
				Assert.True(client.Execute(post, ref json));
				Assert.Equal("POST /devices  {\"name\":\"Zen\",\"tags\":[1,2]}", served.Result);

				// Text beyond Latin-1 arrives in the body as it was given
				post = new RestRequest("devices", Method.POST);
				post.AddParameter("name", "\u0396\u03b5\u03bd");
				served = ServeOne(listener);
				Assert.True(client.Execute(post, ref json));
				Assert.Equal("POST /devices  {\"name\":\"\u0396\u03b5\u03bd\"}", served.Result);

				// An HTTP error status is a failed request
				served = ServeOne(listener);
				Assert.False(client.Execute(new RestRequest("missing", Method.GET), ref json));
				served.Wait();
			}

			// Nobody listening: failed request, no exception
			string none = null;
			Assert.False(new RestClient(baseUrl).Execute(new RestRequest("x", Method.GET), ref none));
		}
	}
}
