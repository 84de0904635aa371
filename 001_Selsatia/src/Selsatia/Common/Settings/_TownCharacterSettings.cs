/*
 * Tuning values for town characters, serialized by Unity as public fields and grouped after TITLE_
 * flags. Start and target spots are row and column int pairs per case: Common, Info, PrevSugoroku
 * and Training. Timings are plain numbers whose unit is given only by a name suffix such as Hours
 * or Sec.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownCharacterSettings; loaded from Resources "TownCharacterSettings".
	/// </summary>
	public sealed class _TownCharacterSettings : ScriptableObject
	{
		public bool TITLE_DATA;
		/// <summary>
		/// CheckDefaultTimeHours and AddBalloonTimeSec are ints, unlike the float Time_ fields, so
		/// they hold whole numbers only.
		/// </summary>
		public int CheckDefaultTimeHours;
		public int AddBalloonTimeSec;
		public bool TITLE_START_POS;
		public int StartRow_Common;
		public int StartColumn_Common;
		public int StartRow_Info;
		public int StartColumn_Info;
		public int StartRow_PrevSugoroku;
		public int StartColumn_PrevSugoroku;
		public int StartRow_Training;
		public int StartColumn_Training;
		public float Scale;
		public bool TITLE_SHADOW;
		public Vector2 ShadowScale;
		public int TargetRow_Training;
		public int TargetColumn_Training;
		public bool TITLE_TIME;
		public float Time_Update_Interval_Sec;
		public float Time_Min_Wait_Sec;
		public float Time_Add_Wait_Sec;
		public float Time_Walk_Sec;
		public bool TITLE_REGRESS;
		public float RegressWaitTime;
		public bool TITLE_RUN;
		public float Run_Speed;
		public iTween.EaseType Run_EaseType;
		public bool TITLE_LEAVE;
		public float Leave_Distance;
		public float Leave_Time_Sec;
		public iTween.EaseType Leave_EaseType;
		public bool TITLE_AI;
		public float AI_Crossroads_Wait_Rate;
		public bool TITLE_BALLOON;
		public Vector2 Balloon_OffsetPos;
		public bool TITLE_SECRETARY;
		public int SecretaryPlaceCount;
		public bool TITLE_INFO_CHARA;
		public float InfoCharaIdleWaitTime;
	}
}
