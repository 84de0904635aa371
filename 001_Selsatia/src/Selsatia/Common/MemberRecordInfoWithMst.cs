/*
 * Wraps one member's raw record data with master data and exposes each batting and pitching stat
 * as a property. The constructor finds the member in the given list by member ID, the team by
 * group index, and the character master by the member's card ID. It also wraps every raw record
 * entry once as RecordInfoWithMst. Stat getters look values up in that array by record type on
 * each call, and stats with no record type return a fixed 0. Pitching innings are kept as whole
 * innings plus leftover outs, which feed both the display text and a sort key.
 */
using Selsatia.Common.Users;
using LordaNia;
using System.Collections.Generic;
using System.Linq;


namespace Selsatia.Common
{
	public sealed class MemberRecordInfoWithMst
	{
		readonly LordaNia.MemberRecordInfo mData;
		readonly uint mGroupIndex;
		readonly NewTeamDataWithMst mTeamData;
		readonly MemberDataWithMst mMemberData;
		readonly RecordInfoWithMst[] mRecordList;

		public MemberRecordInfoWithMst(uint groupIndex, LordaNia.MemberRecordInfo data, IList<MemberDataWithMst> memberList)
		{
			mData = data;
			mGroupIndex = groupIndex;

			// MemberId reads mData, so mData must be assigned before this lookup; the result may
			// be null when the member is not in the list, which the later null checks allow for.
			mMemberData = memberList.FindAtMemberId(MemberId);

			// Each raw record entry is wrapped once here; the stat getters below search this array
			// and do not re-read data.record_info.
			mRecordList = data.record_info.Select(c => new RecordInfoWithMst(c)).ToArray();

			// Team data comes from the group index alone, not from the member, so it is set even
			// when the member is not found.
			mTeamData = MngGroupInfo.FindAtGroupIndex(groupIndex);

			// With no member data there is no card to look up, so CharacterMst stays null and
			// HuriganaName falls back to an empty string.
			CharacterMst = (mMemberData != null) ? ClNewCharacterTable.Find(mMemberData.CardId) : null;
		}


		public uint GroupIndex { get { return mGroupIndex; } }

		/// <summary>
		/// メンバーID
		/// </summary>
		public ulong MemberId { get { return mData.member_id; } }

		/// <summary>
		/// カードID
		/// </summary>
		public int CardId { get { return mMemberData.CardId; } }

		public MemberDataWithMst MemberData { get { return mMemberData; } }

		/// <summary>
		/// 選手の記録情報の配列
		/// </summary>
		public RecordInfoWithMst[] RecordList { get { return mRecordList; } }

		/// <summary>
		/// チーム情報
		/// </summary>
		public NewTeamDataWithMst TeamData { get { return mTeamData; } }

		/// <summary>
		/// キャラクターの列データ
		/// </summary>
		public ClNewCharacterMst CharacterMst { get; private set; }


		#region 共通
		/// <summary>
		/// 選手名(振り仮名)
		/// </summary>
		public string HuriganaName { get { return CharacterMst == null ? string.Empty : CharacterMst.HuriganaName; } }

		/// <summary>
		/// チームID
		/// </summary>
		public int RealTeamId { get { return MemberData != null ? MemberData.Mst.RealTeamId : 1; } }
		#endregion

		#region 記録

		/// <summary>
		/// 投手か
		/// </summary>
		public bool IsPitcher { get { return mMemberData != null && this.mMemberData.TopPosition == DEF_POSITION.NO_1_PITCHER; } }
		/// <summary>
		/// 野手(投手以外)か
		/// </summary>
		public bool IsBatter { get { return !IsPitcher; } }

