/*
 * Starts a local server and drives the three request factories through the same GetAndPost calls.
 * Each factory gets a wait function that fits how it completes: Wait blocks on the promise's wait
 * handle, and RunFrames pumps EngineLoop frames. Every result goes through Print. The server stays
 * open for the whole of Run, so each request is answered or cut off before the server is disposed.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Assets.Plugins.Async;
using Assets.Plugins.Http;
using HttpServer;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// The HTTP plug-in: starts the loopback server stand-in, then sends requests through each of the three back-ends
	/// as a caller holding an <see cref="HttpClient.IHttpRequestFactory"/> does, and prints what comes back. The
	/// System.Net back-end completes on its own threads; the two engine back-ends complete as the engine's frames run.
	/// </summary>
	public static class HttpPart
	{
		public static void Run()
		{
			using (var server = LoopbackServer.Start())
			{
				Console.WriteLine("== HTTP plug-in, server stand-in at {0}", server.BaseUri);

				Console.WriteLine("-- NetWebRequestFactory");
				HttpClient.IHttpRequestFactory factory = new NetWebRequestFactory();
				GetAndPost(factory, server, Wait);

				// The same URL is fetched twice on one factory, so the second response can be
				// compared with the first.
				Print("cookie round trip, 1st", Wait(factory.Get(server.Url("cookie"), null, HttpRequestOptions.None)));
				Print("cookie round trip, 2nd", Wait(factory.Get(server.Url("cookie"), null, HttpRequestOptions.None)));

				// Both requests start before either is waited on, and the elapsed time printed
				// after both shows whether the option let them overlap.
				foreach (var options in new[] { HttpRequestOptions.None, HttpRequestOptions.AllowParallelRequests })
				{
					var clock = Stopwatch.StartNew();
					// The key differs for each option, so the two passes never ask for the same
					// URL.
					var url = server.Url("slow?ms=300&key=" + options);
					var first = factory.Get(url, null, options);
					var second = factory.Get(url, null, options);
					Print("two requests (" + options + ") a", Wait(first));
					Print("two requests (" + options + ") b", Wait(second));
					Console.WriteLine("two requests ({0}) took {1} ms", options, clock.ElapsedMilliseconds);
				}

				// A second factory with a 300 ms timeout asks for a reply delayed by 2000 ms, so
				// the timeout is reached first.
				HttpClient.IHttpRequestFactory quick = new NetWebRequestFactory { Timeout = TimeSpan.FromMilliseconds(300) };
				Print("GET slow, 300 ms timeout", Wait(quick.Get(server.Url("slow?ms=2000"), null, HttpRequestOptions.None)));
				var aborted = factory.Get(server.Url("slow?ms=2000"), null, HttpRequestOptions.None);
				// Abort is called on the factory while the request is still pending; Print then
				// shows how that promise ended.
				factory.Abort();
				Print("GET slow, aborted", Wait(aborted));

				Console.WriteLine("-- UnityWebRequestFactory (engine frames)");
				GetAndPost(new UnityWebRequestFactory(), server, RunFrames);

				Console.WriteLine("-- WWWRequestFactory (engine frames)");
				GetAndPost(new WWWRequestFactory(), server, RunFrames);
				HttpClient.IHttpRequestFactory www = new WWWRequestFactory { Timeout = TimeSpan.FromMilliseconds(300) };
				Print("GET slow, 300 ms timeout", RunFrames(www.Get(server.Url("slow?ms=2000"), null, HttpRequestOptions.None)));
				aborted = www.Get(server.Url("slow?ms=2000"), null, HttpRequestOptions.None);
				// With a null promise the loop runs exactly five frames, which lets the request
				// get under way before Abort.
				RunFrames(null, 5);
				www.Abort();
				Print("GET slow, aborted", RunFrames(aborted));
			}
		}

		private static void GetAndPost(HttpClient.IHttpRequestFactory factory, LoopbackServer server, Func<Promise<HttpResponse>, Promise<HttpResponse>> wait)
		{
			Print("GET gzip body", wait(factory.Get(server.Url("encoded?as=gzip"), null, HttpRequestOptions.None)));
			var headers = new NameValueCollection { { "Content-Type", "application/json" }, { "X-Custom", "from the example" } };
			var content = new MemoryStream(Encoding.UTF8.GetBytes("{\"player\":\"Augie\",\"score\":42}"));
			Print("POST echo", wait(factory.Post(server.Url("echo"), content, headers, HttpRequestOptions.None)));
		}

		/// <summary>Waits for a promise that completes on its own (System.Net back-end).</summary>
		private static Promise<HttpResponse> Wait(Promise<HttpResponse> promise)
		{
			// The WaitOne result is ignored; a promise still pending after ten seconds is reported
			// by Print as not completed.
			promise.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(10));
			return promise;
		}

		/// <summary>Runs engine frames, as Unity would, until the promise completes (or for the given frames).</summary>
		private static Promise<HttpResponse> RunFrames(Promise<HttpResponse> promise) { return RunFrames(promise, 10000); }
		private static Promise<HttpResponse> RunFrames(Promise<HttpResponse> promise, Int32 maxFrames)
		{
			// The loop stops when the promise completes or after maxFrames; with a null promise
			// only maxFrames stops it. At 10000 frames with a 1 ms sleep each, the cap is at least
			// about ten seconds.
			for (var frame = 0; frame < maxFrames && (promise == null || !promise.IsCompleted); frame++)
			{
				EngineLoop.RunFrame();
				Thread.Sleep(1);
			}
			return promise;
		}

		private static void Print(String what, Promise<HttpResponse> promise)
		{
			if (!promise.IsCompleted)
			{
				Console.WriteLine("{0}: not completed", what);
				return;
			}
			try
			{
				using (var response = promise.GetResult())
				{
					// The Date header is left out, so the printed headers stay the same from run
					// to run.
					var headers = String.Join(", ", response.Headers.AllKeys.Where(name => name != "Date").Select(name => name + ": " + response.Headers[name]));
					var body = new StreamReader(response.GetResponseStream()).ReadToEnd();
					Console.WriteLine("{0}: {1} {2}\n    headers: {3}\n    body: {4}", what, (Int32)response.StatusCode, response.StatusDescription, headers, body);
				}
			}
			catch (WebException error)
			{
				// Only WebException is caught here; any other failure from GetResult propagates
				// out of Run.
				Console.WriteLine("{0}: failed, {1} ({2}): {3}", what, error.GetType().Name, error.Status, error.Message);
			}
		}
	}
}
