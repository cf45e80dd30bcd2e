using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using UnityEngine.Networking;

namespace Assets.Plugins.Http
{
	/// <summary>
	/// Represents a single HTTP response.
	/// </summary>
	public sealed class HttpResponse : IDisposable
	{
		/// <summary>
		/// Shared empty map lets the header copy loops run when a backend reports no headers. It is
		/// only read, never written.
		/// </summary>
		private static readonly Dictionary<String, String> EmptyHeaders = new Dictionary<string, string>();

		/// <summary>
		/// A stream with response content. There no explicit guaranties if stream can be after or not after HttpResponse object disposes.
		/// </summary>
		private readonly Stream responseStream;
		/// <summary>
		/// Set only by DecompressResponseIfNeeded. When not null, it holds the unpacked bytes and
		/// takes the place of responseStream for readers.
		/// </summary>
		private Stream responseStreamOverride;
		/// <summary>
		/// An object that represent request context (WWW, HttpWebResponse, etc.). It should be disposed after read object is used.
		/// </summary>
		private readonly IDisposable response;

		/// <summary>
		/// Gets a character set of the response representing a name of an encoder used to encode the characters in the string.
		/// </summary>
		public String CharacterSet { get; private set; }
		/// <summary>
		/// Gets a content encoding of the response.
		/// </summary>
		public String ContentEncoding { get; private set; }
		/// <summary>
		/// Gets a length of the content in the response stream which is returned by GetResponseStream.
		/// </summary>
		public Int64 ContentLength { get; private set; }
		/// <summary>
		/// Gets a content type of the response.
		/// </summary>
		public String ContentType { get; private set; }
		/// <summary>
		/// Gets the cookies that are associated with this response.
		/// </summary>
		public CookieCollection Cookies { get; private set; }
		/// <summary>
		/// Gets the collection of header name/value pairs associated with the response.
		/// </summary>
		public WebHeaderCollection Headers { get; private set; }
		/// <summary>
		/// Gets the method that is used to return the response.
		/// </summary>
		public String Method { get; private set; }
		/// <summary>
		/// Gets the version of the HTTP protocol that is used in the response.
		/// </summary>
		public Version ProtocolVersion { get; private set; }
		/// <summary>
		/// Gets the URI of the Internet resource that responded to the request.
		/// </summary>
		public Uri ResponseUri { get; private set; }
		/// <summary>
		/// Gets the name by which the server generating the response is known.
		/// </summary>
		public String Server { get; private set; }
		/// <summary>
		/// Gets the status of the response.
		/// </summary>
		public HttpStatusCode StatusCode { get; private set; }
		/// <summary>
		/// Gets the status description returned with the response.
		/// </summary>
		public String StatusDescription { get; private set; }

		/// <summary>
		/// Creates or return response stream related to the response. Content of the stream is uncompressed.
		/// </summary>
		/// <returns>Return a data stream.</returns>
		public Stream GetResponseStream()
		{
			// The override wins so callers see unpacked content once decompression has run. The
			// raw stream is still kept so Dispose can release it.
			return this.responseStreamOverride ?? this.responseStream;
		}