		public float BatterBattingRate { get { return RecordList.GetFloatValueOrDefault(PERSONAL_RECORD_TYPE.DA_RITSU); } } // 打率
		/// <summary>
		/// Reads the same TOUBAN_SUU entry as PitcherToubanSuu, so batters and pitchers share one
		/// game-count record.
		/// </summary>
		public int BatterGameCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.TOUBAN_SUU); } } // 出場試合数
		public int BatterBoxCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.DASEKI_SUU); } } // 打席数
		public int BatterBatCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.DA_SUU); } } // 打数
		public int BatterOwnScoreCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.TOKUTEN_SUU); } } // 得点
		public int BatterHitCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.ANDA_SUU); } } // 安打
		public int BatterTwoBaseHitCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.NIRUIDA_SUU); } } // 二塁打
		public int BatterThreeBaseHitCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.SANRUIDA_SUU); } } // 三塁打
		public int BatterHomeRunCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.HONRUIDA_SUU); } } // 本塁打
		public int BatterScoreCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.DATEN_SUU); } } // 打点
		public float BatterSluggingPercentage { get { return RecordList.GetFloatValueOrDefault(PERSONAL_RECORD_TYPE.TYOUDA_RITSU); } } // 長打率
		public int BatterStrikeoutsCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.SANSIN_SUU); } } // 三振数
		int BatterFourBallCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.SIKYUU_SUU); } } // 四球数
		/// <summary>
		/// Dead balls and sacrifice hits have no record type here and count as 0, both on their own
		/// and in the sum below.
		/// </summary>
		int BatterDeadBallCount { get { return 0; } } // 死球数
		int BatterSacrificeHitCount { get { return 0; } } // 犠打
		int BatterSacrificeFlyCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.GIHI_SUU); } } // 犠飛
		public int BatterStealCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.TOURUI_SUU); } } // 盗塁

		public float BatterOnBasePercentage { get { return RecordList.GetFloatValueOrDefault(PERSONAL_RECORD_TYPE.SYUTSURUI_RITSU); } } // 出塁率
		/// <summary>
		/// Sums walks and sacrifice flies, with the two fixed-zero terms adding nothing; for
		/// example 10 walks and 2 sacrifice flies give 12.
		/// </summary>
		public int BatterFourBallAndDeadBallCount { get { return BatterFourBallCount + BatterDeadBallCount + BatterSacrificeHitCount + BatterSacrificeFlyCount; } } // 出塁数(四球、死球、犠打、犠飛)

		public float PitcherBougyoRitsu { get { return RecordList.GetFloatValueOrDefault(PERSONAL_RECORD_TYPE.BOUGYO_RITSU); } } // 防御率
		public int PitcherToubanSuu { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.TOUBAN_SUU); } } // 登板試合数
		/// <summary>
		/// Outs beyond the whole innings in PitcherInningCount. For example, 6 innings and 2 outs
		/// are held as TOUKYUU_KAISUU 6 and TOUKYUU_KAISUU_OUT_NUM 2.
		/// </summary>
		public int PitcherToukyuuKaisuuOutNum { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU_OUT_NUM); } } // 投球回数(アウト数)
		/// <summary>
		/// Complete games, shutouts and no-walk games have no record type and always read 0.
		/// </summary>
		public int PitcherCompleteGameCount { get { return 0; } } // 完投試合数
		public int PitcherShutoutCount { get { return 0; } } // 完封試合数
		public int PitcherNoFourBallCount { get { return 0; } } // 与四球なし試合数
		public int PitcherWinCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.SYOURI_SUU); } } // 勝利
		public int PitcherLossCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.HAIBOKU_SUU); } } // 敗北
		public int PitcherSaveCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.SAVE_SUU); } } // セーブ
		public float PitcherWinPercentage { get { return RecordList.GetFloatValueOrDefault(PERSONAL_RECORD_TYPE.SYOU_RITSU); } } // 勝率
		/// <summary>
		/// Whole innings; PitcherMoundSortId turns these into total outs as innings × 3 plus
		/// leftover outs, so 6 innings and 2 outs sort as 20.
		/// </summary>
		public int PitcherInningCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU); } } // 投球回数(回)
		public int PitcherHitCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.HIANDA_SUU); } } // 被安打
		public int PitcherHomeRunCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.HIHONRUIDA_SUU); } } // 被本塁打
		public int PitcherStrikeoutsCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU); } } // 奪三振
		public int PitcherFourBallCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.YOSIKYUU_SUU); } } // 与四球数
		public int PitcherDeadBallCount { get { return PitcherFourBallCount; } } // 与死球数(四球)
		public int PitcherWildPitchCount { get { return 0; } } // 暴投
		public int PitcherBalkCount { get { return 0; } } // ボーク
		public int PitcherLostPointCount { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.SI_TEN); } } // 失点
		public int PitcherEarnedRun { get { return RecordList.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.JISEKI_TEN); } } // 自責点



		/// <summary>
		/// マウンド登板数（1表示、4/5表示の時は改行）
		/// </summary>
		public string PitcherMoundTextMultiline { get { return GetInningNumTextMultiline(); } }
		/// <summary>
		/// マウンド登板数（1表示）
		/// </summary>
		public string PitcherMoundText { get { return GetInningNumText(); } }
		/// <summary>
		/// マウンド登板数（ソート用）
		/// </summary>
		public int PitcherMoundSortId { get { return PitcherInningCount * 3 + PitcherToukyuuKaisuuOutNum; } }

		/// <summary>
		/// Shows whole innings alone when the leftover outs are 0 or 3, and otherwise innings plus
		/// an outs-of-3 fraction from PersonalRecord_0002. An out count of 3 is not carried into
		/// the inning count, so 6 innings and 3 outs show as 6.
		/// </summary>
		string GetInningNumTextMultiline()
		{
			// Outs per inning; also passed to the format as the fraction's denominator.
			const int outMax = 3;

			if (PitcherToukyuuKaisuuOutNum == 0 || PitcherToukyuuKaisuuOutNum == outMax)
			{
				return SYSTEM_TEXT_ID.PersonalRecord_0001.FormatWith(PitcherInningCount);
			}
			else
			{
				// For 6 innings and 2 outs this formats PersonalRecord_0002 with 6, 2 and 3.
				return SYSTEM_TEXT_ID.PersonalRecord_0002.FormatWith(PitcherInningCount, PitcherToukyuuKaisuuOutNum, outMax);
			}
		}

		/// <summary>
		/// Same rule as GetInningNumTextMultiline, but with the GameResult text IDs for single-line
		/// display.
		/// </summary>
		string GetInningNumText()
		{
			const int outMax = 3;

			if (PitcherToukyuuKaisuuOutNum == 0 || PitcherToukyuuKaisuuOutNum == outMax)
			{
				return SYSTEM_TEXT_ID.GameResult_0001.FormatWith(PitcherInningCount);
			}
			else
			{
				return SYSTEM_TEXT_ID.GameResult_0002.FormatWith(PitcherInningCount, PitcherToukyuuKaisuuOutNum, outMax);
			}
		}
		#endregion
	}
}
