/*
 * Applies fade alpha and color to a texture, switching the texture off instead of drawing it when
 * alpha is below 0.05 or above 1.0.
 */
using System;
using UnityEngine;
using SydeRel;



namespace Selsatia.Common.Loading
{
	[Serializable]
	public sealed class FadeUI
	{
		[SerializeField] private TextureUI mTextureUI;

		public bool IsActive => mTextureUI == null ? false : mTextureUI.Active;

		public void SetAlpha( float alpha )
		{
			// For example 0.03 deactivates the texture and skips the alpha write; 0.5 activates it
			// and sets 0.5.
			var isActive = 0.05f <= alpha && alpha <= 1.0f;
			mTextureUI.Active = isActive; if( !isActive ) return;
			mTextureUI.Alpha = alpha;
		}

		public void ChangeColor( Color color )
		{
			mTextureUI.Color = color;
		}

		// LoadingManagerのSetActiveでは、フェード機能だけ止めたくて設置
		// 全てのSetActiveを見直すのは問題が大きいかもしれないので設置
		public void SetEnabled( bool isActive )
		{
			mTextureUI.SetEnabled( isActive );
		}
	}
}