		/// <summary>
		/// Construct a response from <see cref="HttpWebResponse"/>.
		/// </summary>
		/// <param name="httpWebResponse">A web response.</param>
		/// <exception cref="ArgumentNullException"><paramref name="httpWebResponse"/> is null.</exception>
		public HttpResponse(HttpWebResponse httpWebResponse)
		{
			if (httpWebResponse == null) throw new ArgumentNullException("httpWebResponse");

			this.CharacterSet = httpWebResponse.CharacterSet;
			this.ContentEncoding = httpWebResponse.ContentEncoding;
			this.ContentLength = httpWebResponse.ContentLength;
			this.ContentType = httpWebResponse.ContentType;
			this.Cookies = httpWebResponse.Cookies;
			this.Headers = httpWebResponse.Headers;
			this.Method = httpWebResponse.Method;
			this.ProtocolVersion = httpWebResponse.ProtocolVersion;
			this.ResponseUri = httpWebResponse.ResponseUri;
			this.Server = httpWebResponse.Server;
			this.StatusCode = httpWebResponse.StatusCode;
			this.StatusDescription = httpWebResponse.StatusDescription;
			this.responseStream = httpWebResponse.GetResponseStream();
			this.response = httpWebResponse;
		}
		/// <summary>
		/// Construct a response from <see cref="UnityEngine.WWW"/>.
		/// </summary>
		/// <exception cref="ArgumentNullException"><paramref name="www"/> is null.</exception>
		public HttpResponse(UnityEngine.WWW www, String method)
		{
			if (www == null) throw new ArgumentNullException("www");
			if (method == null) throw new ArgumentNullException("method");

			// WWW may report no headers. The empty map keeps the copy loop below free of a null
			// check.
			var responseHeaders = www.responseHeaders ?? EmptyHeaders;
			this.ResponseUri = new Uri(www.url);
			this.Headers = new WebHeaderCollection();
			foreach (var responseHeader in responseHeaders)
			{
				this.Headers.Add(responseHeader.Key, responseHeader.Value);
			}

			// WWW exposes no charset, so UTF-8 is assumed for every response from this backend.
			this.CharacterSet = "utf-8";
			this.ContentEncoding = this.Headers[HttpResponseHeader.ContentEncoding];
			this.ContentType = this.Headers[HttpResponseHeader.ContentType] ?? "application/octet-stream";
			// Set-Cookie is parsed through a CookieContainer bound to the response URI, so cookies
			// without a domain or path take them from that URI.
			if (this.Headers[HttpResponseHeader.SetCookie] != null)
			{
				var cookieContainer = new CookieContainer();
				cookieContainer.SetCookies(ResponseUri, this.Headers[HttpResponseHeader.SetCookie]);
				this.Cookies = cookieContainer.GetCookies(ResponseUri);
			}
			else
			{
				this.Cookies = new System.Net.CookieCollection();
			}
			this.Method = method;
			this.ProtocolVersion = HttpVersion.Version11;
			this.Server = this.Headers[HttpResponseHeader.Server];

			// Only a finished request with no error gets a body. WWW gives no status code here, so
			// every success is reported as 200 OK.
			if (www.isDone && String.IsNullOrEmpty(www.error))
			{
				// publiclyVisible lets readers reach the array through GetBuffer without another
				// copy.
				this.responseStream = new MemoryStream(www.bytes, 0, www.bytes.Length, writable: false, publiclyVisible: true);
				this.StatusCode = HttpStatusCode.OK;
				this.StatusDescription = "OK";
				this.ContentLength = www.bytes.Length;
			}
			else
			{
				// A failed or unfinished request gets an empty stream and status 500. The WWW
				// error text, if any, becomes the description.
				this.responseStream = Stream.Null;
				this.ContentLength = 0;
				this.StatusCode = HttpStatusCode.InternalServerError;
				this.StatusDescription = !String.IsNullOrEmpty(www.error) ? www.error : "Internal Server Error";
			}
			this.response = www;
		}
		/// <summary>
		/// Construct a response from <see cref="UnityWebRequest"/> and <see cref="DownloadHandlerBuffer"/>.
		/// </summary>
		/// <exception cref="ArgumentNullException"><paramref name="unityWebRequest"/> is null -or- <paramref name="downloadHandler"/> is null.</exception>
		public HttpResponse(UnityWebRequest unityWebRequest, DownloadHandlerBuffer downloadHandler)
		{
			if (unityWebRequest == null) throw new ArgumentNullException("unityWebRequest");
			if (downloadHandler == null) throw new ArgumentNullException("downloadHandler");

			var responseHeaders = unityWebRequest.GetResponseHeaders() ?? EmptyHeaders;
			this.ResponseUri = new Uri(unityWebRequest.url);
			this.Headers = new WebHeaderCollection();
			foreach (var responseHeader in responseHeaders)
			{
				this.Headers.Add(responseHeader.Key, responseHeader.Value);
			}

			this.CharacterSet = "utf-8";
			this.ContentEncoding = this.Headers[HttpResponseHeader.ContentEncoding];
			this.ContentType = this.Headers[HttpResponseHeader.ContentType] ?? "application/octet-stream";
			if (this.Headers[HttpResponseHeader.SetCookie] != null)
			{
				var cookieContainer = new CookieContainer();
				cookieContainer.SetCookies(ResponseUri, this.Headers[HttpResponseHeader.SetCookie]);
				this.Cookies = cookieContainer.GetCookies(ResponseUri);
			}
			else
			{
				this.Cookies = new System.Net.CookieCollection();
			}
			this.Method = unityWebRequest.method;
			this.ProtocolVersion = HttpVersion.Version11;
			// Set early from the response code. The failure branch below replaces it with 500.
			this.StatusCode = (HttpStatusCode)unityWebRequest.responseCode;
			this.Server = this.Headers[HttpResponseHeader.Server];

			// An HTTP error status counts as failure here, so its body is dropped and callers see
			// 500 with the error text instead of the server's code.
			if (unityWebRequest.isDone && !unityWebRequest.isNetworkError && !unityWebRequest.isHttpError)
			{
				// A finished request whose handler holds no data yields an empty stream with
				// length 0.
				if (downloadHandler.isDone && downloadHandler.data != null)
				{
					this.responseStream = new MemoryStream(downloadHandler.data, 0, downloadHandler.data.Length, writable: false, publiclyVisible: true);
					this.ContentLength = downloadHandler.data.Length;
				}
				else
				{
					this.responseStream = Stream.Null;
					this.ContentLength = 0;
				}
				this.StatusDescription = "OK";
			}
			else
			{
				this.responseStream = Stream.Null;
				this.ContentLength = 0;
				this.StatusCode = HttpStatusCode.InternalServerError;
				this.StatusDescription = !String.IsNullOrEmpty(unityWebRequest.error) ? unityWebRequest.error : "Internal Server Error";
			}
			this.response = unityWebRequest;
		}

