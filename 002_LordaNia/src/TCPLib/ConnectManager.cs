/*
 * Defines the data carried by the monthly-ranking messages. Monthly and MonthlyListData implement
 * ITCPSerialize: Serialize writes each field in a fixed order, and Deserialize reads them back in
 * that same order with matching types. Adding, removing or reordering a field must be done at the
 * same position in both methods. MonthlyResult, MonthlyResultInfo and MonthlyList only hold lists
 * of these records. MonthlyResultRewards implements the interface with empty bodies, so it writes
 * and reads nothing.
 */
using System;
using System.Collections.Generic;
using Debug = UnityEngine.Debug;
using TCPLib.Serialize;

namespace TCPLib
{
	//============================================================================
	/// <summary>
	/// マンスリーコネクションマネージャー
	/// </summary>
    //----------------------------------------------------------------------------
    // Monthly-1&2
    //----------------------------------------------------------------------------
	public partial class ConnectManager
	{
		//マンスリー取得リザルト
		public class MonthlyResult
		{
			/// <summary>
			/// Decoded Monthly records, one per ranking entry.
			/// </summary>
			public List<Monthly> data;

            //内部ワーク
            public List<int> needGetArray;
		}

        // MonthlyN
        // マンスリー情報の基本データ
        public class Monthly : ITCPSerialize
        {
            /// <summary>
            /// Written as uint and read back with ReadUInt32, so the wire type and the field type
            /// match.
            /// </summary>
            public uint id = 0; // キー
            /// <summary>
            /// Starts at NONE until Deserialize sets it. The cast from uint does not check the
            /// value, so a number with no matching member is stored as is.
            /// </summary>
            public MONTHLY_RANK_TYPE rank = MONTHLY_RANK_TYPE.NONE;
            /// <summary>
            /// Each point field is written as UInt16 and read with ReadUInt16, so values stay in
            /// the range 0 to 65535.
            /// </summary>
            public UInt16 point_sugoroku_main = 0;
            public UInt16 point_town_count = 0;
            public UInt16 point_town_total = 0;
            public UInt16 point_match_pitcher_defense = 0;
            public UInt16 point_match_pitcher_strikeouts = 0;
            public UInt16 point_match_pitcher_enrned_runs = 0;
            public UInt16 point_match_batter_batting = 0;
            public UInt16 point_match_batter_homerun = 0;
            public UInt16 point_match_batter_score = 0;
            public UInt16 point_bonus = 0; // マンスリーボーナスポイント
            public UInt16 point_monthly = 0; // マンスリーポイント
            public UInt16 timeup_monthly_eventflag = 0; // 時限マンスリーポイント
            public bool is_draft_point_reward = false;
            public bool is_monthly_buff_reward = false;
            public bool is_ad_gift_item = false;
            /// <summary>
            /// Read with ReadUInt64, the last value in the stream for this record.
            /// </summary>
            public ulong event_draft_point = 0;

            /// <summary>
            /// Writes 18 values in declaration order. Deserialize reads the same sequence, so any
            /// change here needs the matching change there.
            /// </summary>
            public void Serialize(ITCPSerializer _ser)
            {
                _ser.Write(this.id);
                // The cast to uint fixes the wire width and pairs with ReadUInt32 at the same
                // position in Deserialize.
                _ser.Write((uint)this.rank);
                _ser.Write(this.point_sugoroku_main);
                _ser.Write(this.point_town_count);
                _ser.Write(this.point_town_total);
                _ser.Write(this.point_match_pitcher_defense);
                _ser.Write(this.point_match_pitcher_strikeouts);
                _ser.Write(this.point_match_pitcher_enrned_runs);
                _ser.Write(this.point_match_batter_batting);
                _ser.Write(this.point_match_batter_homerun);
                _ser.Write(this.point_match_batter_score);
                _ser.Write(this.point_bonus);
                _ser.Write(this.point_monthly);
                _ser.Write(this.timeup_monthly_eventflag);
                _ser.Write(this.is_draft_point_reward);
                _ser.Write(this.is_monthly_buff_reward);
                _ser.Write(this.is_ad_gift_item);
                _ser.Write(this.event_draft_point);
            }

