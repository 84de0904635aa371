/*
 * Wraps one draft character record for display, combining the record's own fields, master
 * character data looked up by card id, and bid standings read from MngBetInfoList by the record's
 * idx. Start and end times are parsed once in the constructor; every other value is computed on
 * each property read, so the bid figures follow MngBetInfoList as it changes. Numeric stats are
 * returned as strings ready for display.
 */
using Selsatia.Scenes.BuyItNow;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;

#region File:MemberInfo.cs
namespace Selsatia
{
	namespace Common
	{
		namespace Users
		{
			public class DraftMemberInfo
			{
				#region 変数
				readonly NewDraftCharaData mData;
				readonly MemberDataWithMst mMemberData;
				readonly ClNewCharacterMst mMst;

				readonly DateTime mDiscoverTime;                        // 最初に発見された時間
				readonly DateTime mEndTime;                                // 終了時間
				#endregion

				public DraftMemberInfo(NewDraftCharaData data)
				{
					mData = new NewDraftCharaData(data);
					mMemberData = new MemberDataWithMst((int)mData.card_id);
					// mMst is looked up separately from mMemberData and backs the position ranks,
					// the skill name and the handedness label.
					mMst = ClNewCharacterTable.FindAtCardId(ClNewCharacterTable.Items, (int)mData.card_id);

					// An empty or null time is replaced by DateTime.MinValue as text and parsed
					// back, so an empty time yields DateTime.MinValue instead of parsing an empty
					// string.
					var discover_time = string.IsNullOrEmpty(mData.start_time) ? DateTime.MinValue.ToString() : mData.start_time;
					var end_time = string.IsNullOrEmpty(mData.end_time) ? DateTime.MinValue.ToString() : mData.end_time;

					mDiscoverTime = DateTime.Parse( discover_time );
					mEndTime =      DateTime.Parse( end_time );
				}

				#region プロパティ一覧

				//キャラクター情報
				public MemberDataWithMst MemberData { get { return mMemberData; } }

				//イメージNo
				public byte Idx { get { return mData.idx; } }

				//カードID
				public uint CardId { get { return mData.card_id;} }
				
				//マスター情報
				public ClNewCharacterMst CharacterMst { get { return mMemberData.Mst; } }

				//名前
				public string CharacterName { get { return mMemberData.FullName; } }

				//よみ
				public string NameKana { get { return mMemberData.HuriganaName; } }

				//キャラクタークラスタイプ
				public int CharacterType { get { return mMemberData.CharaId; } }

				//投手＆野手
				public DEF_POSITION PositionType { get { return mMemberData.TopPosition; } }

				//在籍期間
				public string ContractPeriod { get { return "" + mData.contract_period; } }

				//ヒットテク
				public string HitTech { get { return "" + mMemberData.PHitTech; } }

				//打力
				public string HitPower { get { return "" + mMemberData.PHitPower; } }

				//守備
				public string Defense { get { return "" + mMemberData.PDefence; } }

				//走力
				public string Speed { get { return "" + mMemberData.PSpeed; } }

				//投球スキル
				public string ThrowTech { get { return "" + mMemberData.PThrowTech; } }

				//投力
				public string ThrowPower { get { return "" + mMemberData.PThrowPower; } }

				//変化球
				public string ThrowChangeBall { get { return "" + mMemberData.PThrowChangeBall; } }

				//総合力
				public int TotalParam { get { return mMemberData.TotalParamValue; } }

				//パラメーターランク
				public PARAM_RANK GetParamRank(PARAM_TYPE type)
				{
					return mMemberData.GetParamRank(type);
				}

				//守備ポジションランク
				public RANK GetPositionRank(DEF_POSITION type)
				{
					// Any position outside the nine listed falls back to RANK.D.
					switch (type)
					{
						case DEF_POSITION.NO_1_PITCHER: return mMst.Pitcher;
						case DEF_POSITION.NO_2_CATCHER: return mMst.Catcher;
						case DEF_POSITION.NO_3_FIRST: return mMst.FirstBaseman;
						case DEF_POSITION.NO_4_SECOND: return mMst.SecondBaseman;
						case DEF_POSITION.NO_5_THIRD: return mMst.ThirdBaseman;
						case DEF_POSITION.NO_6_SHORT: return mMst.Shortstop;
						case DEF_POSITION.NO_7_LEFT: return mMst.LeftFielder;
						case DEF_POSITION.NO_8_CENTER: return mMst.CenterFielder;
						case DEF_POSITION.NO_9_RIGHT: return mMst.RightFielder;
						default: return RANK.D;
					}
				}

				//固有特技名
				public string SkillName { get { return BuyItNowUtility.GetSkillName(mMst); } }

				//左右フラグ
				public string UseHandString { get { return UseHandTypeDataTable.GetLabelName(mMst); } }

