// The one entry that Unity keeps internal: EngineLoop.RunFrame runs one frame of the stand-in
// engine (advances Time, calls Awake/Start/Update, steps coroutines, destroys what was destroyed).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineLoop
	{
		private static readonly List<Component> components = new List<Component>();
		private static readonly HashSet<Component> started = new HashSet<Component>();
		private static readonly List<Coroutine> coroutines = new List<Coroutine>();
		private static readonly List<Object> destroyQueue = new List<Object>();

		/// <summary>Runs one frame of <paramref name="deltaTime"/> seconds of game time.</summary>
		public static void RunFrame(Single deltaTime = 1f / 60f)
		{
			Time.deltaTime = deltaTime;
			// Game time grows by the fixed step given to each RunFrame, 1/60 s by default, not by
			// measured frame time as in Unity.
			Time.time += deltaTime;
			Time.frameCount++;
			foreach (var behaviour in Live())
			{
				if (started.Contains(behaviour) || !IsRunning(behaviour)) continue;
				started.Add(behaviour);
				var result = Call(behaviour, "Start");
				if (result is IEnumerator routine) StartCoroutine(behaviour, routine);
			}
			foreach (var behaviour in Live())
				if (started.Contains(behaviour) && IsRunning(behaviour)) Call(behaviour, "Update");
			foreach (var coroutine in coroutines.ToArray()) Step(coroutine);
			coroutines.RemoveAll(c => c.done);
			DestroyScheduled();
		}

		/// <summary>Runs frames until the condition holds or the frame count is used up; returns the condition.</summary>
		public static Boolean RunFramesUntil(Func<Boolean> condition, Int32 maxFrames = 10000, Single deltaTime = 1f / 60f)
		{
			for (var i = 0; i < maxFrames && !condition(); i++) RunFrame(deltaTime);
			return condition();
		}

		internal static void Register(Component component)
		{
			lock (components) components.Add(component);
			// Awake is called as soon as the component is added, even on an inactive game object,
			// where Unity waits until the object is activated.
			if (component is MonoBehaviour) Call(component, "Awake");
		}

		internal static void ScheduleDestroy(Object obj)
		{
			lock (destroyQueue) if (!obj.destroyScheduled) { obj.destroyScheduled = true; destroyQueue.Add(obj); }
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var coroutine = new Coroutine(owner, routine);
			coroutines.Add(coroutine);
			Step(coroutine);
			return coroutine;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (var coroutine in coroutines.Where(c => c.owner == (Object)owner || ReferenceEquals(c.owner, owner))) coroutine.done = true;
		}

		private static MonoBehaviour[] Live()
		{
			lock (components) return components.OfType<MonoBehaviour>().Where(b => !b.destroyed).ToArray();
		}

		private static Boolean IsRunning(MonoBehaviour behaviour)
		{
			return behaviour.enabled && behaviour.gameObject.activeInHierarchy;
		}

		private static System.Object Call(Component component, String methodName)
		{
			var method = GameObject.FindMethod(component.GetType(), methodName);
			if (method == null || method.GetParameters().Length != 0) return null;
			try { return method.Invoke(component, null); }
			catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); return null; }
		}

		private static void Step(Coroutine coroutine)
		{
			if (coroutine.done) return;
			// A coroutine stops here only when its owner is destroyed or its coroutines are
			// stopped, while Unity also stops an object's coroutines when the object is
			// deactivated.
			if (coroutine.owner.destroyed) { coroutine.done = true; return; }
			if (coroutine.waitingFor is WaitForSecondsUntil until)
			{
				if (Time.time < until.time) return;
			}
			else if (coroutine.waitingFor is Coroutine other)
			{
				if (!other.done) return;
			}
			coroutine.waitingFor = null;
			while (coroutine.stack.Count > 0)
			{
				var top = coroutine.stack.Peek();
				Boolean moved;
				try { moved = top.MoveNext(); }
				catch (Exception ex) { Debug.LogException(ex); coroutine.done = true; return; }
				if (!moved) { coroutine.stack.Pop(); continue; }
				switch (top.Current)
				{
					case null: return;
					case WaitForSeconds wait: coroutine.waitingFor = new WaitForSecondsUntil { time = Time.time + wait.seconds }; return;
					case Coroutine other: coroutine.waitingFor = other; return;
					case IEnumerator nested: coroutine.stack.Push(nested); continue;
					default: return;
				}
			}
			coroutine.done = true;
		}

		private static void DestroyScheduled()
		{
			Object[] batch;
			lock (destroyQueue) { batch = destroyQueue.ToArray(); destroyQueue.Clear(); }
			foreach (var obj in batch)
			{
				if (obj is GameObject gameObject) DestroyGameObject(gameObject);
				else if (obj is Component component) DestroyComponent(component);
				else obj.destroyed = true;
			}
		}

		private static void DestroyGameObject(GameObject gameObject)
		{
			if (gameObject.destroyed) return;
			foreach (var child in gameObject.transform.children.ToArray()) DestroyGameObject(child.gameObject);
			foreach (var component in gameObject.components.ToArray()) DestroyComponent(component);
			gameObject.transform.SetParent(null);
			gameObject.destroyed = true;
		}

		private static void DestroyComponent(Component component)
		{
			if (component.destroyed) return;
			if (component is MonoBehaviour) Call(component, "OnDestroy");
			component.destroyed = true;
			lock (components) components.Remove(component);
			started.Remove(component);
			coroutines.RemoveAll(c => ReferenceEquals(c.owner, component));
		}

		private sealed class WaitForSecondsUntil { public Single time; }
	}

	/// <summary>Game time, advanced by EngineLoop.RunFrame.</summary>
	public static class Time
	{
		public static Single time { get; internal set; }
		public static Single deltaTime { get; internal set; }
		public static Int32 frameCount { get; internal set; }
	}

	/// <summary>Writes to the console.</summary>
	public static class Debug
	{
		public static void Log(System.Object message) { Console.WriteLine(message); }
		public static void LogWarning(System.Object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(System.Object message) { Console.Error.WriteLine("Error: " + message); }
		public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }
	}
}