            /// <summary>
            /// Overwrites every field from the serializer. If one read has the wrong width or is
            /// out of order, every later field is misread.
            /// </summary>
            public void Deserialize(ITCPSerializer _ser)
            {
                this.id = _ser.ReadUInt32();
                this.rank = (MONTHLY_RANK_TYPE)_ser.ReadUInt32();
                this.point_sugoroku_main = _ser.ReadUInt16();
                this.point_town_count = _ser.ReadUInt16();
                this.point_town_total = _ser.ReadUInt16();
                this.point_match_pitcher_defense = _ser.ReadUInt16();
                this.point_match_pitcher_strikeouts = _ser.ReadUInt16();
                this.point_match_pitcher_enrned_runs = _ser.ReadUInt16();
                this.point_match_batter_batting = _ser.ReadUInt16();
                this.point_match_batter_homerun = _ser.ReadUInt16();
                this.point_match_batter_score = _ser.ReadUInt16();
                this.point_bonus = _ser.ReadUInt16();
                this.point_monthly = _ser.ReadUInt16();
                this.timeup_monthly_eventflag = _ser.ReadUInt16();
                // The three flags are read in the same order they were written: draft point,
                // monthly buff, ad gift.
                this.is_draft_point_reward = _ser.ReadBoolean();
                this.is_monthly_buff_reward = _ser.ReadBoolean();
                this.is_ad_gift_item = _ser.ReadBoolean();
                this.event_draft_point = _ser.ReadUInt64();
            }
        }
        //----------------------------------------------------------------------------
        // Monthly-1&2
        //----------------------------------------------------------------------------
        // マンスリー情報/マンスリー獲得情報
		public class MonthlyResultInfo
		{
			/// <summary>
			/// Ranking records for the monthly info result.
			/// </summary>
			public List<Monthly> monthly; // マンスリー情報
            /// <summary>
            /// Reward entries that go with the monthly list above.
            /// </summary>
            public List<MonthlyResultRewards> monthly_rewards; // マンスリー獲得報酬情報
		}

        /// <summary>
        /// Both methods are empty, so an instance consumes no bytes from the stream and leaves its
        /// position unchanged.
        /// </summary>
        public class MonthlyResultRewards : ITCPSerialize
        {
            public void Serialize(ITCPSerializer _ser)
            {

            }

            public void Deserialize(ITCPSerializer _ser)
            {

            }
        }

        //----------------------------------------------------------------------------
        // Monthly-3
        //----------------------------------------------------------------------------
        // マンスリー報酬リストリザルト
        public class MonthlyList
        {
            /// <summary>
            /// Decoded reward-list rows.
            /// </summary>
            public List<MonthlyListData> data;
        }

        // マンスリー報酬リスト
        public class MonthlyListData : ITCPSerialize
        {
            public uint id = 0; // キー
            /// <summary>
            /// Unlike Monthly.rank, this is a signed int, written as is and read with ReadInt32.
            /// </summary>
            public int next_rank = 0; // マンスリーランクのキー
            public bool is_draft_point_reward = false;
            public bool is_monthly_buff_reward = false;
            public bool is_ad_gift_item = false;
            public ulong event_draft_point = 0;

            /// <summary>
            /// Writes six values. The id is written first as uint, then next_rank as int, then the
            /// three flags, then the ulong.
            /// </summary>
            public void Serialize(ITCPSerializer _ser)
            {
                _ser.Write(this.id);
                _ser.Write(this.next_rank);
                _ser.Write(this.is_draft_point_reward);
                _ser.Write(this.is_monthly_buff_reward);
                _ser.Write(this.is_ad_gift_item);
                _ser.Write(this.event_draft_point);
            }

            /// <summary>
            /// Mirrors Serialize value for value. For example, id is read as UInt32 and next_rank
            /// as Int32, matching how each was written.
            /// </summary>
            public void Deserialize(ITCPSerializer _ser)
            {
                this.id = _ser.ReadUInt32();
                this.next_rank = _ser.ReadInt32();
                this.is_draft_point_reward = _ser.ReadBoolean();
                this.is_monthly_buff_reward = _ser.ReadBoolean();
                this.is_ad_gift_item = _ser.ReadBoolean();
                this.event_draft_point = _ser.ReadUInt64();
            }
        }
	}
}
