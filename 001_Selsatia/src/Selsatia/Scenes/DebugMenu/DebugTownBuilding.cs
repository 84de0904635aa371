/*
 * Debug-menu actions that build or tear down town buildings in bulk. Each public handler picks its
 * entries, either from the master building table (stadiums left out) or from the player's
 * main-area buildings, and passes them to Build or Remove. Those queue one server request per
 * entry in a SingleTask. Play then closes the debug menu and runs the queue. When the last step
 * ends, the current scene is reloaded through a fade so the town shows the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// 街の施設の一括建設・一括撤去: 条件に合う施設を空いている場所に順に建て、終わったら今のシーンを読み直す
	/// </summary>
	public class DebugTownBuilding
	{
		/// <summary>
		/// 施設一覧に出す状態
		/// </summary>
		public static string GetStatus(Selsatia.Common.Users.BuildingBaseData data)
		{
			var status = new List<string>();
			// The else-if makes a building being torn down show only "撤去中", even when it is also
			// collapsed; with a product as well it reads "撤去中 生産物あり".
			if (data.IsCollapsing) status.Add("撤去中");
			else if (data.IsCollapse) status.Add("倒壊あり");
			if (data.IsGetProduct) status.Add("生産物あり");
			if (data.IsTownChara) status.Add("町キャラ");
			if (data.IsFixed) status.Add("固定");
			return string.Join(" ", status.ToArray());
		}

		public static void OnRemoveAll()
		{
			// Fixed buildings are never queued for removal.
			Remove(MngMyTownData.MainAreaBuildingDataList.Where(c => !c.IsFixed));
		}

		public static void OnRemoveAllCollapse()
		{
			Remove(MngMyTownData.MainAreaBuildingDataList.Where(c => c.IsCollapse));
		}

		public static void OnBuildTargetCategory(BUILDING_CATEGORY category)
		{
			Build(Lineup().Where(c => c.BuildingCategory == category));
		}

		public static void OnBuildTargetPlace(int width, int height)
		{
			Build(Lineup().Where(c => c.Width == width && c.Height == height));
		}

		public static void OnBuildTargetParamType(PARAM_TYPE paramType)
		{
			Build(Lineup().Where(c => c.BatterParamType == paramType || c.PitcherParamType == paramType));
		}

		/// <summary>
		/// 町キャラが付く施設
		/// </summary>
		public static void OnBuildTownChara()
		{
			Build(Lineup().Where(c => c.IsTownChara));
		}

		/// <summary>
		/// 町キャラの進化に要る施設
		/// </summary>
		public static void OnBuildTownEvolveChara()
		{
			Build(EvolveNeedLineup());
		}

		/// <summary>
		/// 町キャラの施設と、その進化に要る施設をまとめて
		/// </summary>
		public static void OnAutoBuildTownChara()
		{
			Build(Lineup().Where(c => c.IsTownChara).Concat(EvolveNeedLineup()));
		}

		private static IEnumerable<BuildingLineupData> Lineup()
		{
			// Every master entry except the stadium category becomes a candidate.
			return ClBuildingBaseTable.Items.Where(c => c.BuildingCategory != BUILDING_CATEGORY.STADIUM).Select(c => new BuildingLineupData(c));
		}

		private static IEnumerable<BuildingLineupData> EvolveNeedLineup()
		{
			// Distinct keeps each required building ID once, even when several evolutions need it.
			var ids = ClTownCharaEvolveInfoTable.Items.SelectMany(c => c.NeedBuildingIdListInt).Distinct().ToArray();
			return ClBuildingBaseTable.Items.Where(c => ids.Contains(c.BuildingId)).Select(c => new BuildingLineupData(c));
		}

		/// <summary>
		/// 一つずつ、収まる最初の空き場所に建てる (空きが無くなった施設は飛ばす)
		/// </summary>
		private static void Build(IEnumerable<BuildingLineupData> lineup)
		{
			var task = new SingleTask();
			// ToArray fixes the list of entries before any step runs.
			foreach (var data in lineup.ToArray())
			{
				task.Add(onEnded =>
				{
					// The free place is looked up when the step runs, not when it is queued, so
					// each build sees the spaces earlier builds have taken; an entry with no
					// fitting place is skipped and the queue moves on.
					var place = MngMyTownData.PlaceInfo.MainAreaEmptyList.FirstOrDefault(c => MngMyTownData.IsBuild(data, c.AreaId, c.Row, c.Column));
					if (place == null)
					{
						onEnded.Call();
						return;
					}
					// onEnded is also handed over as the last callback, so the queue goes on
					// whichever of the two callbacks fires.
					MngMyTownData.SendSetBuilding(data, place, (building, cost) => onEnded.Call(), onEnded);
				});
			}
			Play(task);
		}

		private static void Remove(IEnumerable<Selsatia.Common.Users.BuildingBaseData> buildings)
		{
			var task = new SingleTask();
			foreach (var data in buildings.ToArray())
			{
				// Both callbacks end the step, so each removal advances the queue whatever its
				// outcome.
				task.Add(onEnded => MngMyTownData.SendRemoveBuilding(data.BuildingUniqueId, false, point => onEnded.Call(), result => onEnded.Call()));
			}
			Play(task);
		}

		private static void Play(SingleTask task)
		{
			DebugMenuScene.Close();
			// Runs once every queued step has called onEnded, reloading the scene the debug menu
			// was opened over.
			task.Play(() => LoadingManager.StartFadeOutTransition(LoadSceneManager.CurrentSceneName, null));
		}
	}
}
