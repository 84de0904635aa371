/*
 * Shows a scrolling table of batting records whose column headers are highlighted by sort type.
 * Awake maps each batting sort type to a header label found under mHeaderUIParent and highlights
 * the batting-rate column. ClearAndCreate switches between the table and a warning panel depending
 * on whether records exist, then rebuilds the rows. Each row is filled through the scroll UI's
 * item callback. PersonalRecordScene calls SetType and ClearAndCreate whenever the batting sort
 * order changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.PersonalRecord
{
	/// <summary>
	/// 打撃記録リスト UI
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class BattingRecordListUI : CachableMonoBehaviour, IActivable, IResettablePosition
	{
		/// <summary>
		/// スクロール UI
		/// </summary>
		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI<BattingRecordItemUI> { }

		[SerializeField]
		private UIBase mBaseUI;
		[SerializeField]
		private GameObject mHeaderUIParent;
		[SerializeField]
		private ScrollUI mScrollUI;
		[SerializeField]
		private UIBase mWarningUI;
		
		private readonly Dictionary<BATTING_RECORD_SORT_TYPE, LabelUI> mHeaderUIList = new Dictionary<BATTING_RECORD_SORT_TYPE, LabelUI>();

		private void Awake()
		{
			// A sort type with no matching child object, or whose child has no UILabel, is
			// skipped, so SetType recolors only the headers that were found.
			EnumUtils.GetValues<BATTING_RECORD_SORT_TYPE>()
				.ForEach(type =>
				{
					var go = mHeaderUIParent.FindGameObject(type.SnakeToUpperCamel());
					if (go == null) return;

					var label = go.GetComponentInChildren<UILabel>();
					if (label == null) return;

					var labelUI = new LabelUI(label);
					mHeaderUIList.Add(type, labelUI);
				});

			// The batting-rate column stays highlighted until the scene calls SetType with its
			// selected type.
			SetType(BATTING_RECORD_SORT_TYPE.BTTING_RATE);
		}

		/// <summary>
		/// 種別別にラベルの色を設定する
		/// </summary>
		public void SetType(BATTING_RECORD_SORT_TYPE type)
		{
			mHeaderUIList.ForEach(c =>
			{ 
				c.Value.SetColor(c.Key == type ? PersonalRecordScene.SelectedColor : PersonalRecordScene.UnselectedColor);
			});
		}

		/// <summary>
		/// スクロールリスト内を一度削除し再作成する
		/// </summary>
		public void ClearAndCreate(IList<MemberRecordInfoWithMst> list)
		{
			// This is computed before the null substitution, so a null list still shows the
			// warning panel.
			var hasData = list.IsNotNullOrEmpty();
			list = list ?? new List<MemberRecordInfoWithMst>();
			// The row count is at least the scroll UI's ItemCount minus 2 and at most MAX_COUNT
			// (50). For example, 3 records with an ItemCount of 12 give max(3, 10) = 10 rows, and
			// 7 of them have no data. 80 records give 50 rows.
			var itemCount = Math.Max(list.Count, mScrollUI.ItemCount - 2);
			itemCount = Math.Min(itemCount, PersonalRecordScene.MAX_COUNT);

			mBaseUI.SetActive(hasData);
			mWarningUI.SetActive(!hasData);

			// The callback captures the list reference and reads it when each row is initialized,
			// so it does not work from a snapshot.
			mScrollUI.mInitializedItem = (n) =>
			{
				var index = n.mIndex;
				var item = n.mValue;

				// Indices past the end of the list yield null, and that null is passed to the row
				// for padding rows.
				var data = list.ElementAtOrDefault(index);
				item.SetDisp(n.mIndex, data);
			};

			mScrollUI.ClearAndCreate(itemCount);
		}

		public void SetActive(bool isActive)
		{
			gameObject.SetActive(isActive);
		}

		public void ResetPosition()
		{
			// The scroll UI is enabled for the reset, and its previous enabled state is restored
			// afterwards.
			var isEnable = mScrollUI.IsEnable;
			mScrollUI.SetEnabled(true);
			mScrollUI.ResetPosition();
			mScrollUI.ResetPosition();
			mScrollUI.SetEnabled(isEnable);
		}
	}
}
