// Stand-in for Unity's UnityEngine.Object: the engine is not rebuilt here. Destroy takes effect at
// the end of the frame (EngineLoop.RunFrame), and a destroyed object compares equal to null.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal Boolean destroyed;
		internal Boolean destroyScheduled;

		public String name { get; set; }

		public static Boolean operator ==(Object a, Object b)
		{
			var aNull = a is null || a.destroyed;
			var bNull = b is null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static Boolean operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator Boolean(Object value) { return value != null; }
		public override Boolean Equals(System.Object other) { return other is Object o ? this == o : other == null && destroyed; }
		public override Int32 GetHashCode() { return base.GetHashCode(); }
		public override String ToString() { return name ?? GetType().Name; }

		/// <summary>Marks the object for destruction at the end of the current frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj is null || obj.destroyed) return;
			EngineLoop.ScheduleDestroy(obj);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return Instantiate(original, null);
		}
		public static T Instantiate<T>(T original, Transform parent) where T : Object
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			if (original is GameObject gameObject)
				return (T)(Object)GameObject.Clone(gameObject, parent);
			if (original is Component component)
			{
				var copy = GameObject.Clone(component.gameObject, parent);
				return (T)(Object)copy.GetComponent(component.GetType());
			}
			var memberwiseClone = typeof(System.Object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
			return (T)memberwiseClone.Invoke(original, null);
		}
	}
}
