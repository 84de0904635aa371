/*
 * Debug list for playing any sound from the local table and the fetched sound table. DoInit wires
 * the search, delete, tab and stop buttons so that each change rebuilds the list through
 * ClearAndCreate. DoActive empties the search and resets the tab to ALL without firing the tab
 * callback, then rebuilds once. ClearAndCreate puts local entries first, filters by the tab's
 * sound type and by filename match, and fills the scroll view with buttons that switch BGM or play
 * jingles and SE.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Scenes.DebugMenu;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
	[System.Serializable]
	public sealed class SoundListUI : DebugMenuUIBase
	{
		/// <summary>
		/// Pairs a sound with the comment text shown after its key on the button.
		/// </summary>
		private sealed class Data
		{
			public Data(SoundData soundData, string comment)
			{
				mSoundData = soundData;
				mComment = comment;
			}

			public readonly SoundData mSoundData;

			public readonly string mComment;
		}

		//ローカルタブ
		public enum TabType
		{
			ALL,
			BGM,
			JINGLE,
			SE,
		}

		[System.Serializable]
		public sealed class TabButtonUIList : TabButtonUIList<TabType> { }

		[System.Serializable]
		public sealed class ScrollUI : MultilineScrollUI<SubmitButtonUI> { }

		[SerializeField]
		private float mScrollDelta = default;

		[SerializeField]
		private ScrollUI mScrollUI = default;

		[SerializeField]
		private ScrollButtonUI mScrollButtonUI = default;

		[SerializeField]
		private TabButtonUIList mTabButtonUIList = default;

		[SerializeField]
		private SearchFieldUI mSearchFieldUI = default;

		[SerializeField]
		private ButtonUI mStopButtonUI = default;

		private readonly List<Data> mSoundList = new List<Data>();

		private readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();

		protected override void DoInit()
		{
			mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);
			mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
			mSearchFieldUI.mReleasedDeleteButtonUI += delegate
			{
				mSearchFieldUI.SetEmpty();
				ClearAndCreate();
			};
			// The tab value is only set when it differs, so pressing the current tab again does
			// not rebuild.
			mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;
			mSelectedTabType.mChanged += delegate(TabType _)
			{
				ClearAndCreate();
			};
			mStopButtonUI.mReleased += () => SoundManager.StopBgmAll();
		}

		protected override void DoActive()
		{
			mSearchFieldUI.SetEmpty();
			// The value is set without the callback, so the mChanged handler does not rebuild
			// before the explicit ClearAndCreate below.
			mSelectedTabType.SetValueWithoutCallback(TabType.ALL);
			ClearAndCreate();
		}

		protected override void DoDisable()
		{
			mScrollUI.Clear();
		}

		private void ClearAndCreate()
		{
			//ソースデータが入っていなかったら無視
			ClSoundMst[] soundMst = ClSoundTable.Items ?? new ClSoundMst[0];
			ClLocalSoundMst[] localSoundMst = ClLocalSoundTable.Items ?? new ClLocalSoundMst[0];
			if (soundMst.IsNullOrEmpty() && localSoundMst.IsNullOrEmpty())
			{
				// When both tables are empty, the earlier list and scroll items are left as they
				// are.
				return;
			}
			// ローカルSE入れ込み
			this.mSoundList.Clear();
			this.mSoundList.AddRange((from c in localSoundMst
										select new Data(c.SoundData, c.Comment)).ToArray<Data>());
			// WebAPIから来たデータ入れ込み
			this.mSoundList.AddRange((from c in soundMst
										select new Data(c.SoundData, c.Comment)).ToArray<Data>());
			TabType type = this.mSelectedTabType.Value;
			bool isAll = type == TabType.ALL;
			// Because of the short-circuit on isAll, ToTabType is only called for BGM, JINGLE or
			// SE tabs, so its BGM default is never reached from here.
			Data[] list = (from c in this.mSoundList
						where isAll || c.mSoundData.Type == ToTabType(type)
						select c).Where(delegate(Data c)
						{
							return this.mSearchFieldUI.IsMatch(c.mSoundData.Filename);
						}).ToArray<Data>();
			// Highlights the tab button that matches the current selection.
			this.mTabButtonUIList.SetType(type);
			if (list.IsNullOrEmpty<Data>())
			{
				this.mScrollUI.Clear();
				return;
			}
			this.mScrollUI.SetLimitSafe(list.Length);
			this.mScrollUI.mInitializedItem = delegate(MultilineScrollUI<SubmitButtonUI>.Item n)
			{
				SubmitButtonUI value = n.mValue;
				int index = n.mIndex;
				// Skips items whose index is past the filtered list.
				if (list.Length <= index)
				{
					return;
				}
				Data data = list[index];
				SoundData soundData = data.mSoundData;
				value.mReleased = delegate()
				{
					switch (soundData.Type)
					{
					case SOUND_TYPE.BGM:
						SoundManager.SwitchBgm(soundData);
						return;
					case SOUND_TYPE.JINGLE:
					case SOUND_TYPE.SE:
						SoundManager.PlaySe(soundData);
						return;
					default:
						return;
					}
				};
				// The button plays no click SE of its own, so only the chosen sound is heard.
				value.SetReleaseSeType(BUTTON_SE_TYPE.NONE);
				// For example, "BGM, key(comment)".
				value.SetText("{0}, {1}({2})", new object[]
				{
					soundData.Type,
					soundData.Key,
					data.mComment
				});
			};
			this.mScrollUI.ClearAndCreate(null);
		}

		private static SOUND_TYPE ToTabType(TabType self)
		{
			switch (self)
			{
			case TabType.BGM:
				return SOUND_TYPE.BGM;
			case TabType.JINGLE:
				return SOUND_TYPE.JINGLE;
			case TabType.SE:
				return SOUND_TYPE.SE;
			default:
				return SOUND_TYPE.BGM;
			}
		}
	}
}
