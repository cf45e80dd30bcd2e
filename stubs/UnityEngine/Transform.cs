// Stand-in for Unity's Transform: parent and children, local position/rotation/scale and the
// world values worked out from them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		public Transform parent { get; private set; }
		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;
		public Int32 childCount { get { return children.Count; } }

		public Transform GetChild(Int32 index) { return children[index]; }

		public void SetParent(Transform newParent) { SetParent(newParent, true); }
		public void SetParent(Transform newParent, Boolean worldPositionStays)
		{
			var worldPosition = position;
			var worldRotation = rotation;
			if (parent != null) parent.children.Remove(this);
			parent = newParent;
			if (parent != null) parent.children.Add(this);
			// Only position and rotation are kept; localScale stays as set, while Unity also
			// adjusts local scale to keep the world scale.
			if (worldPositionStays)
			{
				position = worldPosition;
				rotation = worldRotation;
			}
		}

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.TransformPoint(localPosition); }
			set { localPosition = parent == null ? value : parent.InverseTransformPoint(value); }
		}
		public Quaternion rotation
		{
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		/// <summary>Local point to world space.</summary>
		public Vector3 TransformPoint(Vector3 point)
		{
			var world = localRotation * Vector3.Scale(localScale, point) + localPosition;
			return parent == null ? world : parent.TransformPoint(world);
		}
		/// <summary>World point to local space.</summary>
		public Vector3 InverseTransformPoint(Vector3 point)
		{
			var local = parent == null ? point : parent.InverseTransformPoint(point);
			var unrotated = Quaternion.Inverse(localRotation) * (local - localPosition);
			return new Vector3(unrotated.x / localScale.x, unrotated.y / localScale.y, unrotated.z / localScale.z);
		}
	}
}
