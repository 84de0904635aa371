/*
 * Debug panel that shows the radar chart parameter read from MyPage2.RaderChartUI, together with
 * base and buff values for each building category. On activation it asks
 * MngMyTownData.GetBuildingBuff for two dictionaries keyed by BUILDING_CATEGORY and writes one
 * label per category from each of them. The plus and minus buttons, the input field's submit and
 * the OK button all go through OnChanged, which redisplays the current parameter.
 */
using System;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using Selsatia.Scenes.MyPage2;


namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// RaderChartUI
	/// </summary>
	[Serializable]
	public class RaderChartUI : DebugMenuUIBase
	{
		[SerializeField]
		private ButtonUI mPlusButtonUI;

		[SerializeField]
		private ButtonUI mMinusButtonUI;

		[SerializeField]
		private UIInput mInputUI;

		[SerializeField]
		private ButtonUI mOkButtonUI;

		[SerializeField]
		private LabelUI mCurrentParamUI;

		[SerializeField]
		private LabelUI mBasePublicUI;

		[SerializeField]
		private LabelUI mBaseSaleUI;

		[SerializeField]
		private LabelUI mBaseAmusementUI;

		[SerializeField]
		private LabelUI mBaseService;

		[SerializeField]
		private LabelUI mBaseEatUI;

		[SerializeField]
		private LabelUI mBuffPublicUI;

		[SerializeField]
		private LabelUI mBuffSaleUI;

		[SerializeField]
		private LabelUI mBuffAmusementUI;

		[SerializeField]
		private LabelUI mBuffService;

		[SerializeField]
		private LabelUI mBuffEatUI;

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void DoInit()
		{
			mPlusButtonUI .mReleased += () => OnChanged( +10 );
			mMinusButtonUI.mReleased += () => OnChanged( -10 );

			mInputUI.onSubmit.Add( new EventDelegate( () =>
			{
				// Difference between the typed value and the current parameter; text that does not
				// parse counts as 0. E.g. typed 50 with current 30 gives 20.
				var diffValue = mInputUI.value.ToFloatOrDefault( 0f ) - MyPage2.RaderChartUI.GetParamImpl();
				OnChanged( diffValue );
			} ) );
			// The OK button repeats the submit path, so pressing it and pressing Enter give the
			// same result.
			mOkButtonUI.mReleased += () =>
			{
				var diffValue = mInputUI.value.ToFloatOrDefault( 0f ) - MyPage2.RaderChartUI.GetParamImpl();
				OnChanged( diffValue );
			};
		}


		/// <summary>
		/// 有效
		/// </summary>
		protected override void DoActive()
		{
			// Labels are filled inside the callback, so they keep their previous text until it
			// runs. Both dictionaries are expected to hold all five categories looked up here.
			MngMyTownData.GetBuildingBuff( ( baseDict , buffDict ) =>
			{
				mBasePublicUI.SetText( baseDict[ BUILDING_CATEGORY.PUBLIC ].ToString() );
				mBaseSaleUI.SetText( baseDict[ BUILDING_CATEGORY.SALE ].ToString() );
				mBaseAmusementUI.SetText( baseDict[ BUILDING_CATEGORY.AMUSEMENT ].ToString() );
				mBaseService.SetText( baseDict[ BUILDING_CATEGORY.SERVICE ].ToString() );
				mBaseEatUI.SetText( baseDict[ BUILDING_CATEGORY.EAT ].ToString() );

				mBuffPublicUI.SetText( buffDict[ BUILDING_CATEGORY.PUBLIC ].ToString() );
				mBuffSaleUI.SetText( buffDict[ BUILDING_CATEGORY.SALE ].ToString() );
				mBuffAmusementUI.SetText( buffDict[ BUILDING_CATEGORY.AMUSEMENT ].ToString() );
				mBuffService.SetText( buffDict[ BUILDING_CATEGORY.SERVICE ].ToString() );
				mBuffEatUI.SetText( buffDict[ BUILDING_CATEGORY.EAT ].ToString() );
			} );
		}

		/// <summary>
		/// 変更
		/// </summary>
		public void OnChanged( float param )
		{
			// The label shows the parameter as read at call time.
			mCurrentParamUI.SetText( MyPage2.RaderChartUI.GetParamImpl().ToString() );
		}
	}
}
