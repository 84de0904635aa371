/*
 * Reorders a list of member records in place by one batting or pitching statistic chosen by an
 * enum value. Each method starts in ascending direction, then looks up a sort-settings table for
 * that statistic. If a row exists, its SortTypeView becomes a multiplier on the key. The ordering
 * is built in a separate list, with HuriganaName compared through a NaturalComparer to settle
 * equal keys, and then handed back to the caller's list.
 */
using System.Collections.Generic;
using System.Linq;

using SydeRel;
using LordaNia;

namespace Selsatia.Common {
	/// <summary>
	/// メンバー記録拡張メソッド
	/// </summary>
	public static class MemberRecordInfoWithMstExtensions {
		/// <summary>
		/// メンバー記録を打撃記録種別別に並び替える
		/// </summary>
		/// <param name="type">打撃記録のソート種別</param>
		public static void
			SortAtBattingRecordType(
				this List<MemberRecordInfoWithMst> self,
				BATTING_RECORD_SORT_TYPE type)
		{
			// ソート設定がない場合は昇順にする
			int sortType = 1;

			// ソート後リスト
			var sortedItems = new List<MemberRecordInfoWithMst>();

			// 種別がソート設定に存在する場合は
			// ソート設定情報テーブルから打撃記録の並び替え設定（MST）があれば表示用を取得する
			var sortSetting = ClBattingRecordSortSettingsTable.FindAtBattingRecordSortType(ClBattingRecordSortSettingsTable.Items, type);
			// Without a settings row the multiplier stays at 1, so the statistic sorts with the
			// smallest values first.
			if( sortSetting != null ) {
				// The sign of the multiplier sets the direction: with -1, batting rates 0.300 and
				// 0.250 become -0.300 and -0.250, so 0.300 comes first; with 0 every key becomes
				// equal and only the name comparison decides the order.
				sortType = sortSetting.SortTypeView;
			}

			// Each case projects one field scaled by the multiplier; OrderBy is a stable sort, and
			// ThenBy compares names only among members whose scaled keys are equal.
			switch(type) {
				// Two batters both at 0.250 fall back to the name comparison, so their relative
				// order does not depend on their position in the incoming list unless their names
				// also compare equal.
				case BATTING_RECORD_SORT_TYPE.BTTING_RATE:
					// 打率
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterBattingRate * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.GAME_COUNT:
					// 試合数
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterGameCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.BOX_COUNT:
					// 打席数
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterBoxCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.BAT_COUNT:
					// 打数
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterBatCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.OWN_SCORE_COUNT:
					// 得点圏打数
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterOwnScoreCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.HIT_COUNT:
					// 安打
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterHitCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.TWO_BASE_HIT_COUNT:
					// 二塁打
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterTwoBaseHitCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.THREE_BASE_HIT_COUNT:
					// 三塁打
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterThreeBaseHitCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT:
					// ホームラン
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterHomeRunCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.SCORE_COUNT:
					// 得点
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterScoreCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.SLUGGING_PERCENTAGE:
					// 長打率
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterSluggingPercentage * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.STRIKLEOUTS_COUNT:
					// 三振
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterStrikeoutsCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				// The key here is BatterFourBallAndDeadBallCount, whereas the pitcher method has
				// separate FOUR_BALL_COUNT and DEAD_BALL_COUNT cases on two different fields.
				case BATTING_RECORD_SORT_TYPE.FOUR_BALL_COUNT:
					// 四死球
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterFourBallAndDeadBallCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.STEAL_COUNT:
					// 盗塁
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterStealCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case BATTING_RECORD_SORT_TYPE.ON_BASE_PERCENTAGE:
					// 出塁率
					sortedItems.Set(
						self
						.OrderBy(c => c.BatterOnBasePercentage * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
			}

			// The result goes back through Set on self rather than by assigning a new list to the
			// parameter, because reassigning self would not reach the caller's reference.
			self.Set(sortedItems);
		}


		/// <summary>
		/// メンバー記録を投手記録種別別に並び替える
		/// </summary>
		/// <param name="type">投手記録のソート種別</param>
		public static void
			SortAtPitcherRecordType(
				this List<MemberRecordInfoWithMst> self,
				PITCHER_RECORD_SORT_TYPE type)
		{
			// ソート設定がない場合は昇順にする
			int sortType = 1;

			// ソート後リスト
			var sortedItems = new List<MemberRecordInfoWithMst>();

			// 種別がソート設定に存在する場合は
			// ソート設定情報テーブルから投手記録の並び替え設定（MST）があれば表示用を取得する
			var sortSetting = ClPitcherRecordSortSettingsTable.FindAtPitcherRecordSortType(ClPitcherRecordSortSettingsTable.Items, type);
			// As in the batting method, a missing row in the pitcher settings table leaves the
			// multiplier at 1, so lower values come first.
			if( sortSetting != null ) {
				// For an ERA ordering, a multiplier of 1 puts 2.10 before 3.45, while a negative
				// multiplier turns them into -2.10 and -3.45 and puts 3.45 first.
				sortType = sortSetting.SortTypeView;
			}

			// Every case follows the batting pattern: one pitcher field times the multiplier, then
			// the name comparison for ties.
			switch(type) {
				case PITCHER_RECORD_SORT_TYPE.ERA:
					// 防御率
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherBougyoRitsu * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.GAME_COUNT:
					// 登板数
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherToubanSuu * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.COMPLETE_GAME_COUNT:
					// 完投試合
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherCompleteGameCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.SHUTOUT_COUNT:
					// 完封試合
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherShutoutCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.NO_FOUR_BALL_COUNT:
					// 無四球
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherNoFourBallCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.WIN_COUNT:
					// 勝
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherWinCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.LOSS_COUNT:
					// 敗
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherLossCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.SAVE_COUNT:
					// セーブ
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherSaveCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.WIN_PERCENTAGE:
					// 勝率
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherWinPercentage * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				// The key for INNING_COUNT is PitcherMoundSortId, so the ranking held in that
				// field, scaled by the multiplier, sets the order.
				case PITCHER_RECORD_SORT_TYPE.INNING_COUNT:
					// 登板機会順位
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherMoundSortId * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.HIT_COUNT:
					// 被安打数
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherHitCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.HOME_RUN_COUNT:
					// 被本塁打数
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherHomeRunCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.STRIKEOUTS_COUNT:
					// 三振
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherStrikeoutsCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.FOUR_BALL_COUNT:
					// 四球
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherFourBallCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				// Hit-by-pitch has its own case on PitcherDeadBallCount, kept apart from the walk
				// count used by FOUR_BALL_COUNT.
				case PITCHER_RECORD_SORT_TYPE.DEAD_BALL_COUNT:
					// 死球
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherDeadBallCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				// LOST_POINT_COUNT and EARNED_RUN read different fields, PitcherLostPointCount and
				// PitcherEarnedRun, so the two orders can differ for the same pitchers.
				case PITCHER_RECORD_SORT_TYPE.LOST_POINT_COUNT:
					// 失点
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherLostPointCount * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
				case PITCHER_RECORD_SORT_TYPE.EARNED_RUN:
					// 自責点
					sortedItems.Set(
						self
						.OrderBy(c => c.PitcherEarnedRun * sortType)
						.ThenBy(c => c.HuriganaName, new NaturalComparer())
						);
					break;
			}

			// As in the batting method, the sorted items are passed back through Set on the
			// caller's list, and the parameter itself is never reassigned.
			self.Set(sortedItems);
		}
	}
}
