/*
 * Exposes the digest screen's background music choices, result jingles and fade-out times. They
 * come from the asset named "DigestSoundSettings", loaded once by the static constructor on first
 * access.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// ダイジェストのサウンド用設定ファイルを扱う静的クラス.
	/// エディタで出来ない調整はこのファイルでの定数調整になる.
	/// 扱う設定ファイルのクラス _DigestSoundSettings
	/// </summary>
	public static class DigestSoundSettings 
	{
		static readonly _DigestSoundSettings _instance; 		/// プロパティの実態

		/// -- コンストラクタ --
		static DigestSoundSettings()
		{
			// If this returns null, every getter throws, including the enum ones, instead of
			// yielding a default enum value.
			_instance = Resources.Load<_DigestSoundSettings>("DigestSoundSettings");
		}
			
		public static BGM_TYPE PlayingBGM{	/// 試合中のBGM
			get{ return _instance.PlayingBGM; }
		}
		public static BGM_TYPE ResultBGM{	/// 試合結果のBGM
			get{ return _instance.ResultBGM; }
		}

		public static JINGLE_TYPE WinSE{ 	/// 勝利の効果音
			get{ return _instance.WinSE; }
		}
		public static JINGLE_TYPE LoseSE{	/// 敗北の効果音
			get{ return _instance.LoseSE; }
		}
		public static JINGLE_TYPE DrawSE{	/// 引き分けの効果音
			get{ return _instance.DrawSE; }
		}

		public static float PlayingBGMFadeOutTime{	/// 試合中の退場用BGMのフェードアウトする時間
			get{ return _instance.PlayingBGMFadeOutTime; }
		}
		public static float ResultBGMFadeOutTime{	/// 試合結果のBGMのフェードアウトする時間
			get{ return _instance.ResultBGMFadeOutTime; }
		}
	}
}
