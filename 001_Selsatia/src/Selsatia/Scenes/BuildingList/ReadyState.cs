/*
 * The READY state builds the list UI once on entry and then switches to TOP. It creates the
 * category scroll from the category count and shows the "none" label when that count is 0. It
 * wires the scroll, button and header callbacks to the handlers below and selects category 0. The
 * build and buy handlers pick a site by clamping the configured row and column to the range of the
 * main area. They then flag MyPageData, hide the scene and pass control to the scene's static
 * hooks.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using System.Linq;
using Selsatia.Systems;
using Selsatia.Common.Settings;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.BuildingList
{
	public class ReadyState : BaseState<BuildingListScene>
	{
		public override void OnBegin()
		{
			var count				= GameData.SceneData.BuildingListData.CategoryLineupScrollData.GetCategoryCount();
			That.BuildingCategoryScrollUI.CreateUI(count);

			That.None.SetText(Common.SYSTEM_TEXT_ID.BuildingList_NotHaveBuilding);
			That.None.SetActiveIfNotNull(count == 0);

			That.BuildingCategoryScrollUI.mReleased = (index) =>
			{
				this.OnReleasedCategory(index);
			};

			That.BuildingLineupScrollUI.mBuyBuild = (data) =>
			{
				this.OnBuyBuild(data);
			};
			That.BuildingLineupScrollUI.mReleasedBuild = (data) =>
			{
				this.OnReleasedBuild(data);
			};
			That.BuildingLineupScrollUI.mReleasedDetail = (data) =>
			{
				this.OnReleasedDetail(data);
			};
			That.BuildingLineupScrollUI.mSellBuilding = (data) =>
			{
				this.OnSellBuilding(data);
			};
			That.TownStatusButtonUI.mReleased += () =>
			{
				That.DialogUI.DialogTownStatus.OpenRaderChartWithDisableBuildButton() ;
			};
            That.HeaderUI.mReleasedBackButtonUI += () =>
            {
                    this.OnReleasedBackButton();
            };
			// Selects the first category so the lineup scroll is filled before TOP is entered.
			this.OnReleasedCategory(0);
		
			this.That.SetState(BuildingListState.TOP);
		}

		/// <summary>
		/// カテゴリスクロールでカテゴリボタン押した時に
		/// </summary>
		private void OnReleasedCategory(int index)
		{
			var data = GameData.SceneData.BuildingListData;
			// The index is stored first, and the lineup scroll is then sized to the count for that
			// category.
			data.SetCurrentCategoryIndex(index);
			var category = data.GetCategory(index);
			int count = data.CategoryLineupScrollData.GetLineupCount(category);
			this.That.BuildingLineupScrollUI.CreateUI(count);
			GameData.SceneData.BuildingListData.SetViewCategory(category);
		}

		private void OnReleasedBuild(BuildingLineupData data)
		{
			//建設予定地を確保
			{
				var areaList =  MngMyTownData.PlaceInfo.MainAreaList;
				var rows = areaList.Select(c => c.Row);
				var columns = areaList.Select(c => c.Column); 

				uint areaId = (uint)MyPageSettings.Building_Build_AreaId;
				// The configured row is clamped to the lowest and highest main-area rows before
				// the byte cast. Example: rows 2 to 5 with a setting of 7 gives 5.
				byte row = (byte)Mathf.Clamp(MyPageSettings.Building_Build_Row, rows.Min(), rows.Max());
				byte column = (byte)Mathf.Clamp(MyPageSettings.Building_Build_Column, columns.Min(), columns.Max());
	
				GameData.SceneData.MyPageData.IsFromBuildingList = true;

				// The list is hidden before the hook runs, so whatever the hook opens takes over
				// the screen.
				this.That.SetActive(false);
				BuildingListScene.mReleasedBuild.Call(data
					, new AreaData(areaId, row, column)
					, null
					);
			}
		}		

		/// <summary>
		/// Chooses the site exactly as OnReleasedBuild does, but hands off through mBuyBuild.
		/// </summary>
		private void OnBuyBuild(BuildingLineupData data)
		{
			//建設予定地を確保
			{

				var areaList =  MngMyTownData.PlaceInfo.MainAreaList;
				var rows = areaList.Select(c => c.Row);
				var columns = areaList.Select(c => c.Column);

				uint areaId = (uint)MyPageSettings.Building_Build_AreaId;
				byte row = (byte)Mathf.Clamp(MyPageSettings.Building_Build_Row, rows.Min(), rows.Max());
				byte column = (byte)Mathf.Clamp(MyPageSettings.Building_Build_Column, columns.Min(), columns.Max());
	
				GameData.SceneData.MyPageData.IsFromBuildingList = true;

				this.That.SetActive(false);
				BuildingListScene.mBuyBuild.Call(data
					, new AreaData(areaId, row, column)
					, null
					);
			}
		}

		private void OnReleasedDetail(BuildingLineupData data)
		{
			That.DialogUI.DialogBuildingDetail.Open(data);
		}

		private void OnSellBuilding(BuildingLineupData data)
		{
		}

		private void OnReleasedBackButton()
		{
			// Does the same as the footer MyPage button: the back hook first, then mReaveBuilding.
			BuildingListScene.mReleasedBack.Call();
			EventManager.mReaveBuilding.Call();
		}
    }
}
