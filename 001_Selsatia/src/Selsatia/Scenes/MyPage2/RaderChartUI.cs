using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// タウン状況のレーダーチャート: 建物カテゴリごとの (効果込みの) 建物ポイント。
	/// 各軸の長さは 最低保障分 + 最大長さ × ポイント / 全体の基準値。
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class RaderChartUI : CachableMonoBehaviour
	{
		/// <summary>軸の並び</summary>
		private static readonly BUILDING_CATEGORY[] AXES =
		{
			BUILDING_CATEGORY.PUBLIC, BUILDING_CATEGORY.SALE, BUILDING_CATEGORY.AMUSEMENT, BUILDING_CATEGORY.SERVICE, BUILDING_CATEGORY.EAT,
		};

		[SerializeField, Label("軸ごとのポイント (公共・販売・娯楽・サービス・飲食)")]
		private List<LabelUI> mPointLabelList = new List<LabelUI>();

		/// <summary>最後に描いた全体の基準値 (いちばん大きいカテゴリのポイント)</summary>
		private static float mParam = 1f;

		/// <summary>軸ごとの長さ</summary>
		private readonly float[] mAxisLength = new float[AXES.Length];

		/// <summary>全体の基準値</summary>
		public static float GetParamImpl()
		{
			return mParam;
		}

		/// <summary>今の町の建物ポイントでチャートを描き直す</summary>
		public void UpdateUI()
		{
			MngMyTownData.GetBuildingBuff((baseDict, buffDict) =>
			{
				mParam = Mathf.Max(1f, AXES.Max(c => buffDict[c]));
				for (int i = 0; i < AXES.Length; i++)
				{
					float point = buffDict[AXES[i]];
					mAxisLength[i] = MyPageSettings.RaderChartBase + MyPageSettings.RaderChartLength * point / mParam;
					if (i < mPointLabelList.Count)
					{
						mPointLabelList[i].SetText(Mathf.FloorToInt(point));
					}
				}
			});
		}
	}
}
