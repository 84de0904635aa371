/*
 * Exposes the sprite name format, sprite count and loop period for the member screen's plate
 * effect. They come from the asset named "MemberPlateEffectSettings", loaded once on first access.
 */
using UnityEngine;

/// <summary>
/// メンバー表示画面で表示するプレートエフェクトに使われる設定ファイルを扱う静的クラス.
/// エディタで出来ない調整はこのファイルでの定数調整になる.
/// 扱う設定ファイルのクラス _MemberPlateEffectSettings
/// </summary>
namespace Selsatia.Common.Settings
{
	public static class MemberPlateEffectSettings 
	{
		static readonly _MemberPlateEffectSettings _instance; 		/// プロパティの実態

		/// -- コンストラクタ --
		static MemberPlateEffectSettings()
		{
			_instance = Resources.Load<_MemberPlateEffectSettings>("MemberPlateEffectSettings");
		}
			
		/// <summary>
		/// Returned unformatted; this class fills in no placeholders.
		/// </summary>
		public static string SpriteNameFormat{ get{ return _instance.SpriteNameFormat; } }						/// スプライト名のパスフォーマット
		public static int SpriteCount{ get{ return _instance.SpriteCount; } }									/// 象嵌スプライトの数
		public static float Duration{ get{ return _instance.Duration; } }										/// アニメーションのループの周期
	}
}
