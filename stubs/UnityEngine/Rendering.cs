// Stand-in for Unity's engine (UnityEngine): cameras, renderers, materials, shaders, textures, projectors
// and fonts. Nothing is drawn: they are inert objects that keep the values set on them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TransparencySortMode { Default = 0, Perspective = 1, Orthographic = 2 }
	public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
	public enum TextureWrapMode { Repeat = 0, Clamp = 1 }
	public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

	public partial class Camera : Behaviour
	{
		public float orthographicSize { get; set; } = 5f;
		public bool orthographic { get; set; }
		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public float depth { get; set; }
		public int cullingMask { get; set; } = -1;
		public Color backgroundColor { get; set; }
		public TransparencySortMode transparencySortMode { get; set; }
		/// <summary>
		/// Read-only here and always the screen's width over height (1 when the height is 0),
		/// whereas Unity's Camera.aspect can also be set.
		/// </summary>
		public float aspect { get { return Screen.height > 0 ? (float)Screen.width / Screen.height : 1f; } }

		public static Camera main { get { return GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>(); } }

		/// <summary>Screen pixels to world space for an orthographic camera looking down +z (its own rotation ignored).</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float unit = Screen.height > 0 ? orthographicSize * 2f / Screen.height : 0f;
			Vector3 p = transform.position;
			return new Vector3(p.x + (position.x - Screen.width / 2f) * unit, p.y + (position.y - Screen.height / 2f) * unit, p.z + position.z);
		}

		/// <summary>World space to screen pixels, the inverse of <see cref="ScreenToWorldPoint"/>.</summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			float unit = orthographicSize > 0f ? Screen.height / (orthographicSize * 2f) : 0f;
			Vector3 p = transform.position;
			return new Vector3(Screen.width / 2f + (position.x - p.x) * unit, Screen.height / 2f + (position.y - p.y) * unit, position.z - p.z);
		}
	}

	public partial class Shader : Object
	{
		private static readonly Dictionary<string, Shader> sShaders = new Dictionary<string, Shader>();

		/// <summary>The shader of that name (one object per name).</summary>
		public static Shader Find(string name)
		{
			if (name == null) return null;
			// Any name gives a shader here, made on first request, whereas Unity's Shader.Find
			// returns null for a name it does not know.
			if (!sShaders.TryGetValue(name, out Shader s) || !s) sShaders[name] = s = new Shader { name = name };
			return s;
		}
	}

	public partial class Material : Object
	{
		private readonly Dictionary<string, object> mProperties = new Dictionary<string, object>();

		public Material(Shader shader) { this.shader = shader; name = shader?.name ?? ""; }
		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			renderQueue = source.renderQueue;
			shaderKeywords = (string[])source.shaderKeywords?.Clone();
			foreach (var p in source.mProperties) mProperties[p.Key] = p.Value;
		}

		public Shader shader { get; set; }
		public int renderQueue { get; set; } = 2000;
		public string[] shaderKeywords { get; set; } = new string[0];

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

		public void SetTexture(string propertyName, Texture texture) { mProperties[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { return mProperties.TryGetValue(propertyName, out object v) ? v as Texture : null; }
		public void SetColor(string propertyName, Color value) { mProperties[propertyName] = value; }
		public Color GetColor(string propertyName) { return mProperties.TryGetValue(propertyName, out object v) && v is Color c ? c : Color.white; }
		public void SetFloat(string propertyName, float value) { mProperties[propertyName] = value; }
		public float GetFloat(string propertyName) { return mProperties.TryGetValue(propertyName, out object v) && v is float f ? f : 0f; }
		public void SetVector(string propertyName, Vector4 value) { mProperties[propertyName] = value; }
		public Vector4 GetVector(string propertyName) { return mProperties.TryGetValue(propertyName, out object v) && v is Vector4 f ? f : Vector4.zero; }
		/// <summary>
		/// True only for names set on this material or copied from its source, whereas Unity
		/// answers from the properties its shader declares.
		/// </summary>
		public bool HasProperty(string propertyName) { return mProperties.ContainsKey(propertyName); }
	}

	public partial class Renderer : Component
	{
		private Material[] mMaterials = new Material[0];
		private bool mOwnCopies;

		public bool enabled { get; set; } = true;
		public int sortingOrder { get; set; }
		/// <summary>
		/// Only enabled and active here, whereas Unity's isVisible tells whether any camera
		/// currently sees the renderer.
		/// </summary>
		public bool isVisible { get { return enabled && gameObject != null && gameObject.activeInHierarchy; } }

		public Material sharedMaterial
		{
			get { return mMaterials.Length > 0 ? mMaterials[0] : null; }
			set { mMaterials = new[] { value }; mOwnCopies = false; }
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])mMaterials.Clone(); }
			set { mMaterials = (Material[])(value ?? new Material[0]).Clone(); mOwnCopies = false; }
		}

		/// <summary>This renderer's own copies of its materials, made on first use, as Unity does.</summary>
		public Material[] materials
		{
			get { OwnCopies(); return (Material[])mMaterials.Clone(); }
			set { sharedMaterials = value; mOwnCopies = true; }
		}

		public Material material
		{
			get { OwnCopies(); return mMaterials.Length > 0 ? mMaterials[0] : null; }
			set { sharedMaterial = value; mOwnCopies = true; }
		}

		private void OwnCopies()
		{
			if (mOwnCopies) return;
			mOwnCopies = true;
			for (int i = 0; i < mMaterials.Length; i++)
				if (mMaterials[i] != null) mMaterials[i] = new Material(mMaterials[i]) { name = mMaterials[i].name + " (Instance)" };
		}
	}

	public partial class MeshRenderer : Renderer { }

	public partial class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public TextureWrapMode wrapMode { get; set; }
	}

	public partial class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }

		/// <summary>Takes the size from a PNG header; other data leaves the texture as it is.</summary>
		public bool LoadImage(byte[] data)
		{
			// JPEG data returns false here, whereas Unity's LoadImage decodes JPEG as well as PNG.
			if (data == null || data.Length < 24 || data[0] != 0x89 || data[1] != (byte)'P') return false;
			width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
			height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			return true;
		}

		/// <summary>
		/// Does nothing here, whereas Unity uploads changed pixels to the GPU.
		/// </summary>
		public void Apply() { }
	}

	public partial class Projector : Behaviour
	{
		public float nearClipPlane { get; set; } = 0.1f;
		public float farClipPlane { get; set; } = 100f;
		public float fieldOfView { get; set; } = 60f;
		public float orthographicSize { get; set; } = 10f;
		public bool orthographic { get; set; }
		public Material material { get; set; }
	}

	public partial class Font : Object
	{
		public Material material { get; set; }
		public string[] fontNames { get; set; } = new string[0];
	}
}
