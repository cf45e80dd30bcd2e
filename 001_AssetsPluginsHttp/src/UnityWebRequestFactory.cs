/*
 * Sends HTTP GET and POST requests through UnityWebRequest, each run as an iterator that a
 * Coroutine<HttpResponse> steps. CreateRequest can first buffer the body with the nested
 * BufferStreamAsync iterator. It then builds and sends the request and yields once per step until
 * the request is done or fails. Finally it builds an HttpResponse, decompresses it and yields it
 * as its last value. Live requests are kept in a set under a lock so that Abort can reach them.
 */
using Assets.Plugins.Async;
using Evrino.MadDogs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine.Networking;

namespace Assets.Plugins.Http
{
	/// <summary>
	/// <see cref="HttpClient.IHttpRequestFactory"/> implementation that uses <see cref="UnityWebRequest"/> and Unity coroutines.
	/// </summary>
	public class UnityWebRequestFactory : HttpClient.IHttpRequestFactory
	{
		static readonly ILog Log;
		/// <summary>
		/// Header names that are never copied onto a request. The default comparer is
		/// case-sensitive, so only this exact spelling of Content-Length is skipped.
		/// </summary>
		static readonly HashSet<String> RestrictedHeaders;

		/// <summary>
		/// Requests already sent and not yet finished; CreateRequest adds each one after
		/// SendWebRequest and removes it once polling ends.
		/// </summary>
		private readonly HashSet<UnityWebRequest> requests;
		private readonly Object syncLock;


		/// <summary>
		/// Gets or sets a request timeout. <see cref="TimeSpan.Zero"/> or less means timeout is disabled. Default value is 10 sec.
		/// </summary>
		public TimeSpan Timeout { get; set; }


		/// <summary>
		/// Initializes a new instance of the <see cref="UnityWebRequestFactory" /> class.
		/// </summary>
		public UnityWebRequestFactory()
		{
			this.Timeout = TimeSpan.FromMilliseconds(10000);
			this.requests = new HashSet<UnityWebRequest>();
			this.syncLock = new Object();
		}


		/// <summary>
		/// Creates an HTTP GET request.
		/// </summary>
		/// <param name="address">URL</param>
		/// <param name="headers">Optional. HTTP Headers. Default value is <c>null</c>.</param>
		/// <returns><see cref="Promise{T}"/></returns>
		public Promise<HttpResponse> Get(Uri address, NameValueCollection headers, HttpRequestOptions options)
		{
			// CreateRequest is an iterator, so none of its code runs, not even the argument
			// checks, until the Coroutine steps it.
			return new Coroutine<HttpResponse>(CreateRequest(address, "GET", null, headers, options));
		}
		/// <summary>
		/// Creates an HTTP POST request.
		/// </summary>
		/// <param name="address">URL</param>
		/// <param name="headers">Optional. HTTP Headers. Default value is <c>null</c>.</param>
		/// <param name="content">Optional. HTTP request content.</param>
		/// <returns><see cref="Promise{T}"/></returns>
		public Promise<HttpResponse> Post(Uri address, Stream content, NameValueCollection headers, HttpRequestOptions options)
		{
			return new Coroutine<HttpResponse>(CreateRequest(address, "POST", content, headers, options));
		}
		/// <summary>
		/// Aborts all running requests.
		/// </summary>
		public void Abort()
		{
			UnityWebRequest[] requestsCopy = null;
			lock (this.syncLock) requestsCopy = this.requests.ToArray();
			foreach (var request in requestsCopy)
			{
				// A failure to abort one request is swallowed so the rest are still aborted;
				// thread aborts and out-of-memory errors are rethrown.
				try { request.Abort(); } catch (ThreadAbortException) { throw; } catch (OutOfMemoryException) { throw; } catch { /* do nothing */ }
				Log.Warn(String.Format("Request to {1} '{0}' is aborted", request.url, request.method));
			}
		}

