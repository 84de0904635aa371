/*
 * Exposes the digest screen's tuning values from the asset named "DigestSettings": card pickup
 * scaling, scoreboard layout, delays, per-result digest IDs and a debug ID. The static constructor
 * loads the asset once on first access. Each getter reads from it on every call, with no caching
 * or validation in between.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// ダイジェストで使われるプロパティを管理する静的クラス
	/// </summary>
	public static class DigestSettings 
	{
		/// <summary>
		/// Shared by all getters. It remains null if the load fails, after which each getter
		/// throws.
		/// </summary>
		static readonly _DigestSettings _instance; 		/// プロパティの実態

		/// コンストラクト
		static DigestSettings()
		{
			_instance = Resources.Load<_DigestSettings>("DigestSettings");
		}
			
		/// 共通
		public static bool TITLE_COMMON{ get{ return _instance.TITLE_COMMON; } }			/// 文言
		/// <summary>
		/// Pickup_From and Pickup_To are separate floats, and nothing here orders them, so the
		/// direction of the scaling is whatever the asset defines.
		/// </summary>
		public static float Pickup_From{ get{ return _instance.Pickup_From; } }				/// カードのスケール演出:移動
		public static float Pickup_To{ get{ return _instance.Pickup_To; } }					/// カードのスケール演出:目標値
		public static float Pickup_Time{ get{ return _instance.Pickup_Time; } }				/// カードのスケール演出:移動時間
		public static iTween.EaseType Pickup_EaseType{ get{ return _instance.Pickup_EaseType; } }	/// カードのスケール演出:イージングタイプ
		/// <summary>
		/// This is an iTween loop type, used together with the iTween ease type above.
		/// </summary>
		public static iTween.LoopType Pickup_LoopType{ get{ return _instance.Pickup_LoopType; } }	/// カードのスケール演出:ループタイプ

		public static float Pickup_OffsetX{ get{ return _instance.Pickup_OffsetX; } }		/// カードのスケール演出:カードを縦に表示するときのX補正値
		public static float Pickup_OffsetY{ get{ return _instance.Pickup_OffsetY; } }		/// カードのスケール演出:カードを縦に表示するときのY補正値

		public static float BGM_FadeOutTime{ get{ return _instance.BGM_FadeOutTime; } }		/// BGMがフェードアウトする時間
		
		/// スコアボード
		public static bool SCOREBOARD_COMMON{ get{ return _instance.SCOREBOARD_COMMON; } }	/// 文言
		/// <summary>
		/// An int, unlike the float begin and offset values that follow; mixing them in arithmetic
		/// converts it to float implicitly.
		/// </summary>
		public static int ScoreBoard_Width{ get{ return _instance.ScoreBoard_Width; } }		/// スコアボード:横幅
		public static float ScroeBoard_Begin{ get{ return _instance.ScroeBoard_Begin; } } 	/// スコアボードding用:物理値X
		public static float ScoreBoard_Offset{ get{ return _instance.ScoreBoard_Offset; } }	/// スコアボード:見た目が不自然なので補正
		public static float ScoreBoard_TotalScore_Normal_X{ get{ return _instance.ScoreBoard_TotalScore_Normal_X; } }	/// スコアボード:通常時の合計の補正X
		public static float ScoreBoard_TotalScore_Extra_X{ get{ return _instance.ScoreBoard_TotalScore_Extra_X; } }	/// スコアボード:使徒戦時の合計の補正X
		public static int ScoreBoard_Base_Normal_X{ get{ return _instance.ScoreBoard_Base_Normal_X; } }	
		public static int ScoreBoard_Base_Extra_X{ get{ return _instance.ScoreBoard_Base_Extra_X; } }
		
		/// ディレイ
		public static bool DEALY_COMMON{ get{ return _instance.DEALY_COMMON; } }			/// 文言
		public static float NextPlay_Delay{ get{ return _instance.NextPlay_Delay; } }		/// 次の試合表示までのdiray
		public static float VsTicker_Delay{ get{ return _instance.VsTicker_Delay; } }		/// VSチッカー表示までのdelay
		public static float Result_Delay{ get{ return _instance.Result_Delay; } }			/// 結果表示のdelay
		public static float Point_Delay{ get{ return _instance.Point_Delay; } }				/// 得点表示演出のdelay
		public static float CommonGameInfo_Delay{ get{ return _instance.CommonGameInfo_Delay; } }	/// 共通の試合情報(スコアボード、
		/// <summary>
		/// The iTweenValue is returned as the loaded asset exposes it; its contents are defined by
		/// that type, not here.
		/// </summary>
		public static iTweenValue PointFadeOut{ get{ return _instance.PointFadeOut; } }		/// ポイント表示:フェードアウト
		public static iTweenValue UIFade{ get{ return _instance.UIFade; } }					/// UI表示:フェードイン
		
		/// シーン共通
		public static bool SCENE_COMMON{ get{ return _instance.SCENE_COMMON; } }	/// 文言
		/// <summary>
		/// Each result maps to one ID read from the asset. This class does not check that the IDs
		/// differ.
		/// </summary>
		public static int WinDigestID{ get{ return _instance.WinDigestID; } }		/// 勝利時の演出ID
		public static int LoseDigestID{ get{ return _instance.LoseDigestID; } }		/// 敗北時の演出ID
		public static int DrawDigestID{ get{ return _instance.DrawDigestID; } }		/// 引き分け時の演出ID
		public static int IsTopLoseDigestID{ get{ return _instance.IsTopLoseDigestID; } }	/// 勝利時の上位敗北演出ID
		public static int BottomLoseDigestID{ get{ return _instance.BottomLoseDigestID; } }	/// 敗北時の下位敗北演出ID
		/// <summary>
		/// The array is handed back as the asset holds it, so an empty or null array reaches
		/// callers unchanged.
		/// </summary>
		public static int[] SayonaraDigsetIdList{ get{ return _instance.SayonaraDigsetIdList; } }	/// バイバイキングの演出IDリスト
		
		/// デバッグ
		public static bool DEBUG_COMMON{ get{ return _instance.DEBUG_COMMON; } }	/// 文言
		/// <summary>
		/// Read like every other value; no debug-build check in this class guards its use.
		/// </summary>
		public static int Debug_PlayDgiestId{ get{ return _instance.Debug_PlayDgiestId; } }	/// 再生するダイジェストID

	}
}
