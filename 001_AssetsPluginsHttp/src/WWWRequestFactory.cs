using Assets.Plugins.Async;
using Evrino.MadDogs;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using UnityEngine;

namespace Assets.Plugins.Http
{
	/// <summary>
	/// <see cref="HttpClient.IHttpRequestFactory"/> implementation that uses <see cref="UnityEngine.WWW"/>.
	/// </summary>
	public class WWWRequestFactory : HttpClient.IHttpRequestFactory
	{
		private ILog Log = Assets.Plugins.Logs.UnityLogManager.Default.GetLogger(typeof(HttpClient));
		/// <summary>
		/// Request components started by this factory. Abort destroys each one.
		/// </summary>
		private readonly HashSet<WWWRequestObject> requests;

		private GameObject GlobalObject
		{
			// Every request component is added to the shared global object from
			// UnitySynchronizationContext.
			get { return UnitySynchronizationContext.GetGlobalObject(); }
		}

		/// <summary>
		/// Gets or sets a request timeout. <see cref="TimeSpan.Zero"/> or less means timeout is disabled. Default value is 10 sec.
		/// </summary>
		public TimeSpan Timeout { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="WWWRequestFactory" /> class.
		/// </summary>
		public WWWRequestFactory()
		{
			Timeout = TimeSpan.FromMilliseconds(10000);
			requests = new HashSet<WWWRequestObject>();
		}

		/// <summary>
		/// Creates an HTTP GET request.
		/// </summary>
		/// <param name="address">URL</param>
		/// <param name="headers">Optional. HTTP Headers. Default value is <c>null</c>.</param>
		/// <returns><see cref="Promise{T}"/></returns>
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
		/// <returns><see cref="Promise{T}"/></returns>
		Promise<HttpResponse> HttpClient.IHttpRequestFactory.Post(Uri address, Stream content, NameValueCollection headers, HttpRequestOptions options)
		{
			return CreateRequest(address, "POST", content, headers, options);
		}
		/// <summary>
		/// Aborts all running requests.
		/// </summary>
		void HttpClient.IHttpRequestFactory.Abort()
		{
			// Destroying a component runs its OnDestroy at the end of the frame, which fails any
			// unfinished promise as canceled.
			foreach (var request in this.requests) GameObject.Destroy(request);
		}

		private Promise<HttpResponse> CreateRequest(Uri address, String method, Stream content, NameValueCollection headers, HttpRequestOptions options)
		{
			if (address == null) throw new ArgumentNullException("address");
			if (method == null) throw new ArgumentNullException("method");

			var resourceUri = address.AbsoluteUri;
			Log.Debug(String.Format("Starting a new '{0}' request to '{1}'", method, resourceUri));

			WWW wwwObject = null;
			var wwwHeaders = ConvertHeadersToDictionary(headers);
			// WWW supports only GET and POST. The method is compared case-insensitively and any
			// other method throws.
			if (String.Equals("POST", method, StringComparison.InvariantCultureIgnoreCase))
			{
				// WWW sends a POST whenever post data is given, so the body is always an array
				// here.
				var requestData = ConvertStreamToBytes(content);
				wwwObject = new WWW(resourceUri, requestData, wwwHeaders);
			}
			else if (String.Equals("GET", method, StringComparison.InvariantCultureIgnoreCase))
			{
				// Body headers are dropped because a GET sends no body.
				wwwHeaders?.Remove("Content-Type");
				wwwHeaders?.Remove("Content-Length");
				if (content != null) Log.WarnFormat("Request content was ignored during GET request to {0}. This is UnityEngine.WWW limitation.", resourceUri);
				// Null data makes WWW issue a GET.
				wwwObject = new WWW(resourceUri, null, wwwHeaders);
			}
			else
			{
				throw new NotSupportedException(String.Format("HTTP method '{0}' is not supported", method));
			}

			// Each request gets its own component. Its Update drives completion and timeout.
			var requestObject = GlobalObject.AddComponent<WWWRequestObject>();
			// Components destroyed since the last request compare equal to null and leave the set.
			requests.RemoveWhere(r => r == null);
			requests.Add(requestObject);
			return requestObject.BeginRequest(wwwObject, method, Timeout);
		}

		private Dictionary<String, String> ConvertHeadersToDictionary(NameValueCollection headers)
		{
			if (headers == null) return null;

			var wwwHeaders = new Dictionary<String, String>();
			foreach (var headerName in headers.AllKeys)
			{
				// AllKeys holds each name once, and the indexer joins repeated values with commas.
				wwwHeaders.Add(headerName, headers[headerName]);
			}
			return wwwHeaders;
		}
		private Byte[] ConvertStreamToBytes(Stream content)
		{
			Byte[] bytes = null;
			// Reading Length requires a seekable stream. An empty or missing body becomes a single
			// zero byte, so WWW still posts.
			if (content == null || content.Length == 0)
			{
				bytes = new Byte[1];
			}
			else
			{
				// Sized from the current position to the end and read until full, since one Read may
				// return fewer bytes. The stream is disposed after the read.
				bytes = new Byte[content.Length - content.Position];
				using (content)
				{
					var offset = 0;
					var read = 0;
					while (offset < bytes.Length && (read = content.Read(bytes, offset, bytes.Length - offset)) > 0) offset += read;
				}
			}
			return bytes;
		}
	}
}
