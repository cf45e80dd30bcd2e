// Stand-in for Unity's WWW: the constructor sends the request on loopback through System.Net.Http
// in the background (POST when post data is given, else GET); isDone, error, bytes and
// responseHeaders report what came back, as Unity's do. Dispose aborts an unfinished request.
using System;
using System.Collections.Generic;
using UnityEngine.Networking;

namespace UnityEngine
{
	public sealed class WWW : IDisposable
	{
		private readonly HttpTransfer transfer;

		public WWW(String url, Byte[] postData, Dictionary<String, String> headers)
		{
			this.url = url;
			this.transfer = new HttpTransfer(url, postData == null ? "GET" : "POST", postData, headers, "application/x-www-form-urlencoded", 0, null);
		}

		public String url { get; private set; }
		public Boolean isDone { get { return this.transfer.IsDone; } }
		/// <summary>Null while running and on success; the network error, or the status line of an HTTP error.</summary>
		public String error
		{
			get
			{
				if (!this.isDone) return null;
				if (this.transfer.Error != null) return this.transfer.Error;
				return this.transfer.StatusCode >= 400 ? String.Format("{0} {1}", this.transfer.StatusCode, this.transfer.ReasonPhrase) : null;
			}
		}
		public Byte[] bytes { get { return (this.isDone ? this.transfer.Body : null) ?? new Byte[0]; } }
		public Dictionary<String, String> responseHeaders { get { return (this.isDone ? this.transfer.Headers : null) ?? new Dictionary<String, String>(); } }

		public void Dispose() { this.transfer.Abort("Request was aborted"); }
	}
}
