/*
 * Debug command list for the sugoroku scene: each button runs a cheat or a test through
 * SugorokuManager or the current PlayerData. DoInit builds a fixed command table, hooks the scroll
 * button and creates one SimpleButtonUI per entry. Entries starting with ■ or dashes have empty
 * actions and serve as section headings. DoActive shows the list only while
 * EventManager.IsSugoroku is true and shows the label otherwise. The index arguments 0 to 3 pick
 * entries from PlayerData.MemberData.UseParamList, so the colour labels pair with that list's
 * order. Commands that open an effect or change the map call Close afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Data;
using Selsatia.Scenes.DebugMenu;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.Manager;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
	[System.Serializable]
	public sealed class SugorokuCommandUI : DebugMenuUIBase
	{
		[SerializeField]
		private float mScrollDelta = default;

		[SerializeField]
		private ScrollUI mScrollUI = default;

		[SerializeField]
		private ScrollButtonUI mScrollButtonUI = default;

		[SerializeField]
		private LabelUI mLabel = default;

		// Set
		private SimpleButtonUIData[] mCommandList;

		// Contents
		private readonly List<SimpleButtonUI> mButtonUIList = new List<SimpleButtonUI>();

		/*====*/

		private SugorokuData SugorokuData => GameData.SceneData.SugorokuData;

		/// <summary>
		/// Read through GameData.SceneData on each access, so it always reflects the current
		/// sugoroku data.
		/// </summary>
		private Selsatia.Scenes.Sugoroku.Data.PlayerData PlayerData => SugorokuData.PlayerData;

		/*====*/

		protected override void DoInit()
		{
			// The second entry lowers life by NowLife - 1. For example, with NowLife 7 it calls
			// ModifyLife(-6), which leaves 1. The first entry adds 20.
			mCommandList = new[]{
				new SimpleButtonUIData(" 体力全快", () => { SugorokuManager.ModifyLife(20); }),
				new SimpleButtonUIData(" 体力 1  ", () => { SugorokuManager.ModifyLife(-(PlayerData.NowLife - 1)); }),
				new SimpleButtonUIData(" ■経験値獲得", () => {}),
				new SimpleButtonUIData(" 赤 + 1000", () => { AddParam(index: 0, value: 1000); }),
				new SimpleButtonUIData(" 黄 + 1000", () => { AddParam(index: 1, value: 1000); }),
				new SimpleButtonUIData(" 青 + 1000", () => { AddParam(index: 2, value: 1000); }),
				new SimpleButtonUIData(" 緑 + 1000", () => { AddParam(index: 3, value: 1000); }),
				new SimpleButtonUIData(" パラメータMAX化", () => { AddParamMax(); }),

				new SimpleButtonUIData(" ■ フィーバー用のコンボ加算", () => {}),
				new SimpleButtonUIData(" 赤コンボ + 1", () => { AddCombo(index: 0); }),
				new SimpleButtonUIData(" 黄コンボ + 1", () => { AddCombo(index: 1); }),
				new SimpleButtonUIData(" 青コンボ + 1", () => { AddCombo(index: 2); }),
				new SimpleButtonUIData(" 緑コンボ + 1", () => { AddCombo(index: 3); }),

				new SimpleButtonUIData(" ■ マス変化系", () => {}),
				new SimpleButtonUIData(" 赤 -> 黄", () => { ChangeParamType(0, 1); }),
				new SimpleButtonUIData(" 赤 -> 青", () => { ChangeParamType(0, 2); }),
				new SimpleButtonUIData(" 赤 -> 緑", () => { ChangeParamType(0, 3); }),

				new SimpleButtonUIData(" 黄 -> 赤", () => { ChangeParamType(1, 0); }),
				new SimpleButtonUIData(" 黄 -> 青", () => { ChangeParamType(1, 2); }),
				new SimpleButtonUIData(" 黄 -> 緑", () => { ChangeParamType(1, 3); }),

				new SimpleButtonUIData(" 青 -> 赤", () => { ChangeParamType(2, 0); }),
				new SimpleButtonUIData(" 青 -> 黄", () => { ChangeParamType(2, 1); }),
				new SimpleButtonUIData(" 青 -> 緑", () => { ChangeParamType(2, 3); }),

				new SimpleButtonUIData(" 緑 -> 赤", () => { ChangeParamType(3, 0); }),
				new SimpleButtonUIData(" 緑 -> 黄", () => { ChangeParamType(3, 1); }),
				new SimpleButtonUIData(" 緑 -> 青", () => { ChangeParamType(3, 2); }),

				new SimpleButtonUIData(" ■道操作", () => {}),
				new SimpleButtonUIData(" 道全ON", () => { RecoverLine(); }),

				new SimpleButtonUIData(" ■NPC操作", () => {}),
				new SimpleButtonUIData(" NPC停止", () => { IdleAllNPC(); }),
				new SimpleButtonUIData(" NPC稼働(デフォルト)", () => { MoveAllNPC(); }),
				new SimpleButtonUIData(" ■演出テスト", () => {}),
				new SimpleButtonUIData(" スカウト演出", () => { OpenDraftEffect(); }),
				new SimpleButtonUIData(" ランクアップ演出テスト 1つ", () => { OpenRankup(1); }),
				new SimpleButtonUIData(" ランクアップ演出テスト 2つ", () => { OpenRankup(2); }),
				new SimpleButtonUIData(" ランクアップ演出テスト 3つ", () => { OpenRankup(3); }),
				new SimpleButtonUIData(" ランクアップ演出テスト 4つ", () => { OpenRankup(4); }),

				new SimpleButtonUIData(" ------------------", () => {}),
				new SimpleButtonUIData(" チュートリアル1", () => { SugorokuManager.DebugTutorial("10000"); }),
				new SimpleButtonUIData(" チュートリアル2", () => { SugorokuManager.DebugTutorial("20000"); }),
				new SimpleButtonUIData(" チュートリアル3", () => { SugorokuManager.DebugTutorial("30000"); }),
				new SimpleButtonUIData(" チュートリアル終了", () => { SugorokuManager.DebugTutorial("0"); }),
			};

			mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);
			// The list is built once here. DoActive only toggles whether it is visible.
			CreateList(mCommandList);
		}

		protected override void DoActive()
		{
			ChangeButtonActive();
		}

		protected override void DoDisable()
		{
		}

		private void ChangeButtonActive()
		{
			bool isSugoroku = EventManager.IsSugoroku;
			// Outside sugoroku, the label shows and the command list is hidden.
			mLabel.SetActiveIfNotNull(!isSugoroku);
			mScrollUI.SetActive(isSugoroku);
		}

		private void CreateList(SimpleButtonUIData[] list)
		{
			if (list.IsNullOrEmpty())
			{
				mScrollUI.Clear();
				return;
			}

			// For each created item, this sets its button data by index and keeps the script in
			// mButtonUIList.
			mScrollUI.mOnCreatedScrollItemEvent += (go, index) =>
			{
				if (list.Length <= index)
				{
					return;
				}
				var script = go.SafeGetComponent<SimpleButtonUI>();
				script.SetDisp(list[index]);
				mButtonUIList.Add(script);
			};
			// Creates list.Length items, which fires the handler above for each one.
			mScrollUI.Create(list.Length);
		}

		// ================================ //
		#region コマンド
		// ================================ //

		/// <summary>所持者コマンド追加</summary>
		private void AddParam(int index, int value)
		{
			var paramType = PlayerData.MemberData.UseParamList[index];
			SugorokuManager.AddParamPoint(paramType, value);
		}

		/// <summary>経験値をMAXまで増加</summary>
		private void AddParamMax()
		{
			PlayerData.MemberData.UseParamList.ForEach(paramType => {
				int exp = PlayerData.MemberData.GetExp(paramType);
				int maxExp = PlayerData.MemberData.GetMaxExp(paramType);
				// With exp 300 and maxExp 1000, this adds 700. If exp is already above max, the
				// clamp gives 0.
				var addValue = Mathf.Clamp(maxExp - exp, 0, maxExp);
				// 加算
				SugorokuManager.AddParamPoint(paramType, add: addValue);
			});
		}

		/// <summary>コンボコウサン</summary>
		private void AddCombo(int index)
		{
			var paramType = PlayerData.MemberData.UseParamList[index];
			// 連続は無し
			if (PlayerData.ComboData.Last == paramType && PlayerData.ComboData.Count == 4)
			{
				// Nothing is added when the last combo is already this type and its count is 4.
				return;
			}
			SugorokuManager.AddCombo(paramType, 1);
			// The gauge is refreshed after the combo is added, so the display matches the new
			// count.
			SugorokuManager.UpdateComboGauge();
		}

		/// <summary>NPCを停止状態に</summary>
		private void IdleAllNPC()
		{
			SugorokuManager.EnemyManager.EnableList.ForEach(enemy => {
				enemy.AI.SetDirectionType(SUGOROKU_NPC_MOVE_TYPE.STAY);
			});
		}
		
		/// <summary>NPCの動きに戻す</summary>
		private void MoveAllNPC()
		{
			SugorokuManager.EnemyManager.EnableList.ForEach(enemy => {
				// Restores each enabled enemy's move type from its master record, which undoes
				// IdleAllNPC.
				var moveType = enemy.AI.Mst.SugorokuNpcMoveType;
				enemy.AI.SetDirectionType(moveType);
			});
		}

		/// <summary>スカウト演出</summary>
		private void OpenDraftEffect()
		{
			// Opens the scout dialog as a dummy with no end callback, then closes this menu.
			SugorokuManager.OpenDraftDialog(onEnded: null, isDummy: true);
			Close();
		}

		/// <summary>道回復</summary>
		private void RecoverLine()
		{
			// Only lines that are not alive are collected; each is revived with Recover(1), and
			// just those lines fade in.
			var mapLines = Selsatia.Common.Users.MngSugorokuInfo.MapLineDataList.List.FindAll(c => { return !c.IsAlive; });
			mapLines.ForEach(c => { c.Recover(value: 1); });
			SugorokuManager.FadeInLine(mapLines, onComplete: null);
			Close();
		}

		private void ChangeParamType(int from, int to)
		{
			var fromType = PlayerData.MemberData.UseParamList[from];
			var toType = PlayerData.MemberData.UseParamList[to];
			
			// Only plus cells of the source type change. For example, ChangeParamType(0, 2) turns
			// the plus cells of the first listed type into the third.
			var panelData = SugorokuManager.MapPanelManager.PanelDataList.FindAll(c => { return c.IsPlusCell && c.ParamType == fromType; });
			SugorokuManager.ExchangeCellParamType(panelData, toType, onComplete: null);
			Close();
		}

		private void OpenRankup(int count)
		{
			// Takes the first count types from UseParamListAtTopPosition and queues a C-to-A
			// rank-up for each before opening the dialog. If the list is shorter than count, fewer
			// are shown.
			var topArray = PlayerData.MemberData.UseParamListAtTopPosition.Take(count);
			topArray.ForEach(paramType => {
				SugorokuManager.AddRankUpData(paramType, PARAM_RANK.C, PARAM_RANK.A, isLevelMax: false);
			});
			SugorokuManager.OpenParamUp(onComplete: null);
			Close();
		}

		#endregion
	}
}
