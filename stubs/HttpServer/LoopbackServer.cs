// Stand-in for the game's HTTP server (not rebuilt here): an HttpListener on 127.0.0.1 at a free
// port that answers what the plug-in's requests need.
//   /plain            a plain text body
//   /encoded?as=E     PackedText packed by each gzip or deflate in the list E, in its order, and
//                     sent with Content-Encoding: E (e.g. gzip; deflate, gzip; identity; and an
//                     encoding nobody knows, such as x-unknown, which is left as it is)
//   /cookie           sets a cookie and answers with the Cookie header it got ("(none)" if none)
//   /echo             answers with the request body, and its Content-Type and X-Custom header
//                     in X-Echo-Content-Type and X-Echo-Custom
//   /slow?ms=N&key=K  answers after N ms with the number of /slow requests of the same key in
//                     flight when it came (1: it ran alone)
//   anything else     404 Not Found
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace HttpServer
{
	public sealed class LoopbackServer : IDisposable
	{
		public const String PlainText = "Hello from the loopback server.";
		public const String PackedText = "A packed body, unpacked by the plug-in. A packed body, unpacked by the plug-in.";

		private readonly HttpListener listener;
		private readonly ConcurrentDictionary<String, Int32> inFlight = new ConcurrentDictionary<String, Int32>();
		private Int32 cookieCount;

		/// <summary>The server's root, http://127.0.0.1:PORT/.</summary>
		public Uri BaseUri { get; private set; }

		private LoopbackServer(HttpListener listener, Uri baseUri)
		{
			this.listener = listener;
			this.BaseUri = baseUri;
			Task.Run(this.AcceptLoop);
		}

		/// <summary>Starts a server on a free loopback port.</summary>
		public static LoopbackServer Start()
		{
			for (var attempt = 0; ; attempt++)
			{
				var probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				var port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
				var baseUri = new Uri("http://127.0.0.1:" + port + "/");
				var listener = new HttpListener();
				listener.Prefixes.Add(baseUri.AbsoluteUri);
				try
				{
					listener.Start();
					return new LoopbackServer(listener, baseUri);
				}
				catch (HttpListenerException) when (attempt < 5)
				{
					listener.Close();
				}
			}
		}

		public Uri Url(String pathAndQuery) { return new Uri(this.BaseUri, pathAndQuery); }

		public void Dispose() { this.listener.Close(); }

		private async Task AcceptLoop()
		{
			while (this.listener.IsListening)
			{
				HttpListenerContext context;
				try { context = await this.listener.GetContextAsync(); }
				catch (Exception) { return; }
				_ = Task.Run(() => this.Answer(context));
			}
		}

		private async Task Answer(HttpListenerContext context)
		{
			var request = context.Request;
			var response = context.Response;
			try
			{
				Byte[] body;
				switch (request.Url.AbsolutePath)
				{
					case "/plain":
						body = Encoding.UTF8.GetBytes(PlainText);
						break;
					case "/encoded":
						var contentEncoding = request.QueryString["as"];
						body = Encoding.UTF8.GetBytes(PackedText);
						foreach (var encoding in contentEncoding.Split(','))
						{
							if (encoding.Trim() == "gzip" || encoding.Trim() == "deflate") body = Pack(body, encoding.Trim());
						}
						response.AddHeader("Content-Encoding", contentEncoding);
						break;
					case "/cookie":
						body = Encoding.UTF8.GetBytes(request.Headers["Cookie"] ?? "(none)");
						response.AddHeader("Set-Cookie", "session=s" + Interlocked.Increment(ref this.cookieCount) + "; Path=/");
						break;
					case "/echo":
						using (var copy = new MemoryStream())
						{
							await request.InputStream.CopyToAsync(copy);
							body = copy.ToArray();
						}
						response.AddHeader("X-Echo-Content-Type", request.ContentType ?? "(none)");
						response.AddHeader("X-Echo-Custom", request.Headers["X-Custom"] ?? "(none)");
						break;
					case "/slow":
						var key = request.QueryString["key"] ?? "";
						var inFlightAtStart = this.inFlight.AddOrUpdate(key, 1, (_, count) => count + 1);
						try { await Task.Delay(Int32.Parse(request.QueryString["ms"] ?? "1000")); }
						finally { this.inFlight.AddOrUpdate(key, 0, (_, count) => count - 1); }
						body = Encoding.UTF8.GetBytes("in flight: " + inFlightAtStart);
						break;
					default:
						response.StatusCode = 404;
						body = Encoding.UTF8.GetBytes("Not Found");
						break;
				}
				response.ContentType = "text/plain; charset=utf-8";
				response.ContentLength64 = body.Length;
				await response.OutputStream.WriteAsync(body, 0, body.Length);
				response.Close();
			}
			catch (Exception)
			{
				// The client went away (timeout, abort): nobody is left to answer.
				try { response.Abort(); } catch (Exception) { }
			}
		}

		private static Byte[] Pack(Byte[] data, String encoding)
		{
			var packed = new MemoryStream();
			using (var packer = encoding == "gzip" ? (Stream)new GZipStream(packed, CompressionMode.Compress) : new DeflateStream(packed, CompressionMode.Compress))
			{
				packer.Write(data, 0, data.Length);
			}
			return packed.ToArray();
		}
	}
}
