// Stand-in for Unity's engine (UnityEngine): the value types beyond Vector2/3 (Vector4, Color32, Rect,
// Matrix4x4, LayerMask, Hash128), random numbers and animation curves, computed for real.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Serializable]
	public partial struct Vector4 : IEquatable<Vector4>
	{
		public float x, y, z, w;

		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Vector4 zero { get { return new Vector4(0, 0, 0, 0); } }

		public static implicit operator Vector4(Vector3 v) { return new Vector4(v.x, v.y, v.z, 0f); }
		public static implicit operator Vector3(Vector4 v) { return new Vector3(v.x, v.y, v.z); }
		/// <summary>
		/// Equality here compares each component exactly, unlike Unity's Vector4 ==, which also
		/// counts vectors that differ by a tiny distance as equal.
		/// </summary>
		public static bool operator ==(Vector4 a, Vector4 b) { return a.Equals(b); }
		public static bool operator !=(Vector4 a, Vector4 b) { return !a.Equals(b); }

		public bool Equals(Vector4 o) { return x.Equals(o.x) && y.Equals(o.y) && z.Equals(o.z) && w.Equals(o.w); }
		public override bool Equals(object o) { return o is Vector4 v && Equals(v); }
		public override int GetHashCode() { return HashCode.Combine(x, y, z, w); }
		public override string ToString() { return string.Format("({0:F1}, {1:F1}, {2:F1}, {3:F1})", x, y, z, w); }
	}

	[Serializable]
	public partial struct Color32
	{
		public byte r, g, b, a;

		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static implicit operator Color32(Color c)
		{
			return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));
		}

		public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }

		private static byte ToByte(float f) { return (byte)Math.Round(Mathf.Clamp01(f) * 255f); }

		public override string ToString() { return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a); }
	}

	[Serializable]
	public partial struct Rect : IEquatable<Rect>
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public float xMin { get { return x; } set { width += x - value; x = value; } }
		public float yMin { get { return y; } set { height += y - value; y = value; } }
		public float xMax { get { return x + width; } set { width = value - x; } }
		public float yMax { get { return y + height; } set { height = value - y; } }
		public Vector2 position { get { return new Vector2(x, y); } }
		public Vector2 size { get { return new Vector2(width, height); } }
		public Vector2 center { get { return new Vector2(x + width / 2f, y + height / 2f); } }

		public bool Contains(Vector2 p) { return p.x >= xMin && p.x < xMax && p.y >= yMin && p.y < yMax; }

		public static bool operator ==(Rect a, Rect b) { return a.Equals(b); }
		public static bool operator !=(Rect a, Rect b) { return !a.Equals(b); }
		public bool Equals(Rect o) { return x.Equals(o.x) && y.Equals(o.y) && width.Equals(o.width) && height.Equals(o.height); }
		public override bool Equals(object o) { return o is Rect r && Equals(r); }
		public override int GetHashCode() { return HashCode.Combine(x, y, width, height); }
		public override string ToString() { return string.Format("(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height); }
	}

	/// <summary>A 4x4 matrix stored by rows and columns (m&lt;row&gt;&lt;column&gt;).</summary>
	[Serializable]
	public partial struct Matrix4x4
	{
		public float m00, m01, m02, m03;
		public float m10, m11, m12, m13;
		public float m20, m21, m22, m23;
		public float m30, m31, m32, m33;

		public static Matrix4x4 identity { get { return new Matrix4x4 { m00 = 1f, m11 = 1f, m22 = 1f, m33 = 1f }; } }

		public float this[int row, int column]
		{
			get { return this[row + column * 4]; }
			set { this[row + column * 4] = value; }
		}

		/// <summary>Column-major index, as Unity's.</summary>
		public float this[int index]
		{
			get
			{
				switch (index)
				{
					case 0: return m00; case 1: return m10; case 2: return m20; case 3: return m30;
					case 4: return m01; case 5: return m11; case 6: return m21; case 7: return m31;
					case 8: return m02; case 9: return m12; case 10: return m22; case 11: return m32;
					case 12: return m03; case 13: return m13; case 14: return m23; case 15: return m33;
					default: throw new IndexOutOfRangeException("Invalid matrix index!");
				}
			}
			set
			{
				switch (index)
				{
					case 0: m00 = value; break; case 1: m10 = value; break; case 2: m20 = value; break; case 3: m30 = value; break;
					case 4: m01 = value; break; case 5: m11 = value; break; case 6: m21 = value; break; case 7: m31 = value; break;
					case 8: m02 = value; break; case 9: m12 = value; break; case 10: m22 = value; break; case 11: m32 = value; break;
					case 12: m03 = value; break; case 13: m13 = value; break; case 14: m23 = value; break; case 15: m33 = value; break;
					default: throw new IndexOutOfRangeException("Invalid matrix index!");
				}
			}
		}

		public Vector4 GetColumn(int i) { return new Vector4(this[0, i], this[1, i], this[2, i], this[3, i]); }
		public Vector4 GetRow(int i) { return new Vector4(this[i, 0], this[i, 1], this[i, 2], this[i, 3]); }

		public Vector3 MultiplyPoint3x4(Vector3 p)
		{
			return new Vector3(m00 * p.x + m01 * p.y + m02 * p.z + m03, m10 * p.x + m11 * p.y + m12 * p.z + m13, m20 * p.x + m21 * p.y + m22 * p.z + m23);
		}
	}

	/// <summary>A set of layers as a bit mask; layer names are those given to <see cref="NameToLayer"/> in order.</summary>
	[Serializable]
	public partial struct LayerMask
	{
		private static readonly List<string> sNames = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
		private int mMask;

		public int value { get { return mMask; } set { mMask = value; } }

		public static implicit operator int(LayerMask mask) { return mask.mMask; }
		public static implicit operator LayerMask(int intVal) { return new LayerMask { mMask = intVal }; }

		/// <summary>The index of a named layer; a name not seen before takes the next free user layer (8 on), -1 when all 32 are taken.</summary>
		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			int i = sNames.IndexOf(layerName);
			if (i >= 0) return i;
			while (sNames.Count < 8) sNames.Add("");
			if (sNames.Count >= 32) return -1;
			// A name not yet known is given a new layer here, unlike Unity, which returns -1 for a
			// layer that is not set up in the project.
			sNames.Add(layerName);
			return sNames.Count - 1;
		}

		public static string LayerToName(int layer) { return layer >= 0 && layer < sNames.Count ? sNames[layer] : ""; }
	}

	/// <summary>A 128-bit version hash, written as 32 hex digits.</summary>
	[Serializable]
	public partial struct Hash128 : IEquatable<Hash128>
	{
		private ulong mHigh, mLow;

		public Hash128(ulong high, ulong low) { mHigh = high; mLow = low; }

		public bool isValid { get { return mHigh != 0 || mLow != 0; } }

		/// <summary>Reads 32 hex digits; anything shorter or not hex gives the empty hash.</summary>
		public static Hash128 Parse(string hashString)
		{
			if (hashString == null) return default(Hash128);
			string s = hashString.Trim().PadLeft(32, '0');
			if (s.Length != 32) return default(Hash128);
			try { return new Hash128(Convert.ToUInt64(s.Substring(0, 16), 16), Convert.ToUInt64(s.Substring(16), 16)); }
			catch (FormatException) { return default(Hash128); }
		}

		public override string ToString() { return mHigh.ToString("x16") + mLow.ToString("x16"); }

		public static bool operator ==(Hash128 a, Hash128 b) { return a.Equals(b); }
		public static bool operator !=(Hash128 a, Hash128 b) { return !a.Equals(b); }
		public bool Equals(Hash128 o) { return mHigh == o.mHigh && mLow == o.mLow; }
		public override bool Equals(object o) { return o is Hash128 h && Equals(h); }
		public override int GetHashCode() { return HashCode.Combine(mHigh, mLow); }
	}

	public static partial class Random
	{
		private static System.Random sRandom = new System.Random();

		/// <summary>
		/// A seed here starts a System.Random, so a given seed yields other numbers than the same
		/// seed gives in Unity.
		/// </summary>
		public static int seed { set { sRandom = new System.Random(value); } }

		/// <summary>An int in [min, max) (min when max is not above it).</summary>
		public static int Range(int min, int max) { return max <= min ? min : sRandom.Next(min, max); }

		/// <summary>A float in [min, max].</summary>
		public static float Range(float min, float max) { return min + (float)sRandom.NextDouble() * (max - min); }

		public static float value { get { return (float)sRandom.NextDouble(); } }
	}

	[Serializable]
	public partial struct Keyframe
	{
		public float time, value, inTangent, outTangent;

		public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; }
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
	}

	/// <summary>A curve through keys, evaluated as cubic Hermite segments (clamped outside the keys).</summary>
	[Serializable]
	public partial class AnimationCurve
	{
		public Keyframe[] keys = new Keyframe[0];

		public AnimationCurve() { }
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }

		public int length { get { return keys.Length; } }

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float t = timeEnd != timeStart ? (valueEnd - valueStart) / (timeEnd - timeStart) : 0f;
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, t), new Keyframe(timeEnd, valueEnd, t, 0f));
		}

		public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			return new AnimationCurve(new Keyframe(timeStart, valueStart), new Keyframe(timeEnd, valueEnd));
		}

		public float Evaluate(float time)
		{
			if (keys.Length == 0) return 0f;
			// Times before the first key and after the last always give the end keys' values here,
			// since the curve has no wrap modes; Unity's curve can loop or ping-pong outside its
			// keys when preWrapMode or postWrapMode asks for it.
			if (time <= keys[0].time) return keys[0].value;
			Keyframe last = keys[keys.Length - 1];
			if (time >= last.time) return last.value;
			for (int i = 0; i < keys.Length - 1; i++)
			{
				Keyframe a = keys[i], b = keys[i + 1];
				if (time > b.time) continue;
				float dt = b.time - a.time;
				if (dt <= 0f) return b.value;
				float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
				return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * dt * a.outTangent
					+ (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * dt * b.inTangent;
			}
			return last.value;
		}
	}
}