		private IEnumerable CreateRequest(Uri address, String method, Stream content, NameValueCollection headers, HttpRequestOptions options)
		{
			if (address == null) throw new ArgumentNullException("address");
			if (method == null) throw new ArgumentNullException("method");

			// Holds the whole response body in memory; HttpResponse later reads its data.
			var downloadHandler = new DownloadHandlerBuffer();
			UploadHandler uploadHandler = null;
			if (content != null)
			{
				// The body is buffered by a nested iterator that the Coroutine steps before this
				// one continues.
				var bufferContentAsync = new Coroutine<Byte[]>(BufferStreamAsync(content));
				yield return bufferContentAsync;

				var bufferedContent = bufferContentAsync.GetResult();
				// A null result leaves the request without an upload handler.
				if (bufferedContent != null)
				{
					uploadHandler = new UploadHandlerRaw(bufferedContent);
				}
			}
			// The handlers are disposed together with the request. Chunked transfer and Expect:
			// 100-continue are switched off.
			var unityWebRequest = new UnityWebRequest(address.AbsoluteUri, method, downloadHandler, uploadHandler)
			{
				disposeDownloadHandlerOnDispose = true,
				disposeUploadHandlerOnDispose = true,
				chunkedTransfer = false,
				useHttpContinue = false
			};
			// UnityWebRequest takes whole seconds, rounded up: 1.5 seconds becomes 2 and 10
			// seconds stays 10. Zero or less sets no timeout.
			if (this.Timeout > TimeSpan.Zero) unityWebRequest.timeout = (Int32)Math.Ceiling(this.Timeout.TotalSeconds);

			if (headers != null)
			{
				foreach (var headerName in headers.AllKeys)
				{
					var headerValue = headers[headerName];
					if (RestrictedHeaders.Contains(headerName)) continue;
					if (String.IsNullOrEmpty(headerName) || String.IsNullOrEmpty(headerValue)) continue;
					// A header that UnityWebRequest refuses is logged and skipped, and the request
					// goes ahead without it.
					try { unityWebRequest.SetRequestHeader(headerName, headerValue); }
					catch (Exception ex) { Log.Warn(String.Format("Failed to set '{0}' header to '{1}'. {2}{3}{4}", headerName, headerValue, ex.Message, Environment.NewLine, ex)); continue; }
				}
			}

			Log.Debug(String.Format("Starting a new request to {0} '{1}'", method, address));
			unityWebRequest.SendWebRequest();
			// The request is tracked only after it is sent, so an Abort before this point does not
			// reach it.
			lock (this.syncLock) this.requests.Add(unityWebRequest);

			// Yields once per step until the request finishes or reports a network or HTTP error.
			while (!unityWebRequest.isDone && !unityWebRequest.isNetworkError && !unityWebRequest.isHttpError)
			{
				yield return null;
			}
			lock (this.syncLock) this.requests.Remove(unityWebRequest);
			Log.Debug(String.Format("Request to [{1}]'{0}' is completed successfully.", unityWebRequest.url, unityWebRequest.method));

			// The constructor turns a network or HTTP error into status 500 with the error text as
			// its description, so failures also reach the caller as a response.
			var response = new HttpResponse(unityWebRequest, downloadHandler);
			// Decompression runs inside the coroutine, on the thread that drives it. A failed one
			// releases the response first.
			try { response.DecompressResponseIfNeeded(); }
			catch { response.Dispose(); throw; }
			yield return response;
		}
		private IEnumerable BufferStreamAsync(Stream content)
		{
			if (content == null) yield break;
			if (content.CanSeek == true && content.Length == 0) yield break;
			Byte[] rawData = null;
			var memoryStreamContent = content as MemoryStream;
			// A MemoryStream at position 0 is copied whole with ToArray, with no read.
			if (memoryStreamContent != null && memoryStreamContent.Position == 0)
			{
				rawData = memoryStreamContent.ToArray();
			}
			else if (content.CanSeek)
			{
				// For a seekable stream, the remaining bytes are read in one asynchronous read:
				// Length 100 at Position 40 gives 60 bytes. A short read throws.
				rawData = new byte[content.Length - content.Position];
				var readAsync = content.BeginRead(rawData, 0, rawData.Length, null, null);
				yield return readAsync;
				var read = content.EndRead(readAsync);
				if (read != rawData.Length) throw new InvalidOperationException("Failed to read all bytes from stream.");
			}
			else
			{
				// For a stream that cannot seek, the length is unknown, so it is read in 8 KB
				// chunks until a read returns 0.
				var tmpStream = new MemoryStream();
				var buffer = new byte[8192];
				Int32 read;
				do
				{
					var readAsync = content.BeginRead(buffer, 0, buffer.Length, null, null);
					yield return readAsync;
					read = content.EndRead(readAsync);
					if (read > 0) tmpStream.Write(buffer, 0, read);
				}
				while (read > 0);

				rawData = tmpStream.ToArray();
			}
			// The buffered bytes are the iterator's last yielded value. A null or empty stream
			// yields no value at all.
			yield return rawData;
		}

		#region Constructors

		static UnityWebRequestFactory()
		{
			Log = Assets.Plugins.Logs.UnityLogManager.Default.GetLogger(typeof(HttpClient));
			RestrictedHeaders = new HashSet<string>() { "Content-Length" };
		}

		#endregion
	}
}
