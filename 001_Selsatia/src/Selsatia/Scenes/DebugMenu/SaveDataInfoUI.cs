/*
 * Debug panel that lists every CacheDataType with its stored value, each row with a delete button
 * for that type, plus a button that clears all cache data. On activation it loads every type into
 * mSaveDataList and rebuilds the scroll view from that list. The list is a snapshot: deleting
 * through either button does not reload it, so rows keep their old text until the panel is
 * activated again.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using GameData;
using SydeRel;
using Selsatia.Common;


namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// SaveDataInfoUI
	/// </summary>
	[Serializable]
	public sealed class SaveDataInfoUI : DebugMenuUIBase
	{
		/// <summary>
		/// Item用
		/// </summary>
		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI< SubmitButtonUI >
		{
		}


		[SerializeField]
		private float mScrollDelta;

		[SerializeField]
		private ScrollUI mScrollUI;

		[SerializeField]
		private ScrollButtonUI mScrollButtonUI;

		[SerializeField]
		private ButtonUI mDeleteAllButtonUI;

		/// <summary>
		/// Snapshot taken at activation, read by the item handler in ClearAndCreate.
		/// </summary>
		private readonly List< Data > mSaveDataList = new List< Data >();


		/// <summary>
		/// 初期化
		/// </summary>
		protected override void DoInit()
		{
			mScrollButtonUI.SetReleasedEvent( mScrollUI , mScrollDelta );
			mDeleteAllButtonUI.mReleased += () => CacheData.ClearAll();
		}

		/// <summary>
		/// 有効
		/// </summary>
		protected override void DoActive()
		{
			// One row per enum value, in the order EnumUtils returns them, each paired with the
			// value loaded for it.
			var list = SydeRel.EnumUtils.GetValues< CacheDataType >()
					.Select( c => new Data( c , CacheData.Load( c ) ) )
					.ToArray();
			mSaveDataList.Set( list );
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
			var list = mSaveDataList;

			mScrollUI.SetLimitSafe( list.Count );
			mScrollUI.mInitializedItem += n =>
			{
				var value = n.mValue;
				var index = n.mIndex;
				// Skips scroll slots past the end of the snapshot.
				if( list.Count <= index )
				{
					return;
				}

				var current = list[ index ];
				value.mReleased = () =>
				{
					// Clears only this row's type; the row text is not updated.
					CacheData.Clear( current.mType );
				};
				value.SetText( "{0}:{1}" , current.mType.ToString() , current.mValue );
				value.SetButtonText( "削除" );
			};

			mScrollUI.ClearAndCreate();
		}


		// ================================================================
		/// <summary>
		/// データ
		/// </summary>
		private sealed class Data
		{
			/// <summary>
			/// Fixed at construction; each row shows them as "type:value".
			/// </summary>
			public readonly CacheDataType mType;
			public readonly string        mValue;

			public Data( CacheDataType type , string value )
			{
				mType  = type;
				mValue = value;
			}
		}
	}
}
