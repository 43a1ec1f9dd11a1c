// A stand-in for the Unity engine: vectors, rotations and rays, with Unity's conventions (degrees, Euler order z, x, y).
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public override string ToString() => $"({x:0.00}, {y:0.00})";
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up => new Vector3(0f, 1f, 0f);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public struct Quaternion
	{
		public float x;

		public float y;

		public float z;

		public float w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

		// Rotates about z, then x, then y, as Unity does.
		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(0f, 1f, 0f, y) * Axis(1f, 0f, 0f, x) * Axis(0f, 0f, 1f, z);
		}

		static Quaternion Axis(float ax, float ay, float az, float degrees)
		{
			float half = degrees * MathF.PI / 360f;
			float s = MathF.Sin(half);
			return new Quaternion(ax * s, ay * s, az * s, MathF.Cos(half));
		}

		public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Quaternion r = q * new Quaternion(v.x, v.y, v.z, 0f) * Inverse(q);
			return new Vector3(r.x, r.y, r.z);
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			float dot = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if (dot < 0f)
			{
				b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
				dot = -dot;
			}
			float wa = 1f - t;
			float wb = t;
			if (dot < 0.9995f)
			{
				float angle = MathF.Acos(dot);
				wa = MathF.Sin(wa * angle) / MathF.Sin(angle);
				wb = MathF.Sin(wb * angle) / MathF.Sin(angle);
			}
			Quaternion q = new Quaternion(wa * a.x + wb * b.x, wa * a.y + wb * b.y, wa * a.z + wb * b.z, wa * a.w + wb * b.w);
			float length = MathF.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / length, q.y / length, q.z / length, q.w / length);
		}

		// Degrees in 0..360, for the Euler order z, x, y.
		public Vector3 eulerAngles => new Vector3(
			Degrees(MathF.Asin(Math.Clamp(2f * (w * x - y * z), -1f, 1f))),
			Degrees(MathF.Atan2(2f * (w * y + x * z), 1f - 2f * (x * x + y * y))),
			Degrees(MathF.Atan2(2f * (w * z + x * y), 1f - 2f * (x * x + z * z))));

		static float Degrees(float radians) => (radians * 180f / MathF.PI % 360f + 360f) % 360f;
	}

	public struct Ray
	{
		public Vector3 origin;

		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	/// <summary>
	/// Carries no hit data, unlike Unity's RaycastHit, which reports the point, normal, distance
	/// and collider.
	/// </summary>
	public struct RaycastHit
	{
	}
}
