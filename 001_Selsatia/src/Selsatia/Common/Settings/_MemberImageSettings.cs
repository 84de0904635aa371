using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// プロフィールのメンバー画像設定オブジェクト
	/// </summary>
	public sealed class _MemberImageSettings : ScriptableObject
	{
		/// <summary>
		/// スプライトの枚数
		/// </summary>
		[Label("スプライトの枚数")]
		public int SpriteCount;

		/// <summary>
		/// スプライトの幅
		/// </summary>
		[Label("スプライトの幅")]
		public float SpriteWidth;

		/// <summary>
		/// アニメーション時間
		/// </summary>
		[Label("アニメーション時間")]
		public float Duration;
	}
}
