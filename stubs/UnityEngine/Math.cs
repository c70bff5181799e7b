// Stand-in for the Unity engine (a host program, not rebuilt here): vectors, colours and the maths
// helpers that the game's scripts call.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z = 0)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);

		public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y);

		public override string ToString () => string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector2 (Vector3 v) => new Vector2 (v.x, v.y);

		// Length 1, or zero for a vector too short to have a direction.
		public void Normalize ()
		{
			float length = (float)Math.Sqrt (x * x + y * y);
			x = length > 1e-5f ? x / length : 0;
			y = length > 1e-5f ? y / length : 0;
		}

		public override string ToString () => string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", x, y);
	}

	public struct Quaternion
	{
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a = 1)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black => new Color (0, 0, 0);
		public static Color red => new Color (1, 0, 0);
	}

	public static class Mathf
	{
		public static float Floor (float f) => (float)Math.Floor (f);

		public static int FloorToInt (float f) => (int)Math.Floor (f);

		public static float Clamp (float value, float min, float max) => value < min ? min : value > max ? max : value;
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		// The upper bound is left out.
		public static int Range (int min, int max) => max > min ? random.Next (min, max) : min;

		// Both bounds can come.
		public static float Range (float min, float max) => min + (max - min) * random.Next (0x1000001) / 0x1000000;
	}
}
