/*
 * Hands out ILog instances that write to the engine's console, each message prefixed with the
 * type's short name in brackets, e.g. "[Foo] started".
 */
using Evrino.MadDogs;
using System;

namespace Assets.Plugins.Logs
{
	/// <summary>
	/// Gives logs that write through the engine's <see cref="UnityEngine.Debug"/>.
	/// </summary>
	public sealed class UnityLogManager
	{
		public static readonly UnityLogManager Default = new UnityLogManager();

		public ILog GetLogger(Type type)
		{
			return new UnityLog(type.Name);
		}

		private sealed class UnityLog : ILog
		{
			private readonly String name;

			public UnityLog(String name) { this.name = name; }

			public void Debug(String message) { UnityEngine.Debug.Log("[" + this.name + "] " + message); }
			public void Warn(String message) { UnityEngine.Debug.LogWarning("[" + this.name + "] " + message); }
			/// <summary>
			/// Formats first and then goes through Warn, so it gets the same prefix.
			/// </summary>
			public void WarnFormat(String format, params Object[] args) { this.Warn(String.Format(format, args)); }
		}
	}
}
