/*
 * Gathers town character parameters into static properties that read through to one asset loaded
 * from Resources at "TownCharacterSettings" the first time any member is touched. The sections
 * cover base data, grid start cells for several cases, shadow scale, a training target cell,
 * time-step waits, a regress wait, run and leave motion with iTween easing, an AI wait rate, a
 * balloon offset, a secretary place count and an info idle wait. Row and column values are plain
 * ints, and no bounds are checked here, so an out-of-grid value passes straight to the caller.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// 街キャラクターセッティング
	/// </summary>
	public static class TownCharacterSettings
	{
		private static readonly _TownCharacterSettings _instance;

		static TownCharacterSettings()
		{
    		_instance = Resources.Load<_TownCharacterSettings>("TownCharacterSettings");
		}

		/// <summary>
		/// 共通
		/// </summary>
		public static bool TITLE_DATA { get { return _instance.TITLE_DATA; } }
		/// <summary>
		/// These two values carry different unit suffixes, Hours and Sec. Comparing them needs a
		/// conversion; for example, 1 hour equals 3600 seconds.
		/// </summary>
		public static int CheckDefaultTimeHours { get { return _instance.CheckDefaultTimeHours; } }
		public static int AddBalloonTimeSec { get { return _instance.AddBalloonTimeSec; } }

		/// <summary>
		/// 開始ポジション
		/// </summary>
		public static bool TITLE_START_POS { get { return _instance.TITLE_START_POS; } }

		/// <summary>
		/// Each start case is a row and column pair exposed as two separate properties. Read both
		/// from the same case, since nothing ties them together.
		/// </summary>
		public static int StartRow_Common { get { return _instance.StartRow_Common; } }
		public static int StartColumn_Common { get { return _instance.StartColumn_Common; } }

		public static int StartRow_Info { get { return _instance.StartRow_Info; } }
		public static int StartColumn_Info { get { return _instance.StartColumn_Info; } }

		public static int StartRow_PrevSugoroku { get { return _instance.StartRow_PrevSugoroku; } }
		public static int StartColumn_PrevSugoroku { get { return _instance.StartColumn_PrevSugoroku; } }

		public static int StartRow_Training { get { return _instance.StartRow_Training; } }
		public static int StartColumn_Training { get { return _instance.StartColumn_Training; } }

		public static float Scale { get { return _instance.Scale; } }

		/// <summary>
		/// 影
		/// </summary>
		public static bool TITLE_SHADOW { get { return _instance.TITLE_SHADOW; } }
		public static Vector2 ShadowScale { get { return _instance.ShadowScale; } }

		/// <summary>
		/// トレーニング建物振り分け
		/// </summary>
		public static int TargetRow_Training { get { return _instance.TargetRow_Training; } }
		/// <summary>
		/// This pairs with TargetRow_Training above it; the block has no TITLE_ flag of its own.
		/// </summary>
		public static int TargetColumn_Training { get { return _instance.TargetColumn_Training; } }

		/// <summary>
		/// 時間セッティング
		/// </summary>
		public static bool TITLE_TIME { get { return _instance.TITLE_TIME; } }
		/// <summary>
		/// No ordering or sign is enforced between these time values.
		/// </summary>
		public static float Time_Update_Interval_Sec { get { return _instance.Time_Update_Interval_Sec; } }
		public static float Time_Min_Wait_Sec { get { return _instance.Time_Min_Wait_Sec; } }
		public static float Time_Add_Wait_Sec { get { return _instance.Time_Add_Wait_Sec; } }
		public static float Time_Walk_Sec { get { return _instance.Time_Walk_Sec; } }

		/// <summary>
		/// 回遊セッティング
		/// </summary>
		public static bool TITLE_REGRESS { get { return _instance.TITLE_REGRESS; } }
		public static float RegressWaitTime { get { return _instance.RegressWaitTime; } }

		/// <summary>
		/// RUNセッティング
		/// </summary>
		public static bool TITLE_RUN { get { return _instance.TITLE_RUN; } }
		public static float Run_Speed { get { return _instance.Run_Speed; } }
		public static iTween.EaseType Run_EaseType { get { return _instance.Run_EaseType; } }

		/// <summary>
		/// LEAVEセッティング
		/// </summary>
		public static bool TITLE_LEAVE { get { return _instance.TITLE_LEAVE; } }
		public static float Leave_Distance { get { return _instance.Leave_Distance; } }
		public static float Leave_Time_Sec { get { return _instance.Leave_Time_Sec; } }
		public static iTween.EaseType Leave_EaseType { get { return _instance.Leave_EaseType; } }

		/// <summary>
		/// AI
		/// </summary>
		public static bool TITLE_AI { get { return _instance.TITLE_AI; } }
		/// <summary>
		/// This float is returned as is. Any meaning as a 0-to-1 chance or a multiplier is decided
		/// by its user, not here.
		/// </summary>
		public static float AI_Crossroads_Wait_Rate { get { return _instance.AI_Crossroads_Wait_Rate; } }

		/// <summary>
		/// 吹き出し
		/// </summary>
		public static bool TITLE_BALLOON { get { return _instance.TITLE_BALLOON; } }
		public static Vector2 Balloon_OffsetPos { get { return _instance.Balloon_OffsetPos; } }

		/// <summary>
		/// 秘書
		/// </summary>
		public static bool TITLE_SECRETARY { get { return _instance.TITLE_SECRETARY; } }
		public static int SecretaryPlaceCount { get { return _instance.SecretaryPlaceCount; } }

		/// <summary>
		/// 情報待機
		/// </summary>
		public static bool TITLE_INFO_CHARA { get { return _instance.TITLE_INFO_CHARA; } }
		public static float InfoCharaIdleWaitTime { get { return _instance.InfoCharaIdleWaitTime; } }
	}
}
