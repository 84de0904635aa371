using System;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A sprite of an atlas on screen (the NGUI sprite on the object).
	/// </summary>
	[Serializable]
	public class SpriteUI : UIBase
	{
		public SpriteUI()
		{
		}

		public SpriteUI(GameObject gameObject)
			: base(gameObject)
		{
		}

		public SpriteUI(GameObject parent, string path)
			: base(parent, path)
		{
		}

		protected UISprite Sprite
		{
			get { return GetOrAdd<UISprite>(); }
		}

		protected override UIWidget Widget
		{
			get { return Sprite; }
		}

		public string SpriteName
		{
			get { return Sprite.spriteName; }
		}

		public UIAtlas Atlas
		{
			get { return Sprite.atlas; }
			set { Sprite.atlas = value; }
		}

		public float FillAmount
		{
			get { return Sprite.fillAmount; }
			set { Sprite.fillAmount = value; }
		}

		public UIBasicSprite.Flip Flip
		{
			get { return Sprite.flip; }
			set { Sprite.flip = value; }
		}

		public void SetSpriteName(string spriteName)
		{
			Sprite.spriteName = spriteName;
		}

		/// <summary>Shows the sprite and sizes the widget to it.</summary>
		public void SetSpriteNameAndSnap(string spriteName)
		{
			SetSpriteName(spriteName);
			MakePixelPerfect();
		}

		/// <summary>Sizes the widget to its sprite, then scales it down to fit the size it had at first.</summary>
		public void MakePixelPerfectToDefaultSize()
		{
			var width = DefaultWidth;
			var height = DefaultHeight;
			MakePixelPerfect();
			if (Width <= 0 || Height <= 0)
			{
				return;
			}
			var scale = Mathf.Min(1f, Mathf.Min((float)width / Width, (float)height / Height));
			Width = (int)(Width * scale);
			Height = (int)(Height * scale);
		}
	}
}
