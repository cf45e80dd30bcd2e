// Not a Unity type: the one request that the WWW and UnityWebRequest stand-ins send, on loopback,
// through System.Net.Http. It runs in the background and reports what came back once IsDone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
	internal sealed class HttpTransfer
	{
		private static readonly HttpClient Client = new HttpClient(new SocketsHttpHandler
		{
			UseCookies = false,
			UseProxy = false,
			AutomaticDecompression = DecompressionMethods.None
		}) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };

		private readonly CancellationTokenSource cancellation = new CancellationTokenSource();
		private volatile String abortReason;
		private volatile Boolean isDone;

		public Boolean IsDone { get { return this.isDone; } }
		public Int64 StatusCode { get; private set; }
		public String ReasonPhrase { get; private set; }
		public Dictionary<String, String> Headers { get; private set; }
		public Byte[] Body { get; private set; }
		/// <summary>The network error (connection, timeout, abort), null if an answer came back.</summary>
		public String Error { get; private set; }

		/// <param name="timeoutSeconds">0 or less: no timeout.</param>
		/// <param name="completed">Called in the background once the answer is in, before IsDone turns true.</param>
		public HttpTransfer(String url, String method, Byte[] body, IEnumerable<KeyValuePair<String, String>> headers, String defaultContentType, Int32 timeoutSeconds, Action<HttpTransfer> completed)
		{
			var request = new HttpRequestMessage(new HttpMethod(method), url);
			if (body != null)
			{
				request.Content = new ByteArrayContent(body);
				request.Content.Headers.TryAddWithoutValidation("Content-Type", defaultContentType);
			}
			foreach (var header in headers ?? Enumerable.Empty<KeyValuePair<String, String>>())
			{
				if (request.Headers.TryAddWithoutValidation(header.Key, header.Value) || request.Content == null) continue;
				request.Content.Headers.Remove(header.Key);
				request.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
			}
			if (timeoutSeconds > 0) this.cancellation.CancelAfter(TimeSpan.FromSeconds(timeoutSeconds));
			Task.Run(() => this.RunAsync(request, completed));
		}

		public void Abort(String reason)
		{
			if (this.isDone) return;
			this.abortReason = reason;
			this.cancellation.Cancel();
		}

		private async Task RunAsync(HttpRequestMessage request, Action<HttpTransfer> completed)
		{
			try
			{
				using (request)
				using (var response = await Client.SendAsync(request, this.cancellation.Token))
				{
					this.Body = await response.Content.ReadAsByteArrayAsync(this.cancellation.Token);
					this.StatusCode = (Int64)response.StatusCode;
					this.ReasonPhrase = response.ReasonPhrase;
					this.Headers = response.Headers.Concat(response.Content.Headers)
						.ToDictionary(h => h.Key, h => String.Join(", ", h.Value), StringComparer.OrdinalIgnoreCase);
				}
			}
			catch (OperationCanceledException)
			{
				this.Error = this.abortReason ?? "Request timeout";
			}
			catch (Exception ex)
			{
				this.Error = ex.Message;
			}
			if (completed != null) completed(this);
			this.isDone = true;
		}
	}
}
