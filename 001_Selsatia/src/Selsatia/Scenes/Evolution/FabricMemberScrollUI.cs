/*
 * Drives a multi-line scroll grid of FabricMemberUI cells for choosing evolution materials.
 * ClearAndCreate installs a per-cell initializer that binds each cell to its data by index. It
 * also forwards the cell's release and hold as mReleased and mHold, carrying that index.
 * mSelectedIndexList is kept here so that cells created later can also show their selection frame.
 */
using UnityEngine;

using System.Linq;

using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Scenes.Evolution
{
	/// 素材メンバーグリッド
	[DisallowMultipleComponent]
	public sealed class FabricMemberScrollUI : CachableMonoBehaviour
	{
		/// 行数
		private const int NUM_ROWS = 2;

		[SerializeField]
		private ScrollUI mScrollUI = null;

		public event System.Action<int> mReleased;
		public event System.Action<int> mHold;

		/// 選択されているメンバーの管理(Bind方式を使っていないので仕方なく自前で管理している)
		private System.Collections.Generic.IList<SelectbaleFabricMemberIdList> mSelectedIndexList = new SelectbaleFabricMemberIdList[0];

		#region イベント

		#endregion

		#region public

		/// クリアして生成
		public void ClearAndCreate(System.Collections.Generic.IList<MemberDataWithMst> list, System.Action onComplated = null)
		{
			// Stale selections are dropped whenever the data is replaced.
			mSelectedIndexList = new SelectbaleFabricMemberIdList[0];

			if (list.IsNullOrEmpty() == true)
			{
				// リストが空の場合はデータをクリアして終了
				Clear();
				return;
			}

			mScrollUI.SetEnabled(true);
			mScrollUI.ResetPositionAndMomentum();
			// At least three cells are laid out. With a single member, cells 1 and 2 get null from
			// ElementAtOrDefault, and FabricMemberUI.SetDisp makes them transparent.
			mScrollUI.SetLimit(Mathf.Max(3, list.Count));
			mScrollUI.mInitializedItem = (n) =>
				{
					var ui = n.mValue;
					var index = n.mIndex;
					var data = list.ElementAtOrDefault(index);
					ui.mReleased = () => { mReleased.Call(index); };
					ui.mHold = () => { mHold.Call(index); };
					ui.SetDisp(data);

					// FindIndex gives the position of the selection group that contains this
					// member, or -1 when the member is in none of them.
					var selectedIndex = mSelectedIndexList.FindIndex(c => c.Contains(ui.MemberId));
					ui.SetIsSelected(selectedIndex);
				};
			mScrollUI.ClearAndCreate(() =>
			{
				// Passes the member count divided by two and rounded up, so 5 members give 3.
				mScrollUI.SetEnabled((list.Count + 1) / 2);
			});
		}

		/// データをクリアする
		public void Clear()
		{
			mSelectedIndexList = new SelectbaleFabricMemberIdList[0];
			// Removing the initializer stops cells from being bound through a closure over the old
			// list.
			mScrollUI.mInitializedItem = null;
			mScrollUI.ResetPosition();
			mScrollUI.Clear();
		}

		/// 表示する
		public void SetDisp(System.Collections.Generic.IList<MemberDataWithMst> list)
		{
			foreach (var ui in mScrollUI.List)
			{
				// Only existing cells are refreshed; each one looks up its data by its own Index.
				ui.SetDisp(list.ElementAtOrDefault(ui.Index));
			}
		}

		/// 選択されているメンバーのフレーム表示
		public void SetSelectedMemberIndexList(System.Collections.Generic.IList<SelectbaleFabricMemberIdList> list)
		{
			// Stored so that cells built afterwards by mInitializedItem use the same selection.
			mSelectedIndexList = list;

			foreach (var ui in mScrollUI.List)
			{
				var index = list.FindIndex(c => c.Contains(ui.MemberId));
				ui.SetIsSelected(index);
			}
		}

		/// 現在選択している合成素材の条件が充足しているかを更新する
		public void SetIsFullfill(System.Collections.Generic.IList<MemberDataWithMst> memberList, LordaNia.ClCharacterEvolutionMst evolutionMst, System.Collections.Generic.IList<MemberDataWithMst> selectedFabricMemberList)
		{
		}

		/// 1つのUIに対して合成素材の条件充足判定をする
		private void SetIsFullfillImpl(FabricMemberUI memberUI, System.Collections.Generic.IList<MemberDataWithMst> memberList, LordaNia.ClCharacterEvolutionMst evolutionMst, System.Collections.Generic.IList<MemberDataWithMst> selectedFabricMemberList)
		{
			var data = memberList.ElementAtOrDefault(memberUI.Index);

			var materiaList = evolutionMst.MaterialList;
			// The cell's member is matched to the first material entry it satisfies, and needIndex
			// is that entry's position in MaterialList.
			var material = materiaList.Find(c => data.IsFullfillEvolutionMaterialAt(c));
			var needIndex = materiaList.FindIndex(c => c == material);

			var isFullfill = material.IsFullfillNeedCount(selectedFabricMemberList);

			memberUI.SetIsFullfill(needIndex, isFullfill);
		}
		#endregion

		#region アクセサ

		#endregion

		#region private

		#endregion

		#region 型

		#endregion

		/// <summary>
		/// スクロールUI
		/// </summary>
		[System.Serializable]
		public sealed class ScrollUI : MultilineScrollUI<FabricMemberUI>
		{
		}
	}
}
