/*
 * Panel in the building detail that shows a building master's category name, effect description
 * and facility description. UpdateUI copies all three from one ClBuildingBaseMst record into their
 * labels.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common.Users;
using LordaNia;
using Selsatia.Common;

namespace Selsatia.Scenes.MyPage2
{
	[DisallowMultipleComponent]
	public sealed class BuildInfoDetail : CachableMonoBehaviour
	{
		[SerializeField]
		[Label("分類")]
		private LabelUI mCategoryUI;

		[SerializeField]
		[Label("効果説明文")]
		private LabelUI mEffectInfoUI;

		[SerializeField]
		[Label("施設説明文")]
		private LabelUI mBuildInfoUI;

		public void SetCategory(BUILDING_CATEGORY category)
		{
			mCategoryUI.SetText(category.ToName());
		}

		public void SetEffectInfo(string text)
		{
			mEffectInfoUI.SetText(text);
		}

		public void SetBuildInfo(string text)
		{
			mBuildInfoUI.SetText(text);
		}

		public void UpdateUI(ClBuildingBaseMst mst)
		{
			SetCategory(mst.BuildingCategory);
			SetEffectInfo(mst.BuildingEffectDetail);
			SetBuildInfo(mst.BuildingDetail);
		}
	}
}
