/*
 * Builds a grid of TownCharacterDetail items from a prefab and lays them out in rows. Create
 * destroys any earlier items and instantiates count new ones. Each new item is placed by
 * AddScrollItem, and mCreated is raised so the owner can fill it before the completion callback
 * runs.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Settings;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{

	/// <summary>
	/// タウンキャラ一覧の項目.
	/// </summary>
	[UnityEngine.DisallowMultipleComponent]
	public sealed class TownCharaScrollItemRoot : ScrollItemBase
	{

		/// <summary>
		/// プレハブ.
		/// </summary>
		[SerializeField]
		private TownCharacterDetail mPrefab;

		/// <summary>
		/// UIの土台.
		/// </summary>
		private UIBase mUIBase;



		/// <summary>
		/// リスト.
		/// </summary>
		private readonly List<TownCharacterDetail> mList = new List<TownCharacterDetail>();

		/// <summary>
		/// 自身が作られた後にコールされる.
		/// </summary>
		public event Action<int, TownCharacterDetail> mCreated = (_, __) => { };

		/// <summary>
		/// Called from DoAwake.
		/// </summary>
		protected override void DoAwake()
		{
			// Root wrapper; new items are parented to it and take its layer.
			mUIBase = new UIBase(this.gameObject);
		}

		/// <summary>
		/// 作る.
		/// </summary>
		/// <param name="count"></param>
		/// <param name="onCreated"></param>
		public void Create(int count, System.Action onCreated)
		{
			//作られていたら破棄
			mList.ForEach(c => UnityEngine.Object.Destroy(c.gameObject));
			mList.Clear();
			// Height is reset on each rebuild and is not updated again here.
			mUIBase.Height = 0;

			//数が0だったら即コール
			if (count == 0)
			{
				// With zero items, the callback runs at once because no loop iteration would reach
				// it.
				onCreated.Call();
				return;
			}

			//指定された数だけ作る
			for (int i = 0; i < count; ++i)
			{
				CreateScrollItem(i, () =>
				{
					// AddScrollItem runs before each callback, so only the last item's callback
					// sees mList.Count equal to count and finishes the build.
					if (mList.Count == count)
					{
						onCreated.Call();
					}
				});
			}
		}

		/// <summary>
		/// ScrollItemを作る.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="onCreated"></param>
		private void CreateScrollItem(int index, System.Action onCreated)
		{
			GameObject inst = SydeRel.GameObjectUtils.Instantiate(mPrefab.gameObject);
			var scrollItem = inst.GetComponentWithLog<TownCharacterDetail>();
			// 親をMonoScrollにセット
			scrollItem.SafeSetParent(mUIBase.GameObject);
			// レイヤーの修正
			scrollItem.SetLayerRecursively(mUIBase.GameObject.layer);
			// スクロールリストに追加
			AddScrollItem(scrollItem);

			// Raised after the item is positioned and added, so handlers can fill it or hide it by
			// index.
			mCreated.Call(index, scrollItem);

			onCreated.Call();
		}

		/// <summary>
		/// スクロールリストに追加
		/// </summary>
		/// <param name="scrollItem"></param>
		private void AddScrollItem(TownCharacterDetail scrollItem)
		{
			UnityEngine.Vector2 radarChartBasePosition = TownCharacterListSettings.BasePos;
			int horizontalCount = TownCharacterListSettings.Horizontal;
			UnityEngine.Vector2 interval = TownCharacterListSettings.Interval;

			// The item's index comes from how many items are already placed, so it is read before
			// the Add.
			var number = mList.Count;
			UnityEngine.Vector2 newLocalPos = UnityEngine.Vector2.zero;
			// Fills rows from left to right: with Horizontal 3, item 4 goes to column 4 % 3 = 1,
			// row 4 / 3 = 1, that is BasePos plus one Interval on each axis.
			newLocalPos.x = radarChartBasePosition.x + (number % horizontalCount) * interval.x;
			newLocalPos.y = radarChartBasePosition.y + (number / horizontalCount) * interval.y;

			scrollItem.SetLocalPosition(newLocalPos.x, newLocalPos.y);

			mList.Add(scrollItem);
		}
	}

}
