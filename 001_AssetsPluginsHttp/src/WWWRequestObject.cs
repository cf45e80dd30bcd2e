/*
 * A Unity component that watches one UnityEngine.WWW request and settles the promise for it.
 * BeginRequest must be called right after the component is added; it stores the request, method,
 * URI and deadline and creates the promise. Update polls every frame. When the request is done, it
 * builds and decompresses an HttpResponse, then fails the promise on a WWW error or fulfils it
 * otherwise. When the deadline passes first, it fails the promise with a timeout. Either way the
 * component destroys itself, and OnDestroy disposes the WWW and fails any promise still pending as
 * cancelled.
 */
using Assets.Plugins.Async;
using Evrino.MadDogs;
using System;
using System.Collections;
using System.Net;
using UnityEngine;

namespace Assets.Plugins.Http
{
	/// <summary>
	/// Runs WWW request and keeps reference to the promise and related world wide web request.
	/// </summary>
	public sealed class WWWRequestObject : UnityEngine.MonoBehaviour
	{
		private static readonly ILog Log = Assets.Plugins.Logs.UnityLogManager.Default.GetLogger(typeof(HttpClient));

		private Promise<HttpResponse> responsePromise;
		private UnityEngine.WWW wwwObject;
		/// <summary>
		/// The UTC deadline; DateTime.MaxValue means the request never times out.
		/// </summary>
		private DateTime timeoutTime;

		/// <summary>
		/// Returns HTTP method.
		/// </summary>
		public String Method { get; private set; }
		
		/// <summary>
		/// Gets a URI of the current request.
		/// </summary>
		public Uri RequestUri { get; private set; }

		private IEnumerable Start()
		{
			yield return wwwObject;
		}
		private void Update()
		{
			// Both flags stay false until BeginRequest sets wwwObject, so Update does nothing
			// before then.
			var timedOut = this.wwwObject != null && !this.wwwObject.isDone && !responsePromise.IsCompleted && DateTime.UtcNow > this.timeoutTime;
			var fulfilled = this.wwwObject != null && this.wwwObject.isDone && !responsePromise.IsCompleted;
			// timedOut already requires the request not to be done, so at most one branch runs.
			if (!fulfilled && timedOut)
			{
				var timeoutException = new WebException("Request timeout.", new TimeoutException(), WebExceptionStatus.Timeout, null);
				Log.Warn(String.Format("Request to [{1}]'{0}' is completed with error:{2}{3}.", this.RequestUri, this.Method, Environment.NewLine, timeoutException.Message));
				this.responsePromise.TrySetFailed(timeoutException);
				// OnDestroy runs later and disposes the WWW; the promise has already failed, so it
				// is not failed again.
				GameObject.Destroy(this);
			}
			else if (fulfilled)
			{
				try
				{
					// The response is built and decompressed before the error check, so a
					// decompression failure is reported through the catch.
					var responseMessage = new HttpResponse(this.wwwObject, this.Method);
					responseMessage.DecompressResponseIfNeeded();
					if (!String.IsNullOrEmpty(this.wwwObject.error))
					{
						Log.Warn(String.Format("Request to [{1}]'{0}' is completed with error:{2}{3}.", this.RequestUri, this.Method, Environment.NewLine, this.wwwObject.error));
						this.responsePromise.TrySetFailed(new WebException(this.wwwObject.error, null, WebExceptionStatus.UnknownError, null));
					}
					else
					{
						Log.Debug(String.Format("Request to [{1}]'{0}' is completed successfully. Response type: {2}, length: {3}.", this.RequestUri, this.Method, responseMessage.ContentType, responseMessage.ContentLength));
						this.responsePromise.TrySetResult(responseMessage);
					}
				}
				catch (Exception ex) 
				{
					// A WebException, such as one for an unsupported content encoding, is kept as
					// is; anything else is wrapped.
					var webException = (ex as WebException) ?? new WebException("An error occurred while performing HTTP request.", ex, WebExceptionStatus.UnknownError, null);
					Log.Warn(String.Format("Request to [{1}]'{0}' is completed with error:{2}{3}.", this.RequestUri, this.Method, Environment.NewLine, ex));
					this.responsePromise.TrySetFailed(webException);
				}
				finally
				{
					GameObject.Destroy(this);
				}
			}
		}
		/// <summary>
		/// This function is called when the MonoBehaviour will be destroyed.
		/// </summary>
		private void OnDestroy()
		{
			// Destroying the component before BeginRequest only clears its fields.
			if (this.wwwObject != null && this.responsePromise != null)
			{
				using (this.wwwObject)
				{
					if (!this.responsePromise.IsCompleted)
					{
						// Only a promise that is still pending, for example after an Abort, is
						// failed here as cancelled.
						this.responsePromise.SetFailed(new WebException("Request was aborted.", null, WebExceptionStatus.RequestCanceled, null));
					}
				}
			}
			this.wwwObject = null;
			this.Method = null;
			this.RequestUri = null;
			this.responsePromise = null;
		}

		/// <summary>
		/// Starts execution of <paramref name="wwwObject"/>.
		/// </summary>
		/// <param name="wwwObject">WWW request object.</param>
		/// <param name="method">HTTP method type.</param>
		/// <param name="timeout">Request timeout.</param>
		public Promise<HttpResponse> BeginRequest(UnityEngine.WWW wwwObject, String method, TimeSpan timeout)
		{
			if (wwwObject == null) throw new ArgumentNullException("wwwObject");
			this.wwwObject = wwwObject;
			// A 10-second timeout sets the deadline 10 seconds after now; zero or less sets
			// DateTime.MaxValue.
			this.timeoutTime = timeout > TimeSpan.Zero ? DateTime.UtcNow + timeout : DateTime.MaxValue;
			this.RequestUri = new Uri(this.wwwObject.url);
			this.Method = method;
			this.responsePromise = new Promise<HttpResponse>();
			return this.responsePromise;
		}
	}
}
