/*
 * Shows delegate-count text from LoadSceneManager and MngSeasonTimer, one entry per line, in a
 * scroll list filtered by the search field. Activating clears the search and rebuilds, the search
 * button rebuilds, the delete button empties the search and then rebuilds, and disabling clears
 * the scroll items.
 */
using System;
using System.Text;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// デリゲートリストUI
	/// </summary>
	[Serializable]
	public sealed class DelegateListUI : DebugMenuUIBase
	{
		[SerializeField]
		private float mScrollDelta;
		[SerializeField]
		private ScrollUI mScrollUI;

		[SerializeField]
		private ScrollButtonUI mScrollButtonUI;
		[SerializeField]
		private SearchFieldUI mSearchFieldUI;



		public DelegateListUI()
		{
		}



		protected override void DoInit()
		{
			this.mScrollButtonUI.SetReleasedEvent(this.mScrollUI, this.mScrollDelta);

			this.mSearchFieldUI.mReleasedSearchButtonUI += this.ClearAndCreate;

			this.mSearchFieldUI.mReleasedDeleteButtonUI += () => {
				this.mSearchFieldUI.SetEmpty();

				this.ClearAndCreate();
			};
		}

		protected override void DoActive()
		{
			this.mSearchFieldUI.SetEmpty();

			this.ClearAndCreate();
		}

		protected override void DoDisable()
		{
			this.mScrollUI.Clear();
		}



		private void ClearAndCreate()
		{
			var sb = new StringBuilder();
			sb.AppendLine( LoadSceneManager.GetDelegateCountText() );
			sb.AppendLine( MngSeasonTimer.GetDelegateCountText() );
			var s = sb.ToString();
			// Each AppendLine ends with Environment.NewLine, so splitting on "\n" yields the text
			// lines plus a trailing empty string, and each piece, the empty one included, stays
			// only if IsMatch accepts it.
			var list = s.Split("\n").Where(c => this.mSearchFieldUI.IsMatch(c)).ToArray();

			this.mScrollUI.SetLimitSafe( list.Length );
			// The callback captures this call's array, and the index guard skips any slot past its
			// end.
			this.mScrollUI.mInitializedItem = (n) => {
				var label = n.mValue;
				var index = n.mIndex;

				if ( list.Length <= index ) {
					return;
				}

				var item = list[index];
				label.SetText( "{0}", item );
			};
			this.mScrollUI.ClearAndCreate();
		}

		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI<SimpleLabelUI>
		{
			public ScrollUI()
			{
			}
		}
	}
}
