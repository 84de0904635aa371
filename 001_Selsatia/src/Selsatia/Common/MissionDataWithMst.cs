using System;
using System.Collections.Generic;
using LordaNia;

namespace Selsatia.Common
{
	using Settings;
	using Users;

	/// <summary>
	/// ミッションデータ.
	/// </summary>
	public sealed class MissionDataWithMst
	{
		/// <summary>
		/// データ.
		/// </summary>
		MissionData mData;

		/// <summary>
		/// マスター.
		/// </summary>
		ClMissionMst mMst;

		/// <summary>
		/// 獲得報酬マスター
		/// </summary>
		ClMissionRewardMst[] mRewardMstList;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name="data"></param>
		public MissionDataWithMst( MissionData data )
		{
			// Set also resolves the mission and reward masters, so they always match mission_id.
			Set( data );
		}

		/// <summary>
		/// 獲得報酬マスターを取得します。
		/// </summary>
		public IList<ClMissionRewardMst> RewardMstList
		{
			get { return mRewardMstList; }
		}


		/// <summary>
		/// ミッションIDを取得します。
		/// </summary>
		public uint MissionId
		{
			get { return mData.mission_id; }
		}

		/// <summary>
		/// 進捗を取得します。
		/// </summary>
		public uint Progress
		{
			get { return mData.progress; }
		}

		/// <summary>
		/// 進捗最大値を取得します。
		/// </summary>
		public uint ProgressMax
		{
			get { return mData.progress_max; }
		}

		/// <summary>
		/// 進捗の範囲を取得します。
		/// </summary>
		public Range ProgressRange
		{
			get { return new Range( this.Progress, this.ProgressMax ); }
		}

		/// <summary>
		/// ミッション終了時刻を取得します。
		/// </summary>
		public string MissionEndTime
		{
			get { return mData.mission_end_time; }
		}

		/// <summary>
		/// 無期限かどうかを取得します。
		/// </summary>
		public bool IsIndefinite
		{
			// An end time of "0" marks a mission with no deadline; the time-based members check
			// this before using the date.
			get { return MissionEndTime == "0"; }
		}

		/// <summary>
		/// 無期限でないかどうかを取得します。
		/// </summary>
		public bool IsNotIndefinite
		{
			get { return !IsIndefinite; }
		}

		/// <summary>
		/// 新規かどうかを取得します。
		/// </summary>
		public bool IsNew
		{
			get { return !IsRead; }
		}

		/// <summary>
		/// 新規でないかどうかを取得します。
		/// </summary>
		public bool IsNotNew
		{
			get { return !IsNew; }
		}

		/// <summary>
		/// クリアしているかどうかを取得します。
		/// </summary>
		public bool IsClear
		{
			// A ProgressMax of 0 counts as cleared at once; progress 3 of 5 is not cleared, 5 of 5
			// is.
			get { return ProgressMax <= Progress; }
		}

		/// <summary>
		/// クリアしていないかどうかを取得します。
		/// </summary>
		public bool IsNotClear
		{
			get { return !IsClear; }
		}

		/// <summary>
		/// 概要を取得します。
		/// </summary>
		public string Summary
		{
			get { return GetSummary(); }
		}

		/// <summary>
		/// 詳細を取得します。
		/// </summary>
		public string Detail
		{
			get { return mMst.Detail; }
		}

		/// <summary>
		/// ミッションタイプを取得します。
		/// </summary>
		public MISSION_TYPE MissionType
		{
			get { return mMst.MissionType; }
		}

		/// <summary>
		/// ミッションリードタイプを取得します。
		/// </summary>
		public MISSION_LEAD_TYPE MissionLeadType
		{
			get { return mMst.MissionLeadType; }
		}

		/// <summary>
		/// 施設カテゴリを取得します。
		/// </summary>
		public BUILDING_CATEGORY BuildingCategory
		{
			get { return mMst.BuildingCategory; }
		}

		/// <summary>
		/// 報酬受取済みかどうかを取得します。
		/// </summary>
		public bool IsRecvReward
		{
			get { return mData.is_recv_reward == 1; }
		}

		/// <summary>
		/// 報酬受取済みでないかどうかを取得します。
		/// </summary>
		public bool IsNotRecvReward
		{
			get { return !IsRecvReward; }
		}

		/// <summary>
		/// 表示するID
		/// </summary>
		public int SortId
		{
			get { return mMst.SortId; }
		}

		/// <summary>
		/// ミッション終了時刻をDateTime形式で取得します。
		/// </summary>
		public DateTime MissionEndTimeDt
		{
			// The "0" check must come first: "0" would not parse as a date, and indefinite
			// missions get default(DateTime).
			get { return IsIndefinite ? default(DateTime) : DateTime.Parse( MissionEndTime ); }
		}

		/// <summary>
		/// ミッションが読了済みかどうかを取得します。
		/// </summary>
		public bool IsRead
		{
			// Cleared and daily missions always count as read, so they never show as new, whatever
			// is_read says.
			get { return IsClear || MissionType == MISSION_TYPE.DAILY || mData.is_read == 1; }
		}

		/// <summary>
		/// 有効かどうかを取得します。
		/// </summary>
		public bool IsValid
		{
			// default(DateTime) is never later than now, so indefinite missions need the explicit
			// IsIndefinite term.
			get { return ( MngServerInfo.DateTimeNow < MissionEndTimeDt ) || IsIndefinite; }
		}

		/// <summary>
		/// 無効かどうかを取得します。
		/// </summary>
		public bool IsInvalid
		{
			get { return !IsValid; }
		}

		/// <summary>
		/// ミッションの残り時間を取得します。
		/// </summary>
		public TimeSpan RemainingTime
		{
			get { return MngServerInfo.OffsetTimeSpanInvOrDefault( MissionEndTimeDt ); }
		}

		/// <summary>
		/// ミッションの残り時間を表示するかどうか
		/// </summary>
		public bool IsDispRemainingTime
		{
			get { return IsNotIndefinite && IsNotRecvReward; }
		}

		#region Public

		/// <summary>
		/// データをセットします。
		/// </summary>
		/// <param name="data"></param>
		public void Set( MissionData data )
		{
			uint missionId = data.mission_id;

			mData = data;
			mMst = ClMissionTable.Find( missionId );
			mRewardMstList = ClMissionRewardTable.FindAllAtMissionId( ClMissionRewardTable.Items, missionId );
		}

		/// <summary>
		/// 獲得をマークします。
		/// </summary>
		public void Acquire()
		{
			// Marks the mission locally without waiting for a notify; setting is_read as well
			// keeps it from showing as new.
			mData.is_read = 1;
			mData.is_recv_reward = 1;
		}

		#endregion

		#region Private

		/// <summary>
		/// 概要を取得します。
		/// </summary>
		/// <returns></returns>
		string GetSummary()
		{
			string gmColor = IsClear ? MissionSettings.GMColorClear : MissionSettings.GMColorNotClear;
			// Master text uses <color>...</color>; the opening tag becomes the clear or not-clear
			// color and the closing tag becomes "[-]".
			return mMst.Summary.Replace( "<color>", gmColor ).Replace( "</color>", "[-]" );
		}

		#endregion

	}

}
