// Stand-in for Unity's UnityWebRequest: SendWebRequest sends the request on loopback through
// System.Net.Http in the background; isDone, the error flags, responseCode, the response headers
// and the download handler's data report what came back, as Unity's do.
using System;
using System.Collections.Generic;

namespace UnityEngine.Networking
{
	public class UnityWebRequest : IDisposable
	{
		private readonly Dictionary<String, String> requestHeaders = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);
		private HttpTransfer transfer;

		public UnityWebRequest(String url, String method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
		{
			this.url = url;
			this.method = method;
			this.downloadHandler = downloadHandler;
			this.uploadHandler = uploadHandler;
		}

		public String url { get; set; }
		public String method { get; set; }
		public DownloadHandler downloadHandler { get; set; }
		public UploadHandler uploadHandler { get; set; }
		/// <summary>
		/// Defaults to false here, so Dispose keeps both handlers unless asked; Unity's defaults to
		/// true.
		/// </summary>
		public Boolean disposeDownloadHandlerOnDispose { get; set; }
		public Boolean disposeUploadHandlerOnDispose { get; set; }
		/// <summary>
		/// Set but never read: SendWebRequest here ignores both flags, which Unity's request
		/// applies.
		/// </summary>
		public Boolean chunkedTransfer { get; set; }
		public Boolean useHttpContinue { get; set; }
		/// <summary>Seconds; 0 means no timeout.</summary>
		public Int32 timeout { get; set; }

		public Boolean isDone { get { return this.transfer != null && this.transfer.IsDone; } }
		public Int64 responseCode { get { return this.isDone ? this.transfer.StatusCode : 0; } }
		public Boolean isNetworkError { get { return this.isDone && this.transfer.Error != null; } }
		public Boolean isHttpError { get { return this.isDone && this.transfer.Error == null && this.transfer.StatusCode >= 400; } }
		public String error
		{
			get
			{
				if (this.isNetworkError) return this.transfer.Error;
				if (this.isHttpError) return String.Format("HTTP/1.1 {0} {1}", this.transfer.StatusCode, this.transfer.ReasonPhrase);
				return null;
			}
		}

		public void SetRequestHeader(String name, String value) { this.requestHeaders[name] = value; }

		public void SendWebRequest()
		{
			var body = this.uploadHandler != null ? this.uploadHandler.data : null;
			var handler = this.downloadHandler;
			this.transfer = new HttpTransfer(this.url, this.method, body, this.requestHeaders, "application/octet-stream", this.timeout, done =>
			{
				if (handler == null) return;
				handler.data = done.Body;
				handler.isDone = true;
			});
		}

		public Dictionary<String, String> GetResponseHeaders() { return this.isDone ? this.transfer.Headers : null; }

		public void Abort()
		{
			if (this.transfer != null) this.transfer.Abort("Request aborted");
		}

		public void Dispose()
		{
			this.Abort();
			if (this.disposeDownloadHandlerOnDispose && this.downloadHandler != null) this.downloadHandler.Dispose();
			if (this.disposeUploadHandlerOnDispose && this.uploadHandler != null) this.uploadHandler.Dispose();
		}
	}
}
