/*
 * Exposes two values, a flag and a banner texture path format, from the asset named
 * "GameEventSettings". The static constructor loads it once on first access, and reads throw if
 * the asset is missing.
 */
using UnityEngine;

/// <summary>
/// ゲームイベントで使われる設定ファイルを扱う静的クラス.
/// エディタで出来ない調整はこのファイルでの定数調整になる.
/// 扱う設定ファイルのクラス _GameEventSettings
/// </summary>
namespace Selsatia.Common.Settings
{
	public static class GameEventSettings 
	{
		static readonly _GameEventSettings _instance; 		/// プロパティの実態

		/// -- コンストラクタ --
		static GameEventSettings()
		{
			_instance = Resources.Load<_GameEventSettings>("GameEventSettings");
		}
			
		public static bool TITLE_COMMON{ get{ return _instance.TITLE_COMMON; } }										/// 文言
		public static string BannerTexturePathFormat{ get{ return _instance.BannerTexturePathFormat; } }  				/// バナー画像のパスフォーマット
	}
}
