/*
 * Shows a scrolling table of pitcher records whose column headers are highlighted by sort type.
 * Awake maps each pitcher sort type to a header label found under mHeaderUIParent and highlights
 * the ERA column. ClearAndCreate switches between the table and a warning panel depending on
 * whether records exist, then rebuilds the rows through the scroll UI's item callback.
 * PersonalRecordScene calls SetType and ClearAndCreate whenever the pitcher sort order changes.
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
	/// 投手記録リスト UI
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class PitcherRecordListUI : CachableMonoBehaviour, IActivable, IResettablePosition
	{
		/// <summary>
		/// スクロール UI
		/// </summary>
		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI<PitcherRecordItemUI> { }

		[SerializeField]
		private UIBase mBaseUI;

		[SerializeField]
		private GameObject mHeaderUIParent;

		[SerializeField]
		private ScrollUI mScrollUI;

		[SerializeField]
		private UIBase mWarningUI;

		private readonly Dictionary<PITCHER_RECORD_SORT_TYPE, LabelUI> mHeaderUIList = new Dictionary<PITCHER_RECORD_SORT_TYPE, LabelUI>();

		private void Awake()
		{
			// A sort type with no matching child object or UILabel is left out, so SetType
			// recolors only the headers that were found.
			EnumUtils.GetValues<PITCHER_RECORD_SORT_TYPE>()
				.ForEach(type =>
				{
					var go = mHeaderUIParent.FindGameObject(type.SnakeToUpperCamel());
					if (go == null) return;

					var label = go.GetComponentInChildren<UILabel>();
					if (label == null) return;

					var labelUI = new LabelUI(label);
					mHeaderUIList.Add(type, labelUI);
				});

			// The ERA column stays highlighted until the scene calls SetType with its selected
			// type.
			SetType(PITCHER_RECORD_SORT_TYPE.ERA);
		}

		/// <summary>
		/// 種別別にラベルの色を設定する
		/// </summary>
		public void SetType(PITCHER_RECORD_SORT_TYPE type)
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
			// This is computed before the null substitution, so a null list shows the warning
			// panel.
			var hasData = list.IsNotNullOrEmpty();
			list = list ?? new List<MemberRecordInfoWithMst>();
			// For example, 5 records with an ItemCount of 20 give max(5, 18) = 18 rows, and 13 of
			// them are blank. 120 records are capped at 50.
			var itemCount = Math.Max(list.Count, mScrollUI.ItemCount - 2);
			itemCount = Math.Min(itemCount, PersonalRecordScene.MAX_COUNT);

			mBaseUI.SetActive(hasData);
			mWarningUI.SetActive(!hasData);
			
			mScrollUI.mInitializedItem = n =>
			{
				var index = n.mIndex;
				var item = n.mValue;
				
				// Indices past the end yield null, so PitcherRecordItemUI hides the content of
				// those padding rows.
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
			// The current enabled state is saved so it can be restored after the forced reset.
			var isEnable = mScrollUI.IsEnable;
			mScrollUI.SetEnabled(true);
			mScrollUI.ResetPosition();
			mScrollUI.ResetPosition();
			mScrollUI.SetEnabled(isEnable);
		}
	}
}
