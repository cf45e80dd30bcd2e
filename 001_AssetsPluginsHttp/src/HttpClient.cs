using Assets.Plugins.Async;
using System;
using System.Collections.Specialized;
using System.IO;

namespace Assets.Plugins.Http
{
	/// <summary>
	/// HTTP client of the plug-in. The caller holds one of its request factories.
	/// </summary>
	public static class HttpClient
	{
		/// <summary>
		/// A back-end that sends HTTP requests and gives a promise of the response.
		/// </summary>
		public interface IHttpRequestFactory
		{
			Promise<HttpResponse> Get(Uri address, NameValueCollection headers, HttpRequestOptions options);
			Promise<HttpResponse> Post(Uri address, Stream content, NameValueCollection headers, HttpRequestOptions options);
			void Abort();
		}
	}
}
