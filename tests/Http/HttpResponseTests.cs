/*
 * Checks, through the System.Net factory and the shared loopback server, that an encoded response
 * arrives unpacked with its Content-Encoding header removed, and that an encoding the factory
 * cannot handle fails the promise.
 */
using System;
using System.Net;
using Assets.Plugins.Http;
using HttpServer;
using Xunit;
using static Tests.Http.HttpTestSupport;

namespace Tests.Http
{
	/// <summary>DecompressResponseIfNeeded, as the System.Net back-end runs it on each response.</summary>
	public class HttpResponseTests
	{
		private readonly HttpClient.IHttpRequestFactory factory = new NetWebRequestFactory();

		[Theory]
		[InlineData("gzip")]
		[InlineData("deflate, gzip")]
		[InlineData("identity")]
		public void Decompress_UnpacksTheBodyAndDropsTheHeader(String encoding)
		{
			// Escaping keeps the comma and space of a list such as "deflate, gzip" inside the one
			// query value.
			var response = Wait(factory.Get(Server.Url("encoded?as=" + Uri.EscapeDataString(encoding)), null, HttpRequestOptions.None));

			Assert.Equal(LoopbackServer.PackedText, Body(response));
			Assert.Null(response.Headers["Content-Encoding"]);
		}

		[Fact]
		public void Decompress_UnknownEncoding_FailsWithWebException()
		{
			var error = Assert.Throws<WebException>(() => Wait(factory.Get(Server.Url("encoded?as=x-unknown"), null, HttpRequestOptions.None)));

			Assert.Equal(WebExceptionStatus.ProtocolError, error.Status);
			Assert.Contains("'x-unknown'", error.Message);
		}
	}
}