				//選手レアリティ
				public RARE Rarity { get { return mMemberData.Rare; } }

				public string RarityTextureNameBaseFrame { get { return Rarity.ToSpriteNameWithOrderFrame(); } }

				public string RarityTextureNameWithFrame { get { return Rarity.ToSpriteNameWithBase(); } }

				//自分がかけた金額
				public uint Bet
				{
					get
					{
						// Having no bid of the player's own at this idx counts as 0.
						var mybet = MngBetInfoList.GetMyBetInfo(Idx);
						if (mybet == null)
						{
							return 0;
						}

						return mybet.point;
					}
				}

				//最高額
				public uint MaxBet
				{
					get
					{
						// Without bid information the value is the minimum price; otherwise it is
						// the highest point among all listed bids.
						var tInfo = MngBetInfoList.Find(Idx);
						if (tInfo == null)
						{
							return MinimumPrice;
						}

						return tInfo.List.Select(c => c.point).Max();
					}
				}

				//木場順位
				public int BetRank
				{
					get
					{
						// 12 stands in for no rank: it is returned both when no bid information
						// exists and when the player's rank comes back as 0.
						var tInfo = MngBetInfoList.Find(Idx);
						if (tInfo == null)
						{
							return 12;
						}

						return tInfo.GetMyBetRank() == 0 ? 12 : tInfo.GetMyBetRank();
					}
				}

				//抽選確率
				public uint BetPercent
				{
					get
					{
						var tInfo = MngBetInfoList.Find(Idx);
						if (tInfo == null)
						{
							return 0;
						}

						// Without bid information the percentage is 0; otherwise it comes straight
						// from the bid record.
						return tInfo.GetMyBetProbabilityPercent();
					}
				}

				//予算以上
				public bool IsOver
				{
					get
					{
						var tInfo = MngBetInfoList.Find(Idx);
						return tInfo == null ? false : MngBetInfoList.Find(Idx).IsOver;
					}
				}

				//出場番号
				public string UniformNumber { get { return "" + mMemberData.RealUniformNumber; } }

				//所属球団
				public int TeamId { get { return mMemberData.RealTeamId; } }

				//契約してるかどうか
				public bool IsContract { get { return mData.get_user_idx.Length > 0; } }

				//契約したユーザのインデックス
				public byte ContractUserIdx { get { return IsContract ? mData.get_user_idx[0] : (byte)0; } }

				//New！表示
				public bool IsNew
				{
					get
					{
						var drafting = MngSeasonTimer.DraftStatus == DRAFT_PROGRESS_STATUS.DURING;    // ドラフト中か
						var firstCharadata = mData.idx <= 6;                                             // 開始時にいるキャラはfalseになります
						// The server's is_new flag counts only while the draft is in progress and
						// only for idx above 6; for example idx 4 never shows New, and idx 8 shows
						// it when is_new is 1.
						return drafting && !firstCharadata ? mData.is_new == 1 : false;
					}
				}

				//自デラ該当かどうか
				public double OwnDiscoverBonusRate { get { return mData.discover_bonus_rate*0.01; } }

				/// <summary>
				/// Any nonzero rate marks an own discovery; OwnDiscoverBonusRate scales it by 0.01,
				/// so a rate of 15 gives 0.15.
				/// </summary>
				public bool isOwnDiscover { get { return mData.discover_bonus_rate != 0; } }

				//秒数にキューを置くかどうか
				public bool IsPeriod { get { return PeriodStart != SEASON_DELIMITER_TYPE.NONE || PeriodEnd != SEASON_DELIMITER_TYPE.NONE; } }

				public SEASON_DELIMITER_TYPE PeriodStart
				{
					get
					{
                        // Both period getters return NONE as written, so IsPeriod is false for
                        // every record.
                        return SEASON_DELIMITER_TYPE.NONE;
					}
				}

				public SEASON_DELIMITER_TYPE PeriodEnd
				{
					get
					{
                        return SEASON_DELIMITER_TYPE.NONE;
					}
				}

				//プロンプト金額存在するかどうか
				public bool IsPrompt { get { return PromptPrice != 0; } }

				//プロンプト金額
				public uint PromptPrice
				{
					get
					{
                        // Always 0 as written, which keeps IsPrompt false.
                        return 0;
					}
				}

				//最低落札額
				public uint MinimumPrice
				{
					get
					{
						return mData.bet_min;
					}
				}

				public bool IsMinimumPrice
				{
					get
					{
						// False exactly when bet_min is 0; MaxBet then also reports 0 while no
						// bids exist.
						return MinimumPrice != 0;
					}
				}

				public DateTime DiscoverTime { get { return mDiscoverTime; } }
				public DateTime EndTime { get { return mEndTime; } }

				#endregion
			}
		}
	}
}
#endregion
