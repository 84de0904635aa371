/*
 * Pairs a monthly evaluation record from the server with the member card it names, so callers can
 * read the card's details and the month's batting and pitching figures from one object. The
 * constructor looks the card up in MngAllMemberInfoList.MemberList and, when it is missing, takes
 * a member from the Regular list at a random index. GetMonthlyFocusParamReviewMst rates where the
 * member's four relevant parameters sit between their minimum total and the sum of their maxima,
 * then picks a review row from that rate.
 */
using System.Linq;
using LordaNia;
using UnityEngine;

namespace Selsatia.Common.Users
{
	public class MonthlyEvaluationDataWithMst
	{
		MonthlyEvaluationData mData;
		MemberDataWithMst mMemberData = null;	// NOTE : フォーカスメンバーカード ID は、 サーバーから送られてくる、前月の活躍したメンバーに存在しない場合があります。ゆえに、フォーカスメンバー取得後、 NULL になる場合はリセットしていただく必要があります。(ゲーム中でカードのシークレット・プロモの情報が削除された場合など)

		public MonthlyEvaluationDataWithMst( MonthlyEvaluationData data ) {
			mData = data;
			// ID に紐づいたメンバー情報を取得する.
			mMemberData = MngAllMemberInfoList.MemberList.Find( c => c.CardId == data.card_id );
			if(mMemberData == null){
				// データが見つからない場合は、ランダムで指定する.
				int charaId = ( int )( SydeRel.RandomUtils.Value * ( MngAllMemberInfoList.Regular.Count - 1 ) );// charaIdは0スタートなのでindexとして使用する.
				// The random value is scaled by Count - 1 and truncated toward zero; with Value
				// 0.5 and 11 regular members, the index is (int)(0.5 * 10) = 5.
				mMemberData = MngAllMemberInfoList.Regular[charaId];
			}
		}

		/// <summary>キャラ情報.</summary>
		public MemberDataWithMst MemberData { get { return mMemberData; } }
		/// <summary>カードID.</summary>
		public int CardId { get { return mMemberData.CardId; } }
		/// <summary>キャラId.</summary>
		public int CharaId { get { return mMemberData.CharaId; } }
		/// <summary>メインポジション.</summary>
		public DEF_POSITION TopPosition { get { return mMemberData.TopPosition; } }
		/// <summary>名前.</summary>
		public string FullName { get { return mMemberData.FullName; } }
		/// <summary>ピッチャーかどうか.</summary>
		public bool IsPitcher { get { return mMemberData.TopPosition == DEF_POSITION.NO_1_PITCHER; } }
		/// <summary>ピッチャータイプ.</summary>
		public PITCHER_TYPE PitcherType { get { return mMemberData.PitcherProper; } }


		/// <summary>打率.</summary>
		public ushort BattingRate { get { return mData.member_match_batter_batting_rate; } }
		/// <summary>HR.</summary>
		public ushort HomerunNum { get { return mData.member_match_batter_hr_num; } }
		/// <summary>防御率.</summary>
		public ushort DefenceRate { get { return mData.member_match_pitcher_defense_rate; } }
		/// <summary>勝利数.</summary>
		public ushort WinNum { get { return mData.member_match_pitcher_win_num; } }
		/// <summary>ホールド数.</summary>
		public ushort HoldNum { get { return mData.member_match_pitcher_hold_num; } }
		/// <summary>セーブ数.</summary>
		public ushort SaveNum { get { return mData.member_match_pitcher_save_num; } }

		/// <summary>フォーカスメンバーが存在するかどうか.</summary>
		public bool IsFocusMemberExist { get { return mMemberData != null; } }
		/// <summary>フォーカスメンバーが存在しないかどうか.</summary>
		public bool IsNotFocusMemberExists { get { return mMemberData == null; } }

		/// <summary>フォーカスパラメータ評価マスタを取得.</summary>
		public ClMonthlyFocusParamReviewMst GetMonthlyFocusParamReviewMst()
		{
			if(mMemberData.IsAllParamMax){
				// 全ステータスが上限値の時は必要率が 100 以下の最初のフォーカスレビューを返す.
				return ClMonthlyFocusParamReviewTable.Items.First( c => c.NeedParamRate <= 100 );
			}
			int paramMin = 0;
			int myParam = 0;
			int myMaxParam = 0;
			// Pitchers sum PThrowPower, PThrowTech, PThrowChangeBall and PDefence, and every other
			// member sums PHitPower, PHitTech, PSpeed and PDefence; each total is measured against
			// its own minimum total and against the sum of the matching maxima.
			if (this.IsPitcher) {
				paramMin = mMemberData.TotalPitcherParamMin;
				myParam = mMemberData.PThrowPower + mMemberData.PThrowTech + mMemberData.PThrowChangeBall + mMemberData.PDefence;
				myMaxParam = mMemberData.GetMaxValue(PARAM_TYPE.THROW_POWER) + mMemberData.GetMaxValue(PARAM_TYPE.THROW_TECH) + mMemberData.GetMaxValue(PARAM_TYPE.THROW_CHANGE_BALL) + mMemberData.GetMaxValue(PARAM_TYPE.DEFENSE);
			} else {
				// ピッチャー以外
				paramMin = mMemberData.TotalBatterParamMin;
				myParam = mMemberData.PHitPower + mMemberData.PHitTech + mMemberData.PSpeed + mMemberData.PDefence;
				myMaxParam = mMemberData.GetMaxValue(PARAM_TYPE.HIT_POWER) + mMemberData.GetMaxValue(PARAM_TYPE.HIT_TECH) + mMemberData.GetMaxValue(PARAM_TYPE.SPEED) + mMemberData.GetMaxValue(PARAM_TYPE.DEFENSE);
			}
			// 小数点切り捨て
			int rate = ( int )( ( float )( myParam - paramMin ) / ( myMaxParam - paramMin ) * 100 );
			// With myParam 200, paramMin 100 and myMaxParam 300, the rate is (int)(100f / 200 *
			// 100) = 50, and the first row in table order whose NeedParamRate is 50 or less is
			// returned; First throws InvalidOperationException when no row qualifies.
			return ClMonthlyFocusParamReviewTable.Items.First(c => c.NeedParamRate <= rate);
		}
	}
}
