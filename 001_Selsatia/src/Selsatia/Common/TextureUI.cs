using System;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A texture on screen (the NGUI texture on the object).
	/// </summary>
	[Serializable]
	public class TextureUI : UIBase
	{
		public TextureUI()
		{
		}

		public TextureUI(GameObject gameObject)
			: base(gameObject)
		{
		}

		public TextureUI(GameObject parent, string path)
			: base(parent, path)
		{
		}

		protected UITexture Texture
		{
			get { return GetOrAdd<UITexture>(); }
		}

		protected override UIWidget Widget
		{
			get { return Texture; }
		}

		public Material Material
		{
			get { return Texture.material; }
		}

		public void SetTexture(Texture texture)
		{
			Texture.mainTexture = texture;
		}

		/// <summary>Shows the texture and sizes the widget to it.</summary>
		public void SetTextureAndSnap(Texture texture)
		{
			SetTexture(texture);
			MakePixelPerfect();
		}
	}
}
