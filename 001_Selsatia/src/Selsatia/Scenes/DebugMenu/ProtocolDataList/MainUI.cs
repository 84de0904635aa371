/*
 * Shows a filterable, scrollable list of notification entries held in memory, and raises mReleased
 * with the entry whose button is pressed. SetDisp stores the entries. ClearAndCreate filters them
 * by the selected tab type, where ALL passes every type, and by the search field, then fills the
 * scroll view with each entry's name or its comment, depending on the toggle. Awake wires the
 * search, delete, tab and change buttons so that each of them rebuilds the list; tab and toggle
 * changes do this through the Selectable change events. SetDisp does not redraw, so ClearAndCreate
 * must follow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;


namespace Selsatia.Scenes.DebugMenu.ProtocolDataList
{
	/// <summary>
	/// MainUI
	/// </summary>
	public sealed class MainUI  : CachableMonoBehaviour , IActivable
	{
		/// <summary>
		/// Item用
		/// </summary>
		[Serializable]
		public sealed class TabButtonUIList : TabButtonUIList< NotifyType >
		{
		}

		/// <summary>
		/// Item用
		/// </summary>
		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI< SimpleButtonUI >
		{
		}

		/// <summary>
		/// Raised with the NotifyData behind a pressed list button; the handler that raises it is
		/// bound to each item while the list is built.
		/// </summary>
		public event Action< NotifyData > mReleased;

		[SerializeField]
		private float mScrollDelta;

		[SerializeField]
		private ScrollUI mScrollUI;

		[SerializeField]
		private ScrollButtonUI mScrollButtonUI;

		[SerializeField]
		private SearchFieldUI mSearchFieldUI;

		[SerializeField]
		private ButtonUI mChangeButtonUI;

		[SerializeField]
		private TabButtonUIList mTabButtonUIList;

		/// <summary>
		/// When true, list buttons show each entry's comment instead of its name; the change button
		/// flips it, and the change rebuilds the list.
		/// </summary>
		private readonly Selectable< bool > mIsComment = new Selectable< bool >();

		private readonly List< NotifyData > mList = new List< NotifyData >();

		/// <summary>
		/// Tab filter, where NotifyType.ALL turns type filtering off. Tab presses set it only when
		/// the value differs, so pressing the current tab again does not rebuild.
		/// </summary>
		private readonly Selectable< NotifyType > mSelectedTabType = new Selectable< NotifyType >();

		/// <summary>
		/// Awake
		/// </summary>
		private void Awake()
		{
			mScrollButtonUI.SetReleasedEvent( mScrollUI , mScrollDelta );

			mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
			// Clears the search text first, so the rebuild no longer filters by the old query.
			mSearchFieldUI.mReleasedDeleteButtonUI += () =>
			{
				mSearchFieldUI.SetEmpty();
				ClearAndCreate();
			};

			mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;

			mChangeButtonUI.mReleased += () => mIsComment.Value = !mIsComment.Value;

			mIsComment.mChanged += _ => ClearAndCreate();
			mSelectedTabType.mChanged += _ => ClearAndCreate();
		}

		/// <summary>
		/// 有効
		/// </summary>
		private void Active()
		{
		}

		/// <summary>
		/// 無効
		/// </summary>
		private void Deactive()
		{
		}

		/// <summary>
		/// クリアと生成
		/// </summary>
		public void ClearAndCreate()
		{
			var type   = mSelectedTabType.Value;
			var isAll  = ( type == NotifyType.ALL );
			var list   =
					mList.Where( c => isAll || c.mNotifyType == type ).
							Where( c => mSearchFieldUI.IsMatch( c.mName , c.mComment ) ).
							ToArray();
			mTabButtonUIList.SetType( type );

			// When nothing survives filtering, the old items are cleared and no item handler is
			// attached.
			if( list.IsNullOrEmpty() )
			{
				mScrollUI.Clear();
				return;
			}

			mScrollUI.SetLimitSafe( list.Length );
			mScrollUI.mInitializedItem += n =>
			{
				var value = n.mValue;
				var index = n.mIndex;
				// Guards scroll slots past the filtered array, e.g. slot 5 when only 5 entries
				// (indexes 0 to 4) matched.
				if( list.Length <= index )
				{
					return;
				}

				var current = list[ index ];
				// current is captured per item, so each button reports its own entry.
				value.mReleased = () => mReleased.Call( current );

				var name = ( mIsComment.Value == false )
						? current.mName
						: current.mComment;
				value.SetText( name );
			};

			mScrollUI.ClearAndCreate();
		}

		/// <summary>
		/// データを設定
		/// </summary>
		public void SetDisp( params NotifyData[] list )
		{
			// Replaces the stored entries without redrawing; call ClearAndCreate afterwards to
			// show them.
			mList.Set( list );
		}

		/// <summary>
		/// アクティブにする
		/// </summary>
		public void SetActive( bool isActive )
		{
			gameObject.SetActive( isActive );

			if( isActive == true )
			{
				Active();
			}
			else
			{
				Deactive();
			}
		}

		/// <summary>
		/// 空にして、Scroll解放
		/// </summary>
		public void SetEmpty()
		{
			mSearchFieldUI.SetEmpty();
			mScrollUI.Clear();
		}
	}
}
