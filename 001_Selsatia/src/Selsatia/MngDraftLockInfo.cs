/*
 * Tracks which draft characters are locked, one LockData per entry of MngDraftMemberList, keyed by
 * that entry's Idx. A received unlock list rebuilds the whole list in member order, and Sort
 * realigns it to the member list's current order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;

#region File:MngDraftLockInfo.cs
namespace Selsatia
{
	namespace Common
	{
		namespace Users
		{
			public static class MngDraftLockInfo
			{
				public class LockData
				{
					public bool mIsLock;
					public int mIndex;
				}

				private static readonly List<LockData> mList = new List<LockData>();

				public static List<LockData> List { get { return mList; } }

				public static void Init()
				{
					mList.Clear();
				}

				public static void RecvDraftCharaUnLockListNorigyCompleted(RecvDraftCharaUnlockListNotify param)
				{
					if (param == null)
					{
						return;
					}

					// Every member starts locked and is unlocked only if its Idx appears in
					// param.idxs: members 3, 1, 5 with idxs {1} give locked 3, unlocked 1, locked
					// 5.
					mList.Clear();
					for (int i = 0; i < MngDraftMemberList.List.Count; i++)
					{
						var data = new LockData();
						data.mIsLock = true;
						data.mIndex = MngDraftMemberList.List[i].Idx;

						for (int j = 0; j < param.idxs.Length; j++)
						{
							if (MngDraftMemberList.List[i].Idx == param.idxs[j])
							{
								data.mIsLock = false;
								break;
							}
						}

						mList.Add(data);
					}
				}

				public static void Sort()
				{
					if (mList.Count <= 0)
					{
						return;
					}

					var tempList = new List<LockData>();
					for (int i = 0; i < MngDraftMemberList.List.Count; i++)
					{
						// Entries whose index is no longer in the member list are dropped, and
						// members that have no entry are not added.
						LockData data = mList.Find(c => c.mIndex == MngDraftMemberList.List[i].Idx);
						if (data != null)
						{
							tempList.Add(data);
						}
					}
					mList.Set(tempList);
				}
			}
		}
	}
}
#endregion
