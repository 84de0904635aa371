/*
 * Turns one digest scene master row into runtime data. The constructor copies the row, parses its
 * dot-separated motion set ids and reads the inning and fade flags. It then groups the matching
 * ClMotionSetTable rows by unit type into a MotionSetDataList. FindAllMotionSetData and
 * ExistMotionSetData filter those groups by the manager type that UnitUtility maps each unit type
 * to.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using LordaNia;
using SydeRel;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.Digest
{
	/// <summary>
	/// 戦闘のシーンデータ
	/// </summary>
	public class DigestSceneData
	{
		public DigestSceneData(ClDigestSceneMst mst, bool isResult = false)
		{
			Mst = new ClDigestSceneMst(mst.Id, mst.MotionSetIds, mst.NextScene, mst.TickerText, mst.InningInfoFlag, mst.IsFade);
			Id = mst.Id;
			
			// Ids are separated by '.' and empty pieces are dropped, so "3.12" gives [3, 12] and
			// "" gives an empty list; a non-numeric piece makes int.Parse throw FormatException.
			var motionSetIds = Mst.MotionSetIds.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
			MotionSetIdList = new List<int>();
			motionSetIds.ForEach(c => { MotionSetIdList.Add(int.Parse(c)); });

			TickerTextList = new List<string>();
			// ↓表示できるのが一つだけなので
			TickerTextList.Add(mst.TickerText);
			
			ViewInning = Mst.InningInfoFlag == 1;
			IsFade = Mst.IsFade == 1;
			IsResultScene = isResult;
			
			// This must run after MotionSetIdList is filled, because CreateMotionSetDataList is a
			// lazy iterator over that list and MotionSetDataList reads it fully with ToArray here.
			this.MotionSetDataList = new MotionSetDataList(CreateMotionSetDataList());
		}
		
		public int Id { get; private set; }
		public ClDigestSceneMst Mst { get; private set; }
		public List<int> MotionSetIdList { get; private set; }
		public List<string> TickerTextList { get; private set; }
		public MotionSetDataList MotionSetDataList { get; private set; }
		public bool ViewInning { get; private set; }
		public bool IsFade { get; private set; }
		public bool IsResultScene { get; private set; }

		private IEnumerable<ClMotionSetMst> CreateMotionSetDataList()
		{
			foreach (var id in MotionSetIdList)
			{
				// Rows come out id by id in MotionSetIdList order, with all rows of one id
				// together; a repeated id yields its rows again.
				var enumerable = ClMotionSetTable.Items.Where(c => c.MotionSetId == id);
				foreach (var mst in enumerable) yield return mst;
			}
		}

		public List<MotionSetData> FindAllMotionSetData(Type type)
		{
			// A motion set matches only if its unit type has a manager type and that type equals
			// the given one.
			return MotionSetDataList.List.FindAll(
				motionSetData => (UnitUtility.IsFindManagerType(motionSetData.UnitType)) &&
					type == UnitUtility.GetManagerType(motionSetData.UnitType)
			);
		}

		public bool ExistMotionSetData(Type type)
		{
			return MotionSetDataList.List.Any(
				motionSetData => (UnitUtility.IsFindManagerType(motionSetData.UnitType)) &&
					type == UnitUtility.GetManagerType(motionSetData.UnitType)
			);
		}
	}
}
