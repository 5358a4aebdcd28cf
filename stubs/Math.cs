/*
 * Stand-in for the Unity engine, not Unity's code: Vector2, Vector3, Quaternion, Mathf, Color.
 */
using System;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 down { get { return new Vector2 (0, -1); } }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y); } }

		public static Vector2 operator * (Vector2 v, float d) {
			return new Vector2 (v.x * d, v.y * d);
		}

		public static implicit operator Vector3 (Vector2 v) {
			return new Vector3 (v.x, v.y, 0);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 v, float d) {
			return new Vector3 (v.x * d, v.y * d, v.z * d);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion (0, 0, 0, 1); } }

		// As in Unity: about z, then x, then y, in degrees.
		public static Quaternion Euler (float x, float y, float z) {
			return Axis (0, 1, 0, y) * Axis (1, 0, 0, x) * Axis (0, 0, 1, z);
		}

		static Quaternion Axis (float ax, float ay, float az, float degrees) {
			var half = degrees * Math.PI / 360;
			var s = (float)Math.Sin (half);
			return new Quaternion (ax * s, ay * s, az * s, (float)Math.Cos (half));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// Rotates the vector: v + 2w(q x v) + 2 q x (q x v).
		public static Vector3 operator * (Quaternion q, Vector3 v) {
			var cx = q.y * v.z - q.z * v.y;
			var cy = q.z * v.x - q.x * v.z;
			var cz = q.x * v.y - q.y * v.x;
			return new Vector3 (
				v.x + 2 * (q.w * cx + q.y * cz - q.z * cy),
				v.y + 2 * (q.w * cy + q.z * cx - q.x * cz),
				v.z + 2 * (q.w * cz + q.x * cy - q.y * cx));
		}
	}

	public static class Mathf {
		public static float Lerp (float a, float b, float t) {
			return a + (b - a) * Math.Clamp (t, 0, 1);
		}

		// Lerps along the shorter way round, for angles in degrees.
		public static float LerpAngle (float a, float b, float t) {
			var delta = ((b - a) % 360 + 360) % 360;
			if (delta > 180)
				delta -= 360;
			return a + delta * Math.Clamp (t, 0, 1);
		}
	}

	/// <summary>
	/// This Color has no fields, unlike Unity's, which holds r, g, b and a channels.
	/// </summary>
	public struct Color {
	}
}
