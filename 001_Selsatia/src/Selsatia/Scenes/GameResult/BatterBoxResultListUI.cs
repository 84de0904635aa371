/*
 * Fills the at-bat results table on the game result screen. The list component sets an item count
 * with padding and binds each row to the batter entry at the same index. Each row shows the batter
 * plate and one label per inning listing that inning's at-bat results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.GameResult
{
	public sealed class BatterBoxResultItemUI : ScrollItemBehaviour
	{
		private const int RESULT_MAX_LINE = 3;

		[UnityEngine.SerializeField]
		private UnityEngine.GameObject mBaseUI;
		[UnityEngine.SerializeField]
		private TextureUI mBaseDarkUI;
		[UnityEngine.SerializeField]
		private MemberPlateUI mMemberPlateUI;
		[UnityEngine.SerializeField]
		private LabelUI[] mResultLabelUIList;

		public void SetDisp(int index, MatchMemberDasekiDataWithMst data)
		{
			// Odd rows are darkened before the null check, so padding rows keep the alternating
			// stripes.
			mBaseDarkUI.SetActive(index.IsOdd());
			if (data == null)
			{
				mBaseUI.SetActive(false);
				return;
			}

			mBaseUI.SetActive(true);
			mMemberPlateUI.SetDisp(data.CharacterMst);
			mMemberPlateUI.SetPosition(data.DefPosition);

			var DasekiList = data.MatchDasekiList;
			// Label idx shows inning idx + 1.
			mResultLabelUIList.ForEach((val, idx) =>
			{
				var dasekiInningList = DasekiList.FindAll(c => c.InningNum == idx + 1);
				if (dasekiInningList.IsNullOrEmpty())
				{
					val.SetEmpty();
				}
				else
				{
					// At most two results are listed. With three or more, one extra line of system
					// text is added, so three results show the first two and that line.
					var text = dasekiInningList
						.Take(2)
						.Select(c => c.RecordTextWithScore)
						.ConcatWith("\n");
					if (RESULT_MAX_LINE <= dasekiInningList.Length)
					{
						text = text + "\n" + SYSTEM_TEXT_ID.MatchDaseki_0057.ToText();
					}

					val.SetText(text);
				}
			});
		}
	}

	[System.Serializable]
	public sealed class BatterBoxResultListUI : CachableMonoBehaviour, IActivable
	{
		[UnityEngine.SerializeField]
		private ScrollUI mScrollUI;

		public void SetDisp(IList<MatchMemberDasekiDataWithMst> list)
		{
			// Pads with empty rows. For example, 3 batters and ItemCount 10 give 8 rows, and rows
			// 3 to 7 get null and hide their content.
			var itemCount = Math.Max(list.Count, mScrollUI.ItemCount - 2);
			mScrollUI.mInitializedItem = n =>
			{
				n.mValue.SetDisp(n.mIndex, list.ElementAtOrDefault(n.mIndex));
			};
			mScrollUI.ClearAndCreate(itemCount);
		}

		public void SetActive(bool isActive)
		{
			gameObject.SetActive(isActive);
		}

		public void ResetPosition()
		{
			mScrollUI.ResetPosition();
		}

		[System.Serializable]
		public sealed class ScrollUI : MultilineScrollUI<BatterBoxResultItemUI>
		{

		}
	}
}
