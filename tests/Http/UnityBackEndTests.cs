/*
 * Runs the two frame-driven request factories against the shared loopback server, completing each
 * promise by running engine frames through RunFrames. The class joins the "Engine frames"
 * collection, so these tests never run alongside others that drive the one engine loop. The
 * theories take a factory's name rather than an instance, and Create maps it back, so each case
 * builds a fresh factory.
 */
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
			// Any name other than UnityWebRequestFactory yields a WWWRequestFactory.
			return name == nameof(UnityWebRequestFactory) ? new UnityWebRequestFactory() : (HttpClient.IHttpRequestFactory)new WWWRequestFactory();
		}

		[Theory]
		[MemberData(nameof(Factories))]
		public void GetAndPost_RoundTripThroughFrames(String name)
		{
			var factory = Create(name);
			var headers = new NameValueCollection { { "Content-Type", "text/plain" }, { "X-Custom", "custom value" } };

			// The GET asks for a gzip body, so it passes only if these back-ends also hand back
			// the unpacked text.
			var get = RunFrames(factory.Get(Server.Url("encoded?as=gzip"), null, HttpRequestOptions.None));
			var post = RunFrames(factory.Post(Server.Url("echo"), new MemoryStream(Encoding.UTF8.GetBytes("posted body")), headers, HttpRequestOptions.None));

			Assert.Equal(HttpStatusCode.OK, get.StatusCode);
			Assert.Equal(LoopbackServer.PackedText, Body(get));
			Assert.Equal("posted body", Body(post));
			Assert.Equal("text/plain", post.Headers["X-Echo-Content-Type"]);
			Assert.Equal("custom value", post.Headers["X-Echo-Custom"]);
		}

		[Fact]
		public void UnityWebRequest_PostsTheRestOfASeekableStreamAndAForwardOnlyStream()
		{
			var factory = new UnityWebRequestFactory();
			var rest = new MemoryStream(Encoding.UTF8.GetBytes("skip posted rest"));
			// Position 5 skips "skip ", so only the rest should be posted. The second post uses a
			// stream with no length and no seeking.
			rest.Position = 5;

			Assert.Equal("posted rest", Body(RunFrames(factory.Post(Server.Url("echo"), rest, null, HttpRequestOptions.None))));
			Assert.Equal("posted forward", Body(RunFrames(factory.Post(Server.Url("echo"), new ForwardOnlyStream("posted forward"), null, HttpRequestOptions.None))));
		}

		[Fact]
		public void UnityWebRequest_Abort_LeavesFinishedRequestsAlone()
		{
			HttpClient.IHttpRequestFactory factory = new UnityWebRequestFactory();
			var url = Server.Url("plain?key=" + Guid.NewGuid());
			// The request runs to completion first, so Abort finds it finished. Console output is
			// captured around Abort and must not mention this request's URL; the unique key keeps
			// other requests' URLs from matching.
			RunFrames(factory.Get(url, null, HttpRequestOptions.None));
			var log = new StringWriter();
			var console = Console.Out;
			Console.SetOut(log);
			try { factory.Abort(); }
			finally { Console.SetOut(console); }

			Assert.DoesNotContain(url.AbsoluteUri, log.ToString());
		}

		/// <summary>A stream read only forward, as a network stream is: no length, no seeking.</summary>
		private sealed class ForwardOnlyStream : Stream
		{
			private readonly Stream inner;
			public ForwardOnlyStream(String text) { inner = new MemoryStream(Encoding.UTF8.GetBytes(text)); }
			public override Boolean CanRead { get { return true; } }
			public override Boolean CanSeek { get { return false; } }
			public override Boolean CanWrite { get { return false; } }
			/// <summary>
			/// Length and Position throw, so a factory posting this body cannot measure or rewind
			/// it.
			/// </summary>
			public override Int64 Length { get { throw new NotSupportedException(); } }
			public override Int64 Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
			public override Int32 Read(Byte[] buffer, Int32 offset, Int32 count) { return inner.Read(buffer, offset, count); }
			public override void Flush() { }
			public override Int64 Seek(Int64 offset, SeekOrigin origin) { throw new NotSupportedException(); }
			public override void SetLength(Int64 value) { throw new NotSupportedException(); }
			public override void Write(Byte[] buffer, Int32 offset, Int32 count) { throw new NotSupportedException(); }
		}

		[Fact]
		public void Www_PastItsTimeout_FailsWithTimeout()
		{
			HttpClient.IHttpRequestFactory factory = new WWWRequestFactory { Timeout = TimeSpan.FromMilliseconds(200) };

			// The 200 ms timeout runs out long before the 3000 ms reply, and it must surface as a
			// Timeout WebException.
			var error = Assert.Throws<WebException>(() => RunFrames(factory.Get(Server.Url("slow?ms=3000"), null, HttpRequestOptions.None)));
			Assert.Equal(WebExceptionStatus.Timeout, error.Status);
		}

		[Fact]
		public void Www_Abort_FailsPendingPromiseAsCanceled()
		{
			HttpClient.IHttpRequestFactory factory = new WWWRequestFactory();
			var promise = factory.Get(Server.Url("slow?ms=3000"), null, HttpRequestOptions.None);
			// Abort comes before any frame has run, so the request is still pending when it is
			// cancelled.
			factory.Abort();

			var error = Assert.Throws<WebException>(() => RunFrames(promise));
			Assert.Equal(WebExceptionStatus.RequestCanceled, error.Status);
		}

		[Fact]
		public void UnityWebRequest_HttpErrorStatus_Gives500WithTheErrorText()
		{
			// The server's 404 comes back as a 500 response rather than a failed promise. Its
			// description carries the error text "HTTP/1.1 404 Not Found", and its content length
			// is zero.
			var response = RunFrames(new UnityWebRequestFactory().Get(Server.Url("missing"), null, HttpRequestOptions.None));

			Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
			Assert.Equal("HTTP/1.1 404 Not Found", response.StatusDescription);
			Assert.Equal(0, response.ContentLength);
		}
	}
}
