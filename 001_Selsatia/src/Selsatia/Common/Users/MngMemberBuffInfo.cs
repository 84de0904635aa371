/*
 * Keeps the list of per-member event entries received from the server, each paired with its client
 * master row. Set rebuilds the list from a notify, Add appends one entry, and Init or Clear
 * empties it. The Is flags check whether any entry has a given master effect type, and
 * GetMemberBuffData looks up an entry by member id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using SydeRel;

namespace Selsatia.Common.Users
{
    #region Class

    /// <summary>
    /// 選手のイベント情報
    /// </summary>
	public class MemberBuffData
	{
		public readonly CharaEventData Data;
		public readonly ClCharaEventMst Mst;
		/// <summary>
		/// Copies the incoming data with the CharaEventData copy constructor, then looks up the
		/// master row by the copy's chara_event_id.
		/// </summary>
		public MemberBuffData(CharaEventData data)
		{
			Data = new CharaEventData(data);

			//ClientMaster に存在しなかったら、エラーになるが、サーバの責任なので、見ていない
			Mst = ClCharaEventTable.Find(Data.chara_event_id);
		}
    }

    #endregion

    #region Static

    /// <summary>
    /// 選手のイベント情報を管理
    /// </summary>
    public static class MngMemberBuffInfo
    {
        /// <summary>
        /// The list is readonly and is exposed directly through List, so callers share and can
        /// modify this same instance.
        /// </summary>
        private static readonly List<MemberBuffData> mList = new List<MemberBuffData>();
        public static List<MemberBuffData> List { get { return mList; } }
		/// <summary>
		/// Each flag walks the list on every read and stops at the first match; an empty list makes
		/// all of them false.
		/// </summary>
		public static bool IsEventNPC { get { return mList.Any( c => c.Mst.CharaEventEffectType == CHARA_EVENT_EFFECT_TYPE.EVENT_NPC ); } }
		public static bool IsHitPoweCellUp { get { return mList.Any( c => c.Mst.CharaEventEffectType == CHARA_EVENT_EFFECT_TYPE.HIT_POWER_CELL_UP ); } }
		public static bool IsHitTechCellUp { get { return mList.Any( c => c.Mst.CharaEventEffectType == CHARA_EVENT_EFFECT_TYPE.HIT_TECH_CELL_UP ); } }
		public static bool IsSpeedCellUp { get { return mList.Any( c => c.Mst.CharaEventEffectType == CHARA_EVENT_EFFECT_TYPE.SPEED_CELL_UP ); } }
		public static bool IsThrowPowerCellUp { get { return mList.Any( c => c.Mst.CharaEventEffectType == CHARA_EVENT_EFFECT_TYPE.THROW_POWER_CELL_UP ); } }
		public static bool IsThrowTechCellUp { get { return mList.Any( c => c.Mst.CharaEventEffectType == CHARA_EVENT_EFFECT_TYPE.THROW_TECH_CELL_UP ); } }
		public static bool IsThrowChangeBallCellUp { get { return mList.Any( c => c.Mst.CharaEventEffectType == CHARA_EVENT_EFFECT_TYPE.THROW_CHANGE_BALL_CELL_UP ); } }
		public static bool IsDefenceCellUp { get { return mList.Any( c => c.Mst.CharaEventEffectType == CHARA_EVENT_EFFECT_TYPE.DEFENSE_CELL_UP ); } }

		/// <summary>
		/// ゲーム起動時に呼ばれる
		/// </summary>
        public static void Init()
        {
			mList.Clear();
        }

        /// <summary>
        ///  セットする
        /// </summary>
        /// <param name="datas">セットしたデータ</param>
        public static void Set( params CharaEventData[] datas )
        {
			// Wraps each incoming item in a new MemberBuffData before passing the sequence to the
			// list's Set extension.
			mList.Set( datas.Select( c => new MemberBuffData( c ) ) );
        }

        /// <summary>
        ///  追加する
        /// </summary>
        /// <param name="data">追加するデータ</param>
		public static void Add( CharaEventData data )
        {
			mList.Add( new MemberBuffData( data ) );
        }

        /// <summary>
        /// クリアする
        /// </summary>
        public static void Clear()
        {
            mList.Clear();
        }

		public static MemberBuffData GetMemberBuffData( UInt64 memberId )
		{
			// Returns the first entry for the member, or null when none matches, as List.Find
			// does.
			return mList.Find( c => c.Data.member_id == memberId);
		}
    }
    #endregion
}
