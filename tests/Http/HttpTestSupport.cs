using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Assets.Plugins.Async;
using Assets.Plugins.Http;
using HttpServer;
using UnityEngine;
using Xunit;

namespace Tests.Http
{
	/// <summary>The one loopback server stand-in the HTTP tests talk to, and what they share.</summary>
	internal static class HttpTestSupport
	{
		public static readonly LoopbackServer Server = LoopbackServer.Start();

		/// <summary>Waits for a promise that completes off the frame loop (System.Net back-end).</summary>
		public static T Wait<T>(Promise<T> promise)
		{
			Assert.True(promise.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(10)), "the promise did not complete");
			return promise.GetResult();
		}

		/// <summary>Runs engine frames (as Unity would) until the promise completes, then takes its result.</summary>
		public static T RunFrames<T>(Promise<T> promise)
		{
			var clock = Stopwatch.StartNew();
			while (!promise.IsCompleted && clock.Elapsed < TimeSpan.FromSeconds(10))
			{
				EngineLoop.RunFrame();
				Thread.Sleep(1);
			}
			Assert.True(promise.IsCompleted, "the promise did not complete");
			return promise.GetResult();
		}

		public static String Body(HttpResponse response)
		{
			return new StreamReader(response.GetResponseStream()).ReadToEnd();
		}
	}
}
