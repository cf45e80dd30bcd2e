/*
 * Exercises the System.Net request factory against the shared loopback server: the status and body
 * of a GET, the body and headers of a POST, cookies carried from one request to the next, queued
 * versus parallel requests, aborting and timing out. Each test waits on its promise off the frame
 * loop with Wait, which gives up after ten seconds.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using Assets.Plugins.Http;
using Xunit;
using static Tests.Http.HttpTestSupport;

namespace Tests.Http
{
	public class NetWebRequestFactoryTests
	{
		private readonly HttpClient.IHttpRequestFactory factory = new NetWebRequestFactory();

		[Fact]
		public void Get_ReturnsStatusAndBody()
		{
			var response = Wait(factory.Get(Server.Url("plain"), null, HttpRequestOptions.None));

			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			Assert.Equal(HttpServer.LoopbackServer.PlainText, Body(response));
		}

		[Fact]
		public void Post_SendsBodyAndHeaders()
		{
			var headers = new NameValueCollection { { "Content-Type", "text/plain" }, { "X-Custom", "custom value" } };
			var response = Wait(factory.Post(Server.Url("echo"), new MemoryStream(Encoding.UTF8.GetBytes("posted body")), headers, HttpRequestOptions.None));

			Assert.Equal("posted body", Body(response));
			Assert.Equal("text/plain", response.Headers["X-Echo-Content-Type"]);
			Assert.Equal("custom value", response.Headers["X-Echo-Custom"]);
		}

		[Fact]
		public void Cookies_AreKeptBetweenRequests()
		{
			var first = Wait(factory.Get(Server.Url("cookie"), null, HttpRequestOptions.None));
			var second = Wait(factory.Get(Server.Url("cookie"), null, HttpRequestOptions.None));

			// The first request carries no cookie, so the server answers "(none)"; the second
			// sends back the cookie set by the first, so its body equals that cookie's text.
			Assert.Equal("(none)", Body(first));
			Assert.StartsWith("session=", first.Cookies[0].ToString());
			Assert.Equal(first.Cookies[0].ToString(), Body(second));
		}

		[Fact]
		public void QueuedRequests_RunOneAtATime_ParallelOnesAtOnce()
		{
			String[] Run(HttpRequestOptions options)
			{
				// A fresh key makes each run's URL unique. Both requests are started before either
				// is awaited, so they can only overlap on the server if the factory lets them.
				var url = Server.Url("slow?ms=400&key=" + Guid.NewGuid());
				var a = factory.Get(url, null, options);
				var b = factory.Get(url, null, options);
				return new[] { Body(Wait(a)), Body(Wait(b)) };
			}

			Assert.Equal(new[] { "in flight: 1", "in flight: 1" }, Run(HttpRequestOptions.None));
			Assert.Contains("in flight: 2", Run(HttpRequestOptions.AllowParallelRequests));
		}

		[Fact]
		public void Abort_FailsRunningRequest()
		{
			var promise = factory.Get(Server.Url("slow?ms=3000"), null, HttpRequestOptions.None);
			// Abort is called while the 3000 ms request is still running, so the wait ends with
			// RequestCanceled instead of a body.
			factory.Abort();

			var error = Assert.Throws<WebException>(() => Wait(promise));
			Assert.Equal(WebExceptionStatus.RequestCanceled, error.Status);
		}

		[Fact]
		public void Timeout_FailsThePromise()
		{
			HttpClient.IHttpRequestFactory quick = new NetWebRequestFactory { Timeout = TimeSpan.FromMilliseconds(200) };

			var error = Assert.Throws<WebException>(() => Wait(quick.Get(Server.Url("slow?ms=3000"), null, HttpRequestOptions.None)));
			Assert.Equal(WebExceptionStatus.Timeout, error.Status);
		}
	}
}
