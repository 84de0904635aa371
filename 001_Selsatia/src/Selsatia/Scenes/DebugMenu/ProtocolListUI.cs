/*
 * Debug panel that lists every key of Protocol.Sync.CountTable as "key:count", filtered by the
 * search field. Each rebuild reads the counts again, so searching or reopening the panel shows
 * current values. Activation clears the search text before rebuilding, and deactivation clears the
 * scroll items.
 */
using System;
using System.Linq;
using Selsatia.Common;
using UnityEngine;


namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// ProtocolListUI
	/// </summary>
	[Serializable]
	public sealed class ProtocolListUI : DebugMenuUIBase
	{
		/// <summary>
		/// Item用
		/// </summary>
		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI< SimpleLabelUI >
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
		/// 有效
		/// </summary>
		protected override void DoActive()
		{
			mSearchFieldUI.SetEmpty();
			ClearAndCreate();
		}

		/// <summary>
		/// 无效
		/// </summary>
		protected override void DoDisable()
		{
			mScrollUI.Clear();
		}

		/// <summary>
		/// 清除并创建
		/// </summary>
		private void ClearAndCreate()
		{
			var list = Protocol.Sync.CountTable.
					Where( c => mSearchFieldUI.IsMatch( c.Key ) ).
					ToArray();

			mScrollUI.SetLimitSafe( list.Length );
			// Assigned with = so each rebuild replaces the previous item handler instead of adding
			// to it.
			mScrollUI.mInitializedItem = n =>
			{
				var value = n.mValue;
				var index = n.mIndex;
				if( list.Length <= index )
				{
					return;
				}

				var current = list[ index ];
				var key     = current.Key;
				// The table value is a function, called here so the count reflects the moment this
				// item is created.
				var count   = current.Value();
				value.SetText( "{0}:{1}" , key , count );
				// Keys with a count above zero are yellow; zero or below stays white.
				value.SetColor( ( 0 < count )
						? Color.yellow
						: Color.white );
			};

			mScrollUI.ClearAndCreate();
		}
	}
}
