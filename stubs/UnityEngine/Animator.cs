// Stand-in for Unity's Animator and RuntimeAnimatorController: no animation graph is run here.
// The animator keeps, per layer, the state last played (its name hash and normalized time);
// setting a controller resets every layer to the entry state (hash 0). Triggers and bools are
// kept as set; animation events are fired by the host through SendMessage.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class RuntimeAnimatorController : Object
	{
		/// <summary>The host's way to load the controller asset: its name and its number of layers.</summary>
		public RuntimeAnimatorController(String name, Int32 layerCount = 1)
		{
			this.name = name;
			this.layerCount = layerCount;
		}

		internal readonly Int32 layerCount;
	}

	public struct AnimatorStateInfo
	{
		public Int32 shortNameHash { get; internal set; }
		public Single normalizedTime { get; internal set; }
	}

	public class Animator : Behaviour
	{
		private RuntimeAnimatorController controller;
		private readonly Dictionary<Int32, AnimatorStateInfo> states = new Dictionary<Int32, AnimatorStateInfo>();
		private readonly HashSet<Int32> triggers = new HashSet<Int32>();
		private readonly Dictionary<Int32, Boolean> bools = new Dictionary<Int32, Boolean>();

		public RuntimeAnimatorController runtimeAnimatorController
		{
			get { return controller; }
			set { controller = value; states.Clear(); triggers.Clear(); }
		}

		public Int32 layerCount { get { return controller == null ? 0 : controller.layerCount; } }

		public static Int32 StringToHash(String name)
		{
			unchecked
			{
				var hash = (Int32)2166136261;
				foreach (var c in name) hash = (hash ^ c) * 16777619;
				return hash;
			}
		}

		public void SetTrigger(String name) { triggers.Add(StringToHash(name)); }
		public void SetBool(String name, Boolean value) { bools[StringToHash(name)] = value; }

		public void Play(String stateName, Int32 layer, Single normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
		public void Play(Int32 stateNameHash, Int32 layer, Single normalizedTime)
		{
			states[layer] = new AnimatorStateInfo { shortNameHash = stateNameHash, normalizedTime = normalizedTime };
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(Int32 layerIndex)
		{
			AnimatorStateInfo info;
			return states.TryGetValue(layerIndex, out info) ? info : new AnimatorStateInfo();
		}
	}
}
