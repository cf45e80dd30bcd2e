/*
 * Sends HTTP GET and POST requests through HttpWebRequest and hands back a promise that later
 * completes with an HttpResponse or fails with a WebException. CreateRequest builds and configures
 * the request and writes any body synchronously on the calling thread. It then either starts the
 * request at once, when AllowParallelRequests is set, or queues it so that only one queued request
 * runs at a time. Completion arrives in a BeginGetResponse callback, possibly on another thread,
 * so the queue, the current slot and the set of live requests are only touched under syncLock.
 * EndGetResponse frees the slot and starts the next queued request.
 */
using Assets.Plugins.Async;
using Evrino.MadDogs;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace Assets.Plugins.Http
{
	/// <summary>
	/// <see cref="HttpClient.IHttpRequestFactory"/> implementation that uses <see cref="System.Net.WebRequest"/>.
	/// </summary>
	public class NetWebRequestFactory : HttpClient.IHttpRequestFactory
	{
		/// <summary>
		/// Logs under the HttpClient type, as the other factories in this document do.
		/// </summary>
		private static readonly ILog Log = Assets.Plugins.Logs.UnityLogManager.Default.GetLogger(typeof(HttpClient));

		/// <summary>
		/// Promises waiting their turn when AllowParallelRequests is not set; BeginNextRequest
		/// serves them first in, first out.
		/// </summary>
		readonly Queue<Promise<HttpResponse>> requestQueue;
		/// <summary>
		/// Every request created and not yet finished, queued or parallel. CreateRequest adds it,
		/// EndGetResponse removes it, and Abort works on a snapshot of it.
		/// </summary>
		readonly HashSet<WebRequest> requests;
		/// <summary>
		/// Guards requestQueue, requests and currentRequest, which both the calling thread and the
		/// response callbacks change.
		/// </summary>
		readonly Object syncLock;
		/// <summary>
		/// The queued promise whose request is running; null lets BeginNextRequest start the next
		/// one. Parallel requests never occupy it.
		/// </summary>
		Promise<HttpResponse> currentRequest;
		/// <summary>
		/// One container is shared by every request, so cookies set by one response go out with
		/// later requests from this factory.
		/// </summary>
		private CookieContainer cookies;


		/// <summary>
		/// Gets or sets a request timeout. <see cref="TimeSpan.Zero"/> or less means timeout is disabled. Default value is 10 sec.
		/// </summary>
		public TimeSpan Timeout { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="NetWebRequestFactory" /> class.
		/// </summary>
		public NetWebRequestFactory()
		{
			// The default is 10000 ms, that is 10 seconds.
			Timeout = TimeSpan.FromMilliseconds(10000);
			requests = new HashSet<WebRequest>();
			requestQueue = new Queue<Promise<HttpResponse>>();
			cookies = new CookieContainer();
			syncLock = new Object();
		}

		/// <summary>
		/// Creates an HTTP GET request.
		/// </summary>
		/// <param name="address">URL</param>
		/// <param name="headers">Optional. HTTP Headers. Default value is <c>null</c>.</param>
		/// <returns><see cref="HttpResponse"/></returns>
		Promise<HttpResponse> HttpClient.IHttpRequestFactory.Get(Uri address, NameValueCollection headers, HttpRequestOptions options)
		{
			return CreateRequest(address, "GET", null, headers, options);
		}
		/// <summary>
		/// Creates an HTTP POST request.
		/// </summary>
		/// <param name="address">URL</param>
		/// <param name="headers">Optional. HTTP Headers. Default value is <c>null</c>.</param>
		/// <param name="content">Optional. HTTP request content.</param>
		/// <returns><see cref="HttpResponse"/></returns>
		Promise<HttpResponse> HttpClient.IHttpRequestFactory.Post(Uri address, Stream content, NameValueCollection headers, HttpRequestOptions options)
		{
			return CreateRequest(address, "POST", content, headers, options);
		}
		/// <summary>
		/// Aborts all running requests.
		/// </summary>
		void HttpClient.IHttpRequestFactory.Abort()
		{
			WebRequest[] requestsCopy = null;
			// The snapshot is taken under the lock so that callbacks removing requests through
			// EndGetResponse cannot change the set while it is being enumerated.
			lock (this.syncLock) requestsCopy = this.requests.ToArray();
			foreach (var request in requestsCopy)
			{
				// A failure to abort one request is swallowed so the rest are still aborted;
				// thread aborts and out-of-memory errors are rethrown. The warning is logged
				// either way.
				try { request.Abort(); } catch (ThreadAbortException) { throw; } catch (OutOfMemoryException) { throw; } catch { /* do nothing */ }
				Log.Warn(String.Format("Request to {1} '{0}' is aborted", request.RequestUri, request.Method));
			}
		}

		private Promise<HttpResponse> CreateRequest(Uri address, String method, Stream content, NameValueCollection headers, HttpRequestOptions options)
		{
			if (address == null) throw new ArgumentNullException("address");
			if (method == null) throw new ArgumentNullException("method");


			// The request is tracked before it is configured, so an Abort issued during setup also
			// reaches it.
			var request = (HttpWebRequest)HttpWebRequest.Create(address);
			lock (this.syncLock) this.requests.Add(request);
			// HttpWebRequest takes milliseconds, so 10 seconds becomes 10000. Zero or less leaves
			// the request's own default timeout in place.
			if (this.Timeout > TimeSpan.Zero) request.Timeout = (int)this.Timeout.TotalMilliseconds;
			
			request.Method = method;
			request.CookieContainer = cookies;

			if (headers != null)
			{
				// These two settings apply only when headers are passed. With automatic
				// decompression off, compressed bodies are unpacked later by
				// DecompressResponseIfNeeded.
				request.AutomaticDecompression = DecompressionMethods.None;
				request.KeepAlive = false;
				foreach (var headerName in headers.AllKeys)
				{
					var headerValue = headers[headerName];
					// Headers with an empty name or value are skipped.
					if (String.IsNullOrEmpty(headerName) || String.IsNullOrEmpty(headerValue)) continue;

					// HttpWebRequest rejects restricted headers in Headers.Add, so each of these
					// is routed to its matching property.
					if (String.Equals("Accept", headerName, StringComparison.InvariantCultureIgnoreCase))
					{
						request.Accept = headerValue;
					}
					else if (String.Equals("Connection", headerName, StringComparison.InvariantCultureIgnoreCase))
					{
						request.Connection = headerValue;
					}
					else if (String.Equals("Content-Type", headerName, StringComparison.InvariantCultureIgnoreCase))
					{
						request.ContentType = headerValue;
					}
					else if (String.Equals("Content-Length", headerName, StringComparison.InvariantCultureIgnoreCase))
					{
						// A non-numeric value makes Int32.Parse throw out of CreateRequest.
						request.ContentLength = Int32.Parse(headerValue);
					}
					else if (String.Equals("Expect", headerName, StringComparison.InvariantCultureIgnoreCase))
					{
						request.Expect = headerValue;
					}
					else if (String.Equals("Referer", headerName, StringComparison.InvariantCultureIgnoreCase))
					{
						request.Referer = headerValue;
					}
					else if (String.Equals("Transfer-Encoding", headerName, StringComparison.InvariantCultureIgnoreCase))
					{
						request.TransferEncoding = headerValue;
					}
					else if (String.Equals("User-Agent", headerName, StringComparison.InvariantCultureIgnoreCase))
					{
						request.UserAgent = headerValue;
					}
					else
					{
						request.Headers.Add(headerName, headerValue);
					}
				}
			}
			// Reading Length requires a seekable stream. A null or empty body opens no request
			// stream. The body is copied in 8 KB blocks, and the caller's stream is disposed
			// afterwards.
			if (content != null && content.Length != 0)
			{
				using (content)
				using (var requestStream = request.GetRequestStream())
				{
					var buffer = new Byte[8 * 1024];
					var read = 0;
					while ((read = content.Read(buffer, 0, buffer.Length)) > 0)
					{
						requestStream.Write(buffer, 0, read);
					}
				}
				
			}
			

			Log.Debug(String.Format("Starting a new request to {0} '{1}'", method, address));

			// The WebRequest travels as the promise state; the callback and EndGetResponse get it
			// back from the promise.
			var promise = new Promise<HttpResponse>(null, null, request);
			if ((options & HttpRequestOptions.AllowParallelRequests) == HttpRequestOptions.AllowParallelRequests)
			{
				StartGetResponse(promise);
			}
			else
			{
				EnqueueRequest(promise);
			}
			return promise;
		}
		private void EnqueueRequest(Promise<HttpResponse> promise)
		{
			// BeginNextRequest starts this promise only if no other queued request is running.
			lock (this.syncLock) this.requestQueue.Enqueue(promise);
			this.BeginNextRequest(false);
		}
		private void BeginNextRequest(Boolean force)
		{
			lock (this.syncLock)
			{
				// With force, the running slot is treated as free. Every call in this file passes
				// false.
				if (force) this.currentRequest = null;
				if (this.requestQueue.Count == 0 || this.currentRequest != null) return;
				var request = this.requestQueue.Dequeue();
				this.currentRequest = request;
				// The response is started while the lock is held, so currentRequest is set before
				// any callback can clear it.
				StartGetResponse(request);
			}
		}
		private void StartGetResponse(Promise<HttpResponse> promise)
		{
			try
			{
				var webRequest = (WebRequest)promise.PromiseState;
				// The promise is passed as the async state, so the callback finds both the promise
				// and its request without capturing locals.
				webRequest.BeginGetResponse(ar =>
				{
					var ourPromise = (Promise<HttpResponse>)ar.AsyncState;
					var ourWebRequest = (WebRequest)ourPromise.PromiseState;
					WebException webRequestException = null;
					try
					{
						// For status codes that signal an error, EndGetResponse throws a
						// WebException, which the first catch below picks up.
						var responseMessage = new HttpResponse((HttpWebResponse)ourWebRequest.EndGetResponse(ar));
						Log.Debug(String.Format("Request to [{1}]'{0}' is completed successfully.", ourWebRequest.RequestUri, ourWebRequest.Method));
						// Decompression runs on the callback thread before the promise completes,
						// so the result is already unpacked. A failed one releases the response first.
						try { responseMessage.DecompressResponseIfNeeded(); }
						catch { responseMessage.Dispose(); throw; }
						ourPromise.SetResult(responseMessage);
					}
					catch (WebException webException)
					{
						webRequestException = webException;
					}
					catch (System.Net.Sockets.SocketException socketException)
					{
						// Every failure is mapped to a WebException, so callers see a single
						// exception type.
						webRequestException = new WebException("An socked exception occurred while trying to make HTTP request.", socketException, WebExceptionStatus.ConnectFailure, null);
					}
					catch (Exception exception)
					{
						webRequestException = new WebException("An unknown error occurred while performing HTTP request.", exception, WebExceptionStatus.UnknownError, null);
					}
					finally
					{
						if (webRequestException != null)
						{
							Log.Warn(String.Format("Request to [{1}]'{0}' is completed with error:{2}{3}.", ourWebRequest.RequestUri, ourWebRequest.Method, Environment.NewLine, webRequestException.Message));
							// The Try variant fails the promise only if it has not already
							// completed.
							ourPromise.TrySetFailed(webRequestException);
						}
						// This runs on every outcome, freeing the queue slot and the tracking
						// entry.
						this.EndGetResponse(ourPromise);
					}
				}, promise);
			}
			catch (Exception ex)
			{
				// If BeginGetResponse throws synchronously, the promise fails at once and the
				// queue still moves on.
				promise.SetFailed(ex);
				this.EndGetResponse(promise);
			}
		}

		private void EndGetResponse(Promise<HttpResponse> promise)
		{
			lock (this.syncLock)
			{
				// Only the request that holds the slot clears it; parallel requests leave it
				// alone.
				if (ReferenceEquals(this.currentRequest, promise))
				{
					this.currentRequest = null;
				}
				this.requests.Remove((WebRequest)promise.PromiseState);
			}
			// Called after the lock is released; BeginNextRequest takes the lock itself.
			BeginNextRequest(false);
		}
	}
}
