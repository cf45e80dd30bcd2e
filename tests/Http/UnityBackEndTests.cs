using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using Assets.Plugins.Http;
using HttpServer;
using Xunit;
using static Tests.Http.HttpTestSupport;

namespace Tests.Http
{
	/// <summary>UnityWebRequestFactory and WWWRequestFactory, driven by the engine stand-in's frames.</summary>
	[Collection("Engine frames")]
	public class UnityBackEndTests
	{
		public static readonly TheoryData<String> Factories = new TheoryData<String> { nameof(UnityWebRequestFactory), nameof(WWWRequestFactory) };

		private static HttpClient.IHttpRequestFactory Create(String name)
		{
			return name == nameof(UnityWebRequestFactory) ? new UnityWebRequestFactory() : (HttpClient.IHttpRequestFactory)new WWWRequestFactory();
		}

		[Theory]
		[MemberData(nameof(Factories))]
		public void GetAndPost_RoundTripThroughFrames(String name)
		{
			var factory = Create(name);
			var headers = new NameValueCollection { { "Content-Type", "text/plain" }, { "X-Custom", "custom value" } };

			var get = RunFrames(factory.Get(Server.Url("encoded?as=gzip"), null, HttpRequestOptions.None));
			var post = RunFrames(factory.Post(Server.Url("echo"), new MemoryStream(Encoding.UTF8.GetBytes("posted body")), headers, HttpRequestOptions.None));

			Assert.Equal(HttpStatusCode.OK, get.StatusCode);
			Assert.Equal(LoopbackServer.PackedText, Body(get));
			Assert.Equal("posted body", Body(post));
			Assert.Equal("text/plain", post.Headers["X-Echo-Content-Type"]);
			Assert.Equal("custom value", post.Headers["X-Echo-Custom"]);
		}

		[Fact]
		public void Www_PastItsTimeout_FailsWithTimeout()
		{
			HttpClient.IHttpRequestFactory factory = new WWWRequestFactory { Timeout = TimeSpan.FromMilliseconds(200) };

			var error = Assert.Throws<WebException>(() => RunFrames(factory.Get(Server.Url("slow?ms=3000"), null, HttpRequestOptions.None)));
			Assert.Equal(WebExceptionStatus.Timeout, error.Status);
		}

		[Fact]
		public void Www_Abort_FailsPendingPromiseAsCanceled()
		{
			HttpClient.IHttpRequestFactory factory = new WWWRequestFactory();
			var promise = factory.Get(Server.Url("slow?ms=3000"), null, HttpRequestOptions.None);
			factory.Abort();

			var error = Assert.Throws<WebException>(() => RunFrames(promise));
			Assert.Equal(WebExceptionStatus.RequestCanceled, error.Status);
		}

		[Fact]
		public void UnityWebRequest_HttpErrorStatus_Gives500WithTheErrorText()
		{
			var response = RunFrames(new UnityWebRequestFactory().Get(Server.Url("missing"), null, HttpRequestOptions.None));

			Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
			Assert.Equal("HTTP/1.1 404 Not Found", response.StatusDescription);
			Assert.Equal(0, response.ContentLength);
		}
	}
}
