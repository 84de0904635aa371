/*
 * Defines a read-only row type that carries a team ID, card ID, batting order, defensive position
 * and pitcher type, plus a static table holding an array of those rows. The table is filled by
 * LoadFromAssetBundle or LoadFromLocal, which fetch the cl_tutorial_com_info CSV text and pass it
 * to LoadFromCsv. That method builds a new array with one row per non-empty line and swaps it into
 * the shared field. Items exposes the array. The FindAt and FindAllAt extension methods search any
 * list of rows by one column, returning a single row or an array of every match.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Fields are private but marked SerializeField, so Unity can serialize them while code reads
	/// them only through the getter properties. Nothing in this class changes a row after
	/// construction.
	/// </summary>
	[Serializable]
	public sealed class ClTutorialComInfoMst
	{
		// チームID
		[SerializeField]
		private int _teamId;

		// カードID
		[SerializeField]
		private int _cardId;

		// 打順
		[SerializeField]
		private int _batterOrder;

		// 守備位置
		[SerializeField]
		private DEF_POSITION _defPosition;

		// 投手タイプ
		[SerializeField]
		private PITCHER_TYPE _pitcherType;

		/// <summary>
		/// Leaves every field at its default: zero for the ints and the zero value of each enum.
		/// </summary>
		public ClTutorialComInfoMst()
		{
		}

		/// <summary>
		/// Parameter order matches CSV columns 0 to 4 as read in LoadFromCsv, so a column change
		/// must be made in both places.
		/// </summary>
		public ClTutorialComInfoMst(int team_id, int card_id, int batter_order, DEF_POSITION def_position, PITCHER_TYPE pitcher_type)
		{
			_teamId = team_id;
			_cardId = card_id;
			_batterOrder = batter_order;
			_defPosition = def_position;
			_pitcherType = pitcher_type;
		}

		// チームID
		public int TeamId { get { return _teamId; } }

		// カードID
		public int CardId { get { return _cardId; } }

		// 打順
		public int BatterOrder { get { return _batterOrder; } }

		// 守備位置
		public DEF_POSITION DefPosition { get { return _defPosition; } }

		// 投手タイプ
		public PITCHER_TYPE PitcherType { get { return _pitcherType; } }

		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}

	public static class ClTutorialComInfoTable
	{
		private static ClTutorialComInfoMst[] mTable;

		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// A failed bundle load still reports completion but leaves mTable as it was, or empty if null.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_tutorial_com_info.csv", text => { LoadFromCsv((text != null) ? text.text : null); onLoaded.Call(); },
				() => { if(mTable == null) { mTable = new ClTutorialComInfoMst[0]; } onLoaded.Call(); });
		}

		/// <summary>
		/// No failure callback is passed here, so onLoaded is called only from the success path.
		/// </summary>
		public static void LoadFromLocal(Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_tutorial_com_info", text => { LoadFromCsv((text != null) ? text.text : null); onLoaded.Call(); });
		}

		// CSVを読む
		public static void LoadFromCsv(string csv)
		{
			if(csv.IsNullOrWhiteSpace())
			{
				mTable = new ClTutorialComInfoMst[0];
				return;
			}
		
			// Each non-empty line becomes one row, and no header is skipped. For the line
			// "5,120,1", the three int columns are read from "5", "120" and "1", and the two
			// missing enum columns reach ToEnumOrDefault as null from ElementAtOrDefault.
			var record_csvs = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			// A new array replaces the old one, so arrays taken earlier from Items keep holding
			// the old rows.
			mTable = new ClTutorialComInfoMst[record_csvs.Length];
			for(var i = 0; i < record_csvs.Length; i++)
			{
				var field_csvs = record_csvs[i].Split(',');
				var team_id = field_csvs.ElementAtOrDefault(0).ToIntOrDefault();
				var card_id = field_csvs.ElementAtOrDefault(1).ToIntOrDefault();
				var batter_order = field_csvs.ElementAtOrDefault(2).ToIntOrDefault();
				var def_position = field_csvs.ElementAtOrDefault(3).ToEnumOrDefault<DEF_POSITION>();
				var pitcher_type = field_csvs.ElementAtOrDefault(4).ToEnumOrDefault<PITCHER_TYPE>();
				mTable[i] =  new ClTutorialComInfoMst(team_id, card_id, batter_order, def_position, pitcher_type);
			}
		}

		/// <summary>
		/// The same array as the shared field, which is null until a load runs.
		/// </summary>
		public static ClTutorialComInfoMst[] Items { get { return mTable; } }

		/// <summary>
		/// Joins each row's own ToString text with newlines, one row per line.
		/// </summary>
		public static string ToString()
		{
			if(mTable.IsNullOrEmpty()) return string.Empty;
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		// 指定した列のデータを取得する
		public static ClTutorialComInfoMst FindAtTeamId(this IList<ClTutorialComInfoMst> self, int team_id)
		{
			return self.Find(c => c.TeamId == team_id);
		}

		// 指定した列のデータを取得する
		public static ClTutorialComInfoMst FindAtCardId(this IList<ClTutorialComInfoMst> self, int card_id)
		{
			return self.Find(c => c.CardId == card_id);
		}

		// 指定した列のデータを取得する
		public static ClTutorialComInfoMst FindAtBatterOrder(this IList<ClTutorialComInfoMst> self, int batter_order)
		{
			return self.Find(c => c.BatterOrder == batter_order);
		}

		// 指定した列のデータを取得する
		public static ClTutorialComInfoMst FindAtDefPosition(this IList<ClTutorialComInfoMst> self, DEF_POSITION def_position)
		{
			return self.Find(c => c.DefPosition == def_position);
		}

		// 指定した列のデータを取得する
		public static ClTutorialComInfoMst FindAtPitcherType(this IList<ClTutorialComInfoMst> self, PITCHER_TYPE pitcher_type)
		{
			return self.Find(c => c.PitcherType == pitcher_type);
		}

		// 指定した列のデータを取得する
		public static ClTutorialComInfoMst[] FindAllAtTeamId(this IList<ClTutorialComInfoMst> self, int team_id)
		{
			// Every FindAllAt method returns an array of all matching rows, so several rows
			// sharing a team ID come back together.
			return self.FindAll(c => c.TeamId == team_id);
		}

		// 指定した列のデータを取得する
		public static ClTutorialComInfoMst[] FindAllAtCardId(this IList<ClTutorialComInfoMst> self, int card_id)
		{
			return self.FindAll(c => c.CardId == card_id);
		}

		// 指定した列のデータを取得する
		public static ClTutorialComInfoMst[] FindAllAtBatterOrder(this IList<ClTutorialComInfoMst> self, int batter_order)
		{
			return self.FindAll(c => c.BatterOrder == batter_order);
		}

		// 指定した列のデータを取得する
		public static ClTutorialComInfoMst[] FindAllAtDefPosition(this IList<ClTutorialComInfoMst> self, DEF_POSITION def_position)
		{
			return self.FindAll(c => c.DefPosition == def_position);
		}

		// 指定した列のデータを取得する
		public static ClTutorialComInfoMst[] FindAllAtPitcherType(this IList<ClTutorialComInfoMst> self, PITCHER_TYPE pitcher_type)
		{
			return self.FindAll(c => c.PitcherType == pitcher_type);
		}
	}
}
