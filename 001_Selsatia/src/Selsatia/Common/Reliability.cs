/*
 * Shows reward plates for reliability ranks inside a scrolling list, and builds the list that
 * holds them. One UpdateUI overload takes the rank from a mission's SUCCESS trigger and shows the
 * clear mark when the story event reports that rank cleared. The other overload reads a story
 * event reward master directly and keeps the clear mark hidden. Both overloads group reward rows
 * by reward type, sum their Num values and fill the fixed card and count slots in order, hiding
 * any unused slots. The title text and its four colors come from the reward master that matches
 * the rank.
 */
using System;
using System.Linq;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Common
{
	[DisallowMultipleComponent]
	public sealed class ReliabilityRewardPlateUI : ScrollItemBehaviour, IActivable
	{
		[SerializeField]
		private LabelUI mTitleUI;
		[SerializeField]
		private UILabelCustom mTitleCustomUI;
		[SerializeField]
		private RewardCardUI[] mCardUIList;
		[SerializeField]
		private LabelUI[] mCountUIList;
		[SerializeField]
		private UIBase mClearUI;

		/// <summary>
		/// The plate starts hidden and is shown only at the end of an UpdateUI call, so a plate
		/// that was never filled stays invisible.
		/// </summary>
		private void Awake()
		{
			gameObject.SetActiveIfNotNull(false);
		}

		public void UpdateUI(StoryEventDataWithMst storyEventData, ClMissionMst mst)
		{
			// Array.Find returns the first SUCCESS trigger row for this mission, or null when
			// there is none; ToReliabilityRank turns null into NONE.
			var mission = Array.Find(ClMissionTriggerTable.Items, c =>
				c.MissionId == mst.MissionId && c.MissionTriggerType == MISSION_TRIGGER_TYPE.SUCCESS);
			var rank = ToReliabilityRank(mission);
			var isClear = storyEventData.IsClear(rank);
			mClearUI.SetActive(isClear);

			var title = ToTitle(storyEventData, rank);
			mTitleUI.SetText(SelsatiaUtils.TrimDoubleQuote(title));
			// ToTitleColors always returns four entries: 0 and 1 are the gradient top and bottom,
			// and 2 and 3 are the effect colors.
			var titleColors = ToTitleColors(storyEventData, rank);
			mTitleUI.SetGradientTopColor(titleColors[0]);
			mTitleUI.SetGradientBottomColor(titleColors[1]);
			mTitleCustomUI.effectColor2 = titleColors[2];
			mTitleCustomUI.effectColor3 = titleColors[3];

			var missions = ClMissionRewardTable.FindAllAtMissionId(ClMissionRewardTable.Items, mst.MissionId);
			// Groups keep the order in which their types first appear. For example, type X rows
			// with Num 3 and 2 plus a type Y row with Num 1 give chunk X showing 5 and chunk Y
			// showing 1. Each card shows the first row of its group.
			var chankList = missions
				.GroupBy(c => c.MissionRewardType)
				.Select(list => new { Mst = list.ElementAtOrDefault(0), Num = list.Sum(c => c.Num) })
				.ToArray();

			// mCountUIList is indexed alongside mCardUIList, so it needs at least as many entries.
			// Chunks beyond the number of cards are not shown.
			for (int i = 0; i < mCardUIList.Length; ++i)
			{
				var isActive = chankList.Length > i;
				mCardUIList[i].SetActive(isActive);
				mCountUIList[i].SetActive(isActive);
				if (isActive)
				{
					var missionRewardChunk = chankList[i];
					mCardUIList[i].SetDisp(missionRewardChunk.Mst);
					mCountUIList[i].SetTextFormatWith(missionRewardChunk.Num);
				}
			}

			gameObject.SetActiveIfNotNull(true);
		}

		public void UpdateUI(ClStoryEventRewardMst mst)
		{
			mTitleUI.SetText(SelsatiaUtils.TrimDoubleQuote(mst.Summary));
			var titleColors = ToTitleColors(mst);
			mTitleUI.SetGradientTopColor(titleColors[0]);
			mTitleUI.SetGradientBottomColor(titleColors[1]);
			mTitleCustomUI.effectColor2 = titleColors[2];
			mTitleCustomUI.effectColor3 = titleColors[3];

			mClearUI.SetActive(false);

			var gameEventId = mst.GameEventId;
			var rank = mst.ReliabilityRank;
			// Rows come from the whole reward table, filtered by this master's event id and rank,
			// so rows for other ranks of the same event are left out.
			var rewards = Array.FindAll(ClStoryEventRewardTable.Items, c =>
				c.GameEventId == gameEventId && c.ReliabilityRank == rank);
			var chankList = rewards
				.GroupBy(c => c.GameEventRewardType)
				.Select(list => new { Mst = list.ElementAtOrDefault(0), Num = list.Sum(c => c.Num) })
				.ToArray();

			for (int i = 0; i < mCardUIList.Length; ++i)
			{
				var isActive = chankList.Length > i;
				mCardUIList[i].SetActive(isActive);
				mCountUIList[i].SetActive(isActive);
				if (isActive)
				{
					var rewardChunk = chankList[i];
					mCardUIList[i].SetDisp(rewardChunk.Mst);
					mCountUIList[i].SetTextFormatWith(rewardChunk.Num);
				}
			}

			gameObject.SetActiveIfNotNull(true);
		}

		private string ToTitle(StoryEventDataWithMst storyEventData, RELIABILITY_RANK rank)
		{
			// With NONE, the title stays empty and the reward list is not searched.
			if (rank == RELIABILITY_RANK.NONE)
			{
				return string.Empty;
			}

			var mst = storyEventData.StoryEventRewardList.Find(c =>
				c.ReliabilityRank == rank);
			return mst == null ? string.Empty : mst.Summary;
		}

		private Color[] ToTitleColors(StoryEventDataWithMst storyEventData, RELIABILITY_RANK rank)
		{
			// Find returns null when no reward row has this rank; the overload below then makes
			// all four colors black.
			return ToTitleColors(storyEventData.StoryEventRewardList.Find(c =>
				c.ReliabilityRank == rank));
		}

		private Color[] ToTitleColors(ClStoryEventRewardMst mst)
		{
			if (mst == null || mst.SummaryColor.IsNullOrWhiteSpace())
			{
				return new Color[]
				{
					ToColor(string.Empty),
					ToColor(string.Empty),
					ToColor(string.Empty),
					ToColor(string.Empty),
				};
			}

			// SummaryColor holds up to four six-digit hex codes separated by dots. Missing parts
			// become black, so "FF0000.00FF00" gives red, green, black, black.
			var split = mst.SummaryColor.Split(".");
			var c0 = split.Length > 0 ? ToColor(split[0]) : ToColor(string.Empty);
			var c1 = split.Length > 1 ? ToColor(split[1]) : ToColor(string.Empty);
			var c2 = split.Length > 2 ? ToColor(split[2]) : ToColor(string.Empty);
			var c3 = split.Length > 3 ? ToColor(split[3]) : ToColor(string.Empty);
			return new Color[] { c0, c1, c2, c3 };
		}

		private RELIABILITY_RANK ToReliabilityRank(ClMissionTriggerMst mst)
		{
			if (mst == null)
			{
				return RELIABILITY_RANK.NONE;
			}

			// Concatenating with an enum yields the member name, such as "S". Condition2 must
			// therefore hold the name, not the number.
			if ((string.Empty + RELIABILITY_RANK.S) == mst.Condition2)
			{
				return RELIABILITY_RANK.S;
			}

			if ((string.Empty + RELIABILITY_RANK.A) == mst.Condition2)
			{
				return RELIABILITY_RANK.A;
			}

			if ((string.Empty + RELIABILITY_RANK.B) == mst.Condition2)
			{
				return RELIABILITY_RANK.B;
			}

			if ((string.Empty + RELIABILITY_RANK.C) == mst.Condition2)
			{
				return RELIABILITY_RANK.C;
			}

			if ((string.Empty + RELIABILITY_RANK.D) == mst.Condition2)
			{
				return RELIABILITY_RANK.D;
			}

			if ((string.Empty + RELIABILITY_RANK.E) == mst.Condition2)
			{
				return RELIABILITY_RANK.E;
			}

			if ((string.Empty + RELIABILITY_RANK.F) == mst.Condition2)
			{
				return RELIABILITY_RANK.F;
			}

			// A Condition2 that names none of the ranks maps to NONE, which leaves the title
			// empty.
			return RELIABILITY_RANK.NONE;
		}

		private Color ToColor(string colorCode)
		{
			// Only codes of exactly six characters are parsed; any other length gives black.
			if (colorCode.IsNullOrWhiteSpace() || colorCode.Length != 6)
			{
				return Color.black;
			}

			// Each pair of hex digits is scaled to 0..1. For example, "FF8000" gives 1, about
			// 0.502 and 0.
			var r = Convert.ToInt32(colorCode.Substring(0, 2), 16) / 255.0f;
			var g = Convert.ToInt32(colorCode.Substring(2, 2), 16) / 255.0f;
			var b = Convert.ToInt32(colorCode.Substring(4, 2), 16) / 255.0f;
			return new Color(r, g, b);
		}
	}

	[DisallowMultipleComponent]
	public sealed class ReliabilityRewardScrollUI : CachableMonoBehaviour
	{
		[SerializeField]
		private ScrollUI mScrollUI;
		/// <summary>
		/// The default is an empty delegate, so item setup runs even when no handler is attached.
		/// </summary>
		public Action<int, ReliabilityRewardPlateUI> mInitialized = (a, b) => { };

		public void Create(int count, Action onCreated = null)
		{
			// The item count and the per-item callback are set inside Clear's completion callback,
			// so they apply to the cleared list. Create then builds the items and passes onCreated
			// on.
			mScrollUI.Clear(() =>
			{
				mScrollUI.SetLimitSafe(count);
				mScrollUI.mInitializedItem = n =>
				{
					var ui = n.mValue;
					var index = n.mIndex;
					mInitialized.Call(index, ui);
				};
				mScrollUI.Create(onCreated);
			});
		}

		/// <summary>
		/// A closed subclass of the generic scroll type so that the field above can be serialized.
		/// </summary>
		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI<ReliabilityRewardPlateUI>
		{
		}
	}
}
