using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// プロフィールのメンバープレートエフェクト設定オブジェクト
	/// </summary>
	public sealed class _MemberPlateEffectSettings : ScriptableObject
	{
		/// <summary>
		/// スプライト名のフォーマット
		/// </summary>
		[Label("スプライト名のフォーマット")]
		public string SpriteNameFormat;

		/// <summary>
		/// スプライトの枚数
		/// </summary>
		[Label("スプライトの枚数")]
		public int SpriteCount;

		/// <summary>
		/// アニメーション時間
		/// </summary>
		[Label("アニメーション時間")]
		public float Duration;
	}
}
