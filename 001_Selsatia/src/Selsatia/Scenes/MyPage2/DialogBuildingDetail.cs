/*
 * Building detail dialog with two entry points. Open for a pooled BuildingBaseData shows
 * production progress and collapse time, and grays the remove button only for fixed buildings.
 * Open for a BuildingLineupData shows the remaining alive time and always grays removal. Both fill
 * the sub-panels through UpdateUI, which also stores the data that the remove and range detail
 * buttons later pass on. Closing re-enables the buttons, hides the fade, notifies
 * mClosedBuildingDetail and clears the range preview; Disable shows the fade and blocks both
 * buttons.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common.Users;
using Selsatia.Common;
using System;
using LordaNia;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Scenes.MyPage2
{
	[DisallowMultipleComponent]
	public sealed class DialogBuildingDetail : DialogBaseComponent
	{
		/// <summary> フェードテクスチャ</summary>
		[SerializeField]
		[Label("フェード")]
		private TextureUI mFade;

		/// <summary> 施設名</summary>
		[SerializeField]
		[Label("施設名")]
		private LabelUI mNameUI;

		/// <summary> 施設範囲効果</summary>
		[SerializeField]
		[Label("施設範囲効果")]
		private BuildingRangeEffectUI mBuildingRangeEffectUI;

		/// <summary> 施設効果</summary>
		[SerializeField]
		[Label("施設効果")]
		private BuildEffectDetailItem mBuildEffectDetailItem;

		/// <summary> マス効果</summary>
		[SerializeField]
		[Label("マス効果")]
		private TrainingEffectDetail mTrainingEffectDetail;

		/// <summary> 影響効果</summary>
		[SerializeField]
		[Label("影響効果")]
		private RangeEffectDetail mRangeEffectDetail;

		/// <summary> キャラ</summary>
		[SerializeField]
		[Label("キャラ")]
		private TownCharacterDetail mTownCharacterDetail;

		/// <summary> 閉じるボタン</summary>
		[SerializeField]
		[Label("閉じる")]
		private ButtonUI mCloseButton;

		/// <summary> 撤去ボタン</summary>
		[SerializeField]
		[Label("撤去")]
		private LabelButtonUI mRemoveButton;

		/// <summary>
		/// The building last passed to UpdateUI; the remove and range detail button handlers read
		/// it.
		/// </summary>
		private BuildingBaseData mBuildingBaseData;
		/// <summary>
		/// 情報ダイアログを閉じた時
		/// </summary>
		public Action mClosedBuildingDetail = () => { };
		public event Action<BuildingBaseData> mReleaseRemoveButton = a => { };
		protected override void DoAwake()
		{
			//閉じるボタンのイベント通知
			mCloseButton.mReleased += () => Close();
			// Release is refused while the button is grayed, so a grayed close button does
			// nothing.
			mCloseButton.mCanRelease += () => !mCloseButton.IsGrayout;

			//撤去ボタン
			mRemoveButton.mReleased += () => mReleaseRemoveButton(mBuildingBaseData);
			// While grayed, for example for a fixed building, the remove button raises no event.
			mRemoveButton.mCanRelease += () => !mRemoveButton.IsGrayout;

			//影響効果詳細ダイアログ
			mRangeEffectDetail.mReleased += () => ChangePatternDialogUI.Open(mBuildingBaseData);


			// Enable runs on every close, so a dialog that was closed while disabled reopens with
			// usable buttons.
			mClosed += Enable; mClosed += () => mClosedBuildingDetail.Call();
			//閉じている時に、描画データを削除
			mClosed += () => mBuildingRangeEffectUI.Clear();


			// The fade starts hidden; only Disable shows it.
			mFade.SetActiveIfNotNull(false);
		}

		private void UpdateUI(BuildingBaseData data)
		{
			mBuildingBaseData = data;
			mBuildingRangeEffectUI.UpdateUI(data);

			//ヘッダー
			mNameUI.SetText(data.BuildingName);

			//施設効果
			mBuildEffectDetailItem.SetCategory(data.BuildingCategory);
			// Only production buildings show their amount and interval; other types get the
			// no-recovery time text and placeholder labels.
			if(data.BuildingType == BUILDING_TYPE.PRODUCT)
			{
				// GetDp is compared with ProductAmount to pick the amount label's color.
				mBuildEffectDetailItem.SetProdactIntervelUI(data.GetDp(), data.ProductAmount, data.ProductIntervalTime);
			}
			else
			{
				UpdateInvalidTime(data);
				mBuildEffectDetailItem.SetProductDisableUI();
			}
			mBuildEffectDetailItem.SetBuildingPlace(data.Width, data.Height);
			mBuildEffectDetailItem.SetBuyCost(data.BuyCost);

			//セル効果
			mTrainingEffectDetail.SetCellUI(data.TrainingInfoMst);
			//範囲効果
			mRangeEffectDetail.UpdateUI(data);
		}

		public void UpdateTime(BuildingBaseData data)
		{
			// Collapse time is updated for every building type, production progress only for
			// production buildings.
			if(data.BuildingType == BUILDING_TYPE.PRODUCT)
			{
				//施設効果
				var intervel = CreateProdactInterval(data);
				var timeText = CreateTimeText(data.ProductCompleteTime);
				mBuildEffectDetailItem.SetProdactUI(timeText, intervel);
			}
			//倒壊時間
			mBuildEffectDetailItem.SetCollapseTimeUI(CreateTimeText(data.CollapseTime));
		}

		/// <summary>
		/// 施設効果の生産完了時間を非表示にする
		/// </summary>
		public void UpdateInvalidTime(BuildingBaseData data)
		{
			var intervel = CreateProdactInterval(data);
			var timeTextBuff = SYSTEM_TEXT_ID.BuildingList_NotProductRecovery.ToText();
			mBuildEffectDetailItem.SetProdactUI(timeTextBuff, intervel);
		}

		public void UpdateCollapseTime(BuildingBaseData data)
		{
			// AliveTime is read as seconds: 3661 becomes 1 h 1 min 1 s before formatting.
			var timeSpan = new TimeSpan(0, 0, (int)data.AliveTime);
			var timeText = timeSpan.ToRemainingTimeText();

			mBuildEffectDetailItem.SetCollapseTimeUI(timeText);
		}

		private float CreateProdactInterval(BuildingBaseData data)
		{
			// Progress is the elapsed seconds since start divided by the full production span; a
			// 600 s span with 150 s elapsed gives 0.25. A zero span or zero elapsed time returns 0
			// without dividing.
			var tatalSeconds = (data.ProductCompleteTime - data.ProductStartTime).TotalSeconds;
			var doneSeconds = MngServerInfo.OffsetTimeSpan(data.ProductStartTime).TotalSeconds;
			var value = (tatalSeconds == 0 || doneSeconds == 0) ? 0 : (doneSeconds / tatalSeconds);
			return (float)value;
		}

		private string CreateTimeText(DateTime time)
		{
			// Remaining time until the given moment, as computed by MngServerInfo.
			var timeSpan = MngServerInfo.OffsetTimeSpanInv(time);
			var timeText = timeSpan.ToRemainingTimeText();
			return timeText;
		}

		//街キャラの更新
		private void SetTownChara(BuildingBaseData data)
		{
			if(data.IsTownChara)
			{
				// The evolved town character ID selects the master entry from
				// ClTownCharaBaseTable.
				var townCharaId = data.GetTownCharaEvolveId();
				//街キャラ基本を検索
				var townCharaBaseMst = ClTownCharaBaseTable.Items.Find(c => c.TownCharaId == townCharaId);
				mTownCharacterDetail.UpdateUI(townCharaBaseMst);
			}
			else
			{
				mTownCharacterDetail.DisableUI();
			}
		}

		private void SetTownChara(BuildingLineupData data)
		{
			if(data.IsTownChara)
			{
				// Lineup data carries its town character master directly, so no table lookup is
				// needed.
				mTownCharacterDetail.UpdateUI(data.TownCharaBaseMst);
			}
			else
			{
				mTownCharacterDetail.DisableUI();
			}
		}




		//プール建物用
		public void Open(BuildingBaseData data)
		{
			UpdateUI(data);
			UpdateTime(data);
			// For pooled buildings, removal is allowed unless the building is fixed.
			mRemoveButton.SetGrayout(data.IsFixed);
			mTrainingEffectDetail.SetText(data.GetTrainingValue(), data.TrainingInfoMst.EffectInfo1, data.TrainingInfoMst.EffectInfo2, 1.0f);
			SetTownChara(data);
			base.Open();
		}
		//配置建物用
		public void Open(BuildingLineupData data)
		{
			UpdateUI(data);
			UpdateCollapseTime(data);

			// Placed buildings always have removal grayed; the gray state is set only when it is
			// not already on.
			if(!mRemoveButton.IsGrayout)
			{
				mRemoveButton.SetGrayout(true);
			}
			mTrainingEffectDetail.SetText( data.TrainingInfoMst.EffectInfo1, data.TrainingInfoMst.EffectInfo2, 1.0f);
			SetTownChara(data);
			base.Open();
		}

		/// <summary>
		/// 有効化
		/// </summary>
		public void Enable()
		{
			mFade.SetActiveIfNotNull(false);
			mCloseButton.Enable = true;
			mRemoveButton.Enable = true;
		}

		/// <summary>
		/// 無効化
		/// </summary>
		public void Disable()
		{
			mFade.SetActiveIfNotNull(true);
			mCloseButton.Enable = false;
			mRemoveButton.Enable = false;
		}
		
	}
}
