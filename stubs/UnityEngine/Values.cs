/*
 * A plain stand-in for the Unity engine, which can't be had here and is not rebuilt: the value
 * types the game's scripts use, with only the members they call.
 */
using System;

namespace UnityEngine
{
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

		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);

		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		/// <summary>
		/// Prints full float precision, unlike Unity, which rounds each component to a fixed number
		/// of decimals.
		/// </summary>
		public override string ToString() => FormattableString.Invariant($"({x}, {y}, {z})");
	}

	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// GUI coordinates: the origin at top-left.
	/// </summary>
	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;

		public override string ToString() => FormattableString.Invariant($"({x}, {y}, {width}, {height})");
	}

	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red => new Color(1f, 0f, 0f, 1f);

		public static Color blue => new Color(0f, 0f, 1f, 1f);

		public static Color white => new Color(1f, 1f, 1f, 1f);

		public static Color black => new Color(0f, 0f, 0f, 1f);

		/// <summary>
		/// Pure yellow here, unlike Unity, whose Color.yellow is (1, 0.92, 0.016, 1).
		/// </summary>
		public static Color yellow => new Color(1f, 1f, 0f, 1f);

		public static Color green => new Color(0f, 1f, 0f, 1f);

		public static Color gray => new Color(0.5f, 0.5f, 0.5f, 1f);

		public static Color cyan => new Color(0f, 1f, 1f, 1f);

		public static Color magenta => new Color(1f, 0f, 1f, 1f);

		public static Color clear => new Color(0f, 0f, 0f, 0f);

		/// <summary>
		/// Exact comparison here, unlike Unity, which treats nearly equal colours as equal.
		/// </summary>
		public static bool operator ==(Color lhs, Color rhs) => lhs.Equals(rhs);

		public static bool operator !=(Color lhs, Color rhs) => !lhs.Equals(rhs);

		public override bool Equals(object other) => other is Color c && r == c.r && g == c.g && b == c.b && a == c.a;

		public override int GetHashCode() => HashCode.Combine(r, g, b, a);

		public override string ToString() => FormattableString.Invariant($"RGBA({r}, {g}, {b}, {a})");
	}

	public struct WheelFrictionCurve
	{
		public float stiffness;

		public float extremumValue;

		public override string ToString() => FormattableString.Invariant($"stiffness {stiffness}, extremumValue {extremumValue}");
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	/// <summary>
	/// Screen coordinates: the origin at bottom-left.
	/// </summary>
	public struct Touch
	{
		public Vector2 position;

		public TouchPhase phase;
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}
}