		/// <summary>
		/// Unpacks content stream using gzip and deflate. In case of success it replaces <see cref="GetResponseStream"/>. It is non-op in case of failure.
		/// </summary>
		public void DecompressResponseIfNeeded()
		{
			// Nothing to do without an encoding header. A second call returns here once the
			// override exists or the header was removed.
			var contentEncoding = this.Headers[HttpResponseHeader.ContentEncoding];
			if (String.IsNullOrEmpty(contentEncoding) || this.responseStreamOverride != null) return;
			// An empty body, or a seekable one of length 0, has nothing to unpack. The header is
			// then left in place.
			if (Object.ReferenceEquals(this.responseStream, Stream.Null) || (this.responseStream.CanSeek == true && this.responseStream.Length == 0)) return;

			// Encodings are listed in the order the sender applied them, so they are undone in
			// reverse. Example: "deflate, gzip" becomes gzip, deflate. The gzip stream wraps the
			// raw stream and the deflate stream wraps that, so bytes are gunzipped before they are
			// inflated.
			var encodings = new[] { contentEncoding };
			// A semicolon is treated as a separator, the same as a comma.
			if (contentEncoding.IndexOfAny(new[] { ',', ';' }) != -1)
			{
				encodings = contentEncoding.Split(new[] { ',', ';' });
			}
			Array.Reverse(encodings);
			var unpackedStream = this.responseStream;
			foreach (var encodingName in encodings)
			{
				if (String.Equals(encodingName.Trim(), "gzip", StringComparison.OrdinalIgnoreCase))
				{
					unpackedStream = new Unity.IO.Compression.GZipStream(unpackedStream, mode: Unity.IO.Compression.CompressionMode.Decompress);
				}
				else if (String.Equals(encodingName.Trim(), "deflate", StringComparison.OrdinalIgnoreCase))
				{
					unpackedStream = new Unity.IO.Compression.DeflateStream(unpackedStream, mode: Unity.IO.Compression.CompressionMode.Decompress);
				}
				else if (String.Equals(encodingName.Trim(), "identity", StringComparison.OrdinalIgnoreCase))
				{
					// identity adds no layer.
					continue;
				}
				else
				{
					// Any other token throws, leaving the stream and the header unchanged. An
					// empty token, as from a trailing comma, also reaches this throw.
					throw new WebException(String.Format("Unable to read request in '{0}' encoding", encodingName), null, WebExceptionStatus.ProtocolError, null);
				}
			}
			// When only identity is listed, the chain is still the raw stream and no copy is made.
			if (Object.ReferenceEquals(unpackedStream, this.responseStream) == false)
			{
				// The whole decoded body is read into memory in 100 KB chunks. This gives callers
				// a seekable stream with a known Length.
				var buffer = new Byte[100 * 1024];
				var result = new MemoryStream();
				var readCount = 0;
				while ((readCount = unpackedStream.Read(buffer, 0, buffer.Length)) > 0)
				{
					result.Write(buffer, 0, readCount);
				}
				// Rewind so readers start at the first decoded byte.
				result.Position = 0;

				this.responseStreamOverride = result;
			}
			// The header is removed so consumers of Headers do not treat the unpacked body as
			// still encoded.
			this.Headers.Remove(HttpResponseHeader.ContentEncoding);
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			// The override is a separate MemoryStream, so it is disposed on its own. The raw
			// stream and the backend object follow.
			if (this.responseStreamOverride != null) this.responseStreamOverride.Dispose();
			this.responseStream.Dispose();
			this.response.Dispose();
		}
	}
}
