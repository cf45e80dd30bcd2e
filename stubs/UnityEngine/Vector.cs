// Stand-ins for Unity's Vector2, Vector3, Quaternion, Color and Mathf: plain math.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public Single x, y;
		public Vector2(Single x, Single y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2(0, 0); } }
		public override String ToString() { return String.Format("({0:F2}, {1:F2})", x, y); }
	}

	public struct Vector3 : IEquatable<Vector3>
	{
		public Single x, y, z;
		public Vector3(Single x, Single y, Single z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(Single x, Single y) : this(x, y, 0) { }

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }

		public Single magnitude { get { return (Single)Math.Sqrt(x * x + y * y + z * z); } }
		public Vector3 normalized { get { var m = magnitude; return m > 1e-5f ? this / m : zero; } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, Single d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator *(Single d, Vector3 a) { return a * d; }
		public static Vector3 operator /(Vector3 a, Single d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
		public static Boolean operator ==(Vector3 a, Vector3 b) { return (a - b).magnitude < 1e-5f; }
		public static Boolean operator !=(Vector3 a, Vector3 b) { return !(a == b); }

		public static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
		public static Single Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }
		public static Single Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		public static Vector3 Lerp(Vector3 a, Vector3 b, Single t) { t = Mathf.Clamp01(t); return a + (b - a) * t; }
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, Single maxDistanceDelta)
		{
			var delta = target - current;
			var distance = delta.magnitude;
			return distance <= maxDistanceDelta || distance == 0 ? target : current + delta / distance * maxDistanceDelta;
		}

		/// <summary>
		/// Approximate here, through ==; Unity's Equals compares the components exactly, which
		/// keeps it consistent with GetHashCode.
		/// </summary>
		public Boolean Equals(Vector3 other) { return this == other; }
		public override Boolean Equals(System.Object obj) { return obj is Vector3 other && this == other; }
		public override Int32 GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() << 2 ^ z.GetHashCode() >> 2; }
		public override String ToString() { return String.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	public struct Quaternion
	{
		public Single x, y, z, w;
		public Quaternion(Single x, Single y, Single z, Single w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		/// <summary>Rotation by Euler angles in degrees, applied z, then x, then y (Unity's order).</summary>
		public static Quaternion Euler(Single ex, Single ey, Single ez)
		{
			return AngleAxis(ey, Vector3.up) * AngleAxis(ex, Vector3.right) * AngleAxis(ez, Vector3.forward);
		}
		public static Quaternion Euler(Vector3 euler) { return Euler(euler.x, euler.y, euler.z); }
		public static Quaternion AngleAxis(Single angle, Vector3 axis)
		{
			var half = angle * Mathf.Deg2Rad / 2;
			var n = axis.normalized;
			var s = (Single)Math.Sin(half);
			return new Quaternion(n.x * s, n.y * s, n.z * s, (Single)Math.Cos(half));
		}
		public static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }
		public static Single Dot(Quaternion a, Quaternion b) { return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w; }
		/// <summary>Angle in degrees between two rotations.</summary>
		public static Single Angle(Quaternion a, Quaternion b)
		{
			var dot = Math.Min(Math.Abs(Dot(a, b)), 1f);
			return dot > 0.999999f ? 0f : (Single)(Math.Acos(dot) * 2 * Mathf.Rad2Deg);
		}
		/// <summary>Turns from toward to by at most maxDegreesDelta degrees (spherical interpolation).</summary>
		public static Quaternion RotateTowards(Quaternion from, Quaternion to, Single maxDegreesDelta)
		{
			var angle = Angle(from, to);
			if (angle == 0f || maxDegreesDelta >= angle) return to;
			var t = maxDegreesDelta / angle;
			var dot = Dot(from, to);
			if (dot < 0) { to = new Quaternion(-to.x, -to.y, -to.z, -to.w); dot = -dot; }
			var theta = Math.Acos(Math.Min(dot, 1f));
			var a = (Single)(Math.Sin((1 - t) * theta) / Math.Sin(theta));
			var b = (Single)(Math.Sin(t * theta) / Math.Sin(theta));
			return new Quaternion(a * from.x + b * to.x, a * from.y + b * to.y, a * from.z + b * to.z, a * from.w + b * to.w);
		}

		public Vector3 eulerAngles
		{
			get
			{
				var sinX = 2 * (w * x - y * z);
				var ex = Math.Abs(sinX) >= 1 ? Math.Sign(sinX) * Math.PI / 2 : Math.Asin(sinX);
				var ey = Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
				var ez = Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
				return new Vector3(Mathf.Repeat((Single)ex * Mathf.Rad2Deg, 360), Mathf.Repeat((Single)ey * Mathf.Rad2Deg, 360), Mathf.Repeat((Single)ez * Mathf.Rad2Deg, 360));
			}
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var p = q * new Quaternion(v.x, v.y, v.z, 0) * Inverse(q);
			return new Vector3(p.x, p.y, p.z);
		}
		public override String ToString() { return String.Format("({0:F2}, {1:F2}, {2:F2}, {3:F2})", x, y, z, w); }
	}

	public struct Color
	{
		public Single r, g, b, a;
		public Color(Single r, Single g, Single b, Single a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color red { get { return new Color(1, 0, 0); } }
		public static Color green { get { return new Color(0, 1, 0); } }
		public override String ToString() { return String.Format("RGBA({0:F2}, {1:F2}, {2:F2}, {3:F2})", r, g, b, a); }
	}

	public static class Mathf
	{
		public const Single Deg2Rad = (Single)(Math.PI / 180);
		public const Single Rad2Deg = (Single)(180 / Math.PI);
		public static Single Clamp01(Single value) { return value < 0 ? 0 : value > 1 ? 1 : value; }
		public static Single Repeat(Single t, Single length) { return t - (Single)Math.Floor(t / length) * length; }
		public static Single Atan2(Single y, Single x) { return (Single)Math.Atan2(y, x); }
		public static Single Round(Single f) { return (Single)Math.Round(f); }
		public static Single Abs(Single f) { return Math.Abs(f); }
		public static Single Sqrt(Single f) { return (Single)Math.Sqrt(f); }
	}
}
