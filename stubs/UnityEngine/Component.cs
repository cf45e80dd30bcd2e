// Stand-ins for Unity's Component, Behaviour and MonoBehaviour. EngineLoop calls Awake, Start,
// Update and OnDestroy by name, as Unity does, and runs the coroutines started here.
using System;
using System.Collections;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
		public void SendMessage(String methodName) { gameObject.SendMessage(methodName); }
		public void SendMessage(String methodName, System.Object value) { gameObject.SendMessage(methodName, value); }
	}

	public class Behaviour : Component
	{
		public Boolean enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) { return EngineLoop.StartCoroutine(this, routine); }
		public void StopAllCoroutines() { EngineLoop.StopCoroutines(this); }
	}

	/// <summary>A running coroutine; another coroutine may yield it to wait for its end.</summary>
	public sealed class Coroutine
	{
		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.stack.Push(routine); }
		internal readonly MonoBehaviour owner;
		internal readonly System.Collections.Generic.Stack<IEnumerator> stack = new System.Collections.Generic.Stack<IEnumerator>();
		internal System.Object waitingFor;
		internal Boolean done;
	}

	public class YieldInstruction { }

	/// <summary>Waits the given seconds of game time (Time.time).</summary>
	public sealed class WaitForSeconds : YieldInstruction
	{
		public WaitForSeconds(Single seconds) { this.seconds = seconds; }
		internal readonly Single seconds;
	}
}
