/*
 * Fills the facility effect panel of the building detail dialog: category, placement size,
 * production interval and amount, collapse time and buy cost. Each value goes to its own label
 * through a setter that DialogBuildingDetail calls.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using System;

namespace Selsatia.Scenes.MyPage2
{
	public sealed class BuildEffectDetailItem : CachableMonoBehaviour
	{
		[SerializeField]
		[Label("分類")]
		private LabelUI mCategory;

		[SerializeField]
		[Label("建築マス表示")]
		private LabelUI mBuildingPlace;

		[SerializeField]
		[Label("生産間隔")]
		private LabelUI mProductIntervelUI;

		[SerializeField]
		[Label("蓄積量")]
		private LabelUI mProductValueUI;

		[SerializeField]
		[Label("倒壊時間")]
		private LabelUI mCollapseTimeUI;

		[SerializeField]
		[Label("購入費用")]
		private LabelUI mBuyCostUI;

		public void SetCategory(BUILDING_CATEGORY category)
		{
			mCategory.SetText(category.ToName());
		}

		public void SetCollapseTimeUI(string text)
		{
			mCollapseTimeUI.SetText(text);
		}

		public void SetProdactUI(string time, float value)
		{
			mProductIntervelUI.SetText(time);
		}

		public void SetProdactIntervelUI(uint productValue, uint amount, TimeSpan productTime)
		{
			// The amount label's color compares productValue with the base amount. Above it gives
			// the buff color and below it the debuff color; equal values keep the normal font
			// color. For example, 120 against 100 shows in the buff color.
			var color = UILabelColor.Type.BLUE_WINDOW_FONT;
			if(productValue > amount)
			{
				color = UILabelColor.Type.BLUE_WINDOW_BUFF;
			}
			else if(productValue < amount)
			{
				color = UILabelColor.Type.BLUE_WINDOW_DEBUFF;
			}

			mProductValueUI.SetLabelColorType(color);
			mProductValueUI.SetText(productValue);

			// Hours, minutes and seconds are each padded to two digits, so 1 h 5 min 3 s is passed
			// as 01, 05 and 03.
			var hours = (int)productTime.Hours;
			var munites = (int)productTime.Minutes;
			var seconds = (int)productTime.Seconds;
			mProductIntervelUI.SetText(SYSTEM_TEXT_ID.BuildingList_ProductTime.FormatWith(hours.ToString("D2"), munites.ToString("D2"), seconds.ToString("D2")));
		}

		/// <summary>
		/// 蓄積量と生産間隔を非表示化する
		/// </summary>
		public void SetProductDisableUI()
		{
			// Sets plain white here, while SetProdactIntervelUI chooses a label color type.
			mProductValueUI.SetColor(UnityEngine.Color.white);
			mProductValueUI.SetText(SYSTEM_TEXT_ID.MyPage_DialogDetail_ProductAmount_None);
			mProductIntervelUI.SetText(SYSTEM_TEXT_ID.MyPage_DIalogDetail_ProductTime_None);
		}

		public void SetBuyCost(uint buyCost)
		{
			mBuyCostUI.SetText(buyCost);
		}

		public void SetBuildingPlace(byte width, byte height)
		{
			mBuildingPlace.SetText(SYSTEM_TEXT_ID.BuildingList_Place.FormatWith(width, height));
		}
	}
}
