using System;
using UnityEngine;

namespace Assets.Plugins.Async
{
	/// <summary>
	/// The component on the one global game object that runs the plug-in's coroutines on the
	/// engine's frames.
	/// </summary>
	public sealed class UnitySynchronizationContext : MonoBehaviour
	{
		private static UnitySynchronizationContext instance;

		/// <summary>
		/// Returns the global game object, creating it on the first call (or after it was destroyed).
		/// </summary>
		public static GameObject GetGlobalObject()
		{
			return GetInstance().gameObject;
		}

		internal static UnitySynchronizationContext GetInstance()
		{
			if (instance == null) instance = new GameObject("UnitySynchronizationContext").AddComponent<UnitySynchronizationContext>();
			return instance;
		}
	}
}
