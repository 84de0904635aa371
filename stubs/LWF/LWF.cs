// Stand-in for LWF (Flash-animation renderer for Unity): the player object, its data, renderers and
// resource cache as the project's wrappers use them. Nothing is read or drawn: a loaded animation has the
// stand-in's stage size and length, and a played movie runs for its frame count over frame time, then
// stops and calls the event handlers the wrappers set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

namespace LWF
{
	public delegate void EventHandler(Movie movie, Button button);

	/// <summary>Data of a loaded animation. The file is not parsed, so it names no events, labels or strings.</summary>
	public class Data
	{
		public class Event { public int stringId; }
		public class Label { public int stringId; }

		/// <summary>The stage the project's animations are made for (1024x576), 30 frames a second, one second long.</summary>
		public const float STAGE_WIDTH = 1024f, STAGE_HEIGHT = 576f;
		public const int FRAME_RATE = 30, FRAME_COUNT = 30;

		public readonly string name;
		public Event[] events = new Event[0];
		public Label[] labels = new Label[0];
		public string[] strings = new string[0];
		public float width = STAGE_WIDTH, height = STAGE_HEIGHT;
		public int frameRate = FRAME_RATE, frameCount = FRAME_COUNT;

		public Data(string name) { this.name = name; }
	}

	public class LWF
	{
		public readonly Data data;

		public LWF(Data data) { this.data = data; }

		public float width { get { return data.width; } }
		public float height { get { return data.height; } }
	}

	public class Movie
	{
		public readonly LWF lwf;
		public readonly string name;

		public Movie(LWF lwf, string name) { this.lwf = lwf; this.name = name; }
	}

	public class Button { }

	public class Matrix
	{
		public float scaleX = 1f, scaleY = 1f, skew0, skew1, translateX, translateY;
	}

	public class ColorTransform
	{
		public class Channels
		{
			public float red, green, blue, alpha;

			public Channels(float r, float g, float b, float a) { red = r; green = g; blue = b; alpha = a; }
		}

		public Channels multi;
		public Channels add;

		public ColorTransform() : this(1f, 1f, 1f, 1f, 0f, 0f, 0f, 0f) { }

		public ColorTransform(float mr, float mg, float mb, float ma, float ar, float ag, float ab, float aa)
		{
			multi = new Channels(mr, mg, mb, ma);
			add = new Channels(ar, ag, ab, aa);
		}
	}

	/// <summary>Draws one object of an animation; here it only receives the calls.</summary>
	public class Renderer
	{
		protected LWF mLWF;

		public Renderer(LWF lwf) { mLWF = lwf; }

		public virtual void Update(Matrix matrix, ColorTransform colorTransform) { }

		public virtual void Destruct() { }
	}

	public class TextRenderer : Renderer
	{
		public TextRenderer(LWF lwf) : base(lwf) { }
	}

	/// <summary>An object of the animation drawn by the project's own code.</summary>
	public class ProgramObject
	{
		public readonly LWF lwf;
		public readonly string name;

		public ProgramObject(LWF lwf, string name) { this.lwf = lwf; this.name = name; }
	}

	public class Bitmap { }
	public class BitmapEx { }
	public class Text { }
	public class Particle { }
}

namespace LWF.CombinedMeshRenderer
{
	public class CombinedMeshBuffer { }

	public class BitmapContext
	{
		public Material material;
	}

	/// <summary>Holds a draw context per texture; the stand-in loads no textures, so there are none.</summary>
	public class Factory
	{
		private BitmapContext[] m_bitmapContexts = new BitmapContext[0];
	}
}

namespace LWF.UnityRenderer
{
	public class Factory
	{
		/// <summary>The LWF matrix as a Unity matrix: scaled, y pointing up, height the stage's and z as given.</summary>
		public void ConvertMatrix(ref Matrix4x4 m, Matrix src, float scale, float z, int height)
		{
			m = Matrix4x4.identity;
			m[0, 0] = src.scaleX * scale;
			m[0, 1] = src.skew0 * scale;
			m[0, 3] = src.translateX * scale;
			m[1, 0] = -src.skew1 * scale;
			m[1, 1] = src.scaleY * scale;
			m[1, 3] = (height - src.translateY) * scale;
			m[2, 3] = z;
		}
	}

	/// <summary>Loaded animation data by path, shared by the players that use it.</summary>
	public class ResourceCache
	{
		private static ResourceCache sInstance;

		private readonly Dictionary<string, Data> mData = new Dictionary<string, Data>();
		private readonly Dictionary<string, int> mRefCount = new Dictionary<string, int>();

		public static ResourceCache SharedInstance() { return sInstance ?? (sInstance = new ResourceCache()); }

		public Data LoadLWFData(string path)
		{
			if (!mData.TryGetValue(path, out Data data)) mData[path] = data = new Data(path);
			mRefCount[path] = (mRefCount.TryGetValue(path, out int n) ? n : 0) + 1;
			return data;
		}

		public void UnloadLWFData(string path)
		{
			if (mRefCount.TryGetValue(path, out int n)) mRefCount[path] = Math.Max(0, n - 1);
		}

		/// <summary>Drops every cached entry.</summary>
		public void UnloadAll()
		{
			mData.Clear();
			mRefCount.Clear();
		}

		/// <summary>Drops the entries no player uses any more.</summary>
		public void UnloadAllCustom()
		{
			foreach (string path in mRefCount.Where(p => p.Value == 0).Select(p => p.Key).ToArray())
			{
				mData.Remove(path);
				mRefCount.Remove(path);
			}
		}

		public string Dump()
		{
			var sb = new StringBuilder();
			foreach (var p in mData) sb.AppendLine(p.Key + " refs:" + (mRefCount.TryGetValue(p.Key, out int n) ? n : 0));
			return sb.ToString();
		}
	}
}
