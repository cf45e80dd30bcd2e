// Stand-ins for Unity's DownloadHandler and DownloadHandlerBuffer: the body that a
// UnityWebRequest received, kept in memory.
using System;

namespace UnityEngine.Networking
{
	public class DownloadHandler : IDisposable
	{
		/// <summary>The received bytes, null until the request is done.</summary>
		public Byte[] data { get; internal set; }
		public Boolean isDone { get; internal set; }

		public void Dispose() { this.data = null; }
	}

	public sealed class DownloadHandlerBuffer : DownloadHandler { }
}
