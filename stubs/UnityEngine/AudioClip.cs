// Stand-in for Unity's AudioClip and for loading clips by name through Resources.Load: no audio
// files are shipped, so a loaded clip is an asset object that carries the name it was loaded by.
using System;

namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		internal AudioClip() { }
	}

	public static class Resources
	{
		public static T Load<T>(String path) where T : Object
		{
			var asset = (T)Activator.CreateInstance(typeof(T), true);
			asset.name = path.Substring(path.LastIndexOf('/') + 1);
			return asset;
		}
	}
}
