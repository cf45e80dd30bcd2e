// Stand-ins for Unity's UploadHandler and UploadHandlerRaw: the body that a UnityWebRequest sends.
using System;

namespace UnityEngine.Networking
{
	public class UploadHandler : IDisposable
	{
		internal Byte[] data;

		public void Dispose() { this.data = null; }
	}

	public sealed class UploadHandlerRaw : UploadHandler
	{
		public UploadHandlerRaw(Byte[] data) { this.data = data; }
	}
}
