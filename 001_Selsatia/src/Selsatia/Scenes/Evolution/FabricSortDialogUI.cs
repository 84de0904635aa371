/*
 * Sort dialog for evolution materials: it opens on the given sort type and reports a sort type
 * through mClosed when it closes. A tab press stores that tab's type and closes the dialog. The
 * base close event then forwards the stored type.
 */
using UnityEngine;

using Selsatia.Common;
using Selsatia.Systems;
using SydeRel;

namespace Selsatia.Scenes.Evolution
{
	/// 強化ソートダイアログ
	[DisallowMultipleComponent]
	public sealed class FabricSortDialogUI : DialogBaseComponent
	{
		/// タブボタンリスト
		[System.Serializable]
		private sealed class TabButtonUIList : SortTabButtonUIList<EvolutionFabricMemberSortType>
		{
		}

		[SerializeField]
		private TabButtonUIList mTabButtonUIList = null;

		#region イベント

		/// 閉じた時に呼ばれる
		public event System.Action<EvolutionFabricMemberSortType> mClosed;

		#endregion

		#region public

		/// ダイアログを開く
		public void Open(EvolutionFabricMemberSortType sortType)
		{
			mTabButtonUIList.SetDisp(sortType);
			// Stored before Open, so a close with no tab press reports this same type.
			mSelectedSortType = sortType;
			Open();
		}
		#endregion

		#region protected

		/// <summary>
		/// 生成処理
		/// </summary>
		protected override void DoAwake()
		{
			mTabButtonUIList.Init();
			mTabButtonUIList.mReleased += (sortType) =>
			{
				mSelectedSortType = sortType;
				Close();
			};

			// Every close path goes through the base event, so mClosed fires for tab presses and
			// for other closes alike.
			base.mClosed += () => { mClosed.Call(mSelectedSortType); };
		}

		#endregion

		#region アクセサ

		#endregion

		#region private

		/// <summary>
		/// Set by Open, so closing without a tab press reports the type passed to Open.
		/// </summary>
		private EvolutionFabricMemberSortType mSelectedSortType = default(EvolutionFabricMemberSortType);

		#endregion
	}
}
