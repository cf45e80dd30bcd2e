using System;

namespace Assets.Plugins.Http
{
	/// <summary>
	/// Options of a single HTTP request.
	/// </summary>
	[Flags]
	public enum HttpRequestOptions
	{
		None = 0,
		/// <summary>
		/// The request starts at once instead of waiting in the factory's queue.
		/// </summary>
		AllowParallelRequests = 1
	}
}
