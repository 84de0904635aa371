/*
 * Debug panel that lists scene names, filtered by the search field and sorted alphabetically.
 * Pressing a name starts a fade-out transition to that scene and closes the panel. Activation
 * clears the search and rebuilds the list, and deactivation clears the scroll items.
 */
using System;
using System.Linq;
using UnityEngine;
using Selsatia.Common;


namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// SceneListUI
	/// </summary>
	[Serializable]
	public sealed class SceneListUI : DebugMenuUIBase
	{
		/// <summary>
		/// Item用
		/// </summary>
		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI< SimpleButtonUI >
		{
		}


		[SerializeField]
		private float mScrollDelta;

		[SerializeField]
		private ScrollUI mScrollUI;

		[SerializeField]
		private ScrollButtonUI mScrollButtonUI;

		[SerializeField]
		private SearchFieldUI mSearchFieldUI;


		// ================================================================
		/// <summary>
		/// 初期化
		/// </summary>
		protected override void DoInit()
		{
			mScrollButtonUI.SetReleasedEvent( mScrollUI , mScrollDelta );

			mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
			mSearchFieldUI.mReleasedDeleteButtonUI += () =>
			{
				mSearchFieldUI.SetEmpty();
				ClearAndCreate();
			};
		}

		/// <summary>
		/// 有効
		/// </summary>
		protected override void DoActive()
		{
			mSearchFieldUI.SetEmpty();
			ClearAndCreate();
		}

		/// <summary>
		/// 無効
		/// </summary>
		protected override void DoDisable()
		{
			mScrollUI.Clear();
		}

		/// <summary>
		/// クリアと生成
		/// </summary>
		private void ClearAndCreate()
		{
			var list = SceneName.NameList
					.Where( c => mSearchFieldUI.IsMatch( c ) )
					.OrderBy( c => c )
					.ToArray();

			mScrollUI.SetLimitSafe( list.Length );
			mScrollUI.mInitializedItem += n =>
			{
				var value = n.mValue;
				var index = n.mIndex;
				// Skips scroll slots past the end of the filtered array.
				if( list.Length <= index )
				{
					return;
				}

				var name = list[ index ];
				value.mReleased = () =>
				{
					// The transition uses the name captured for this item and starts before the
					// panel closes.
					LoadingManager.StartFadeOutTransition( name );
					this.Close();
				};

				value.SetText( name );
			};

			mScrollUI.ClearAndCreate();
		}
	}
}
