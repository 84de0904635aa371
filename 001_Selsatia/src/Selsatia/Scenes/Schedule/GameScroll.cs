/*
 * Grid of 24 schedule rows cloned from a template, refilled from a list of matches or rounds,
 * reporting presses by row index. Create must run before SetDisp or UpdateRemainTimeUI, which only
 * walk the rows it built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Schedule
{
	[Serializable]
	public sealed class GameScroll
	{
		private const int MAX_INFO = 24;

		[SerializeField]
		private UIGrid mUIGrid;

		[SerializeField]
		private GameInfoItemUI mGameInfoItemUIOriginal;

		private readonly List<GameInfoItemUI> mGameInfoItemUIList = new List<GameInfoItemUI>();

		public event Action<int> mReleased;

		public void Create()
		{
			GameInfoItemUI[] gameInfoItemUIArray = SelsatiaUtils.Instantiate(mGameInfoItemUIOriginal, mUIGrid, 24);
			mGameInfoItemUIList.Set(gameInfoItemUIArray);
			// The template is hidden so that only the clones show in the grid.
			mGameInfoItemUIOriginal.SetActive(false);
			mUIGrid.Reposition();
			foreach (var item in mGameInfoItemUIList.SelectWithIndex())
			{
				GameInfoItemUI source = item.Value;
				int index = item.Index;
				source.mReleased += delegate
				{
					// index is a new local on each pass, so each row reports its own position.
					this.mReleased.Call(index);
				};
			}
		}

		public void SetDisp(IList<SeriesSeasonMatchDataWithMst> list)
		{
			foreach (var item in mGameInfoItemUIList.SelectWithIndex())
			{
				GameInfoItemUI value = item.Value;
				int index = item.Index;
				// Rows past the list's end get null and hide themselves; list items past the last
				// row are not shown.
				value.SetDisp(list.ElementAtOrDefault(index));
			}
		}

		public void SetDisp(IList<RoundDataWithMst> list)
		{
			foreach (var item in mGameInfoItemUIList.SelectWithIndex())
			{
				GameInfoItemUI value = item.Value;
				int index = item.Index;
				value.SetDisp(list.ElementAtOrDefault(index));
			}
		}

		public void UpdateRemainTimeUI()
		{
			mGameInfoItemUIList.ForEach(delegate(GameInfoItemUI c)
			{
				c.UpdateRemainTimeUI();
			});
		}
	}
}
