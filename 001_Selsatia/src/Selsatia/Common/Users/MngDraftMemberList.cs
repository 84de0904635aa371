/*
 * Keeps one shared list of draft members that server notifications either replace or merge into,
 * and reorders that list in place by chosen sort keys. Both receive paths build new member objects
 * and hand them to SetList, which compares the current draft status with the one stored at the
 * previous receive. Sorting expands each requested key into a chain through SortTypePriority,
 * stores the chain, reorders the list, then sorts MngDraftLockInfo too.
 */
namespace Selsatia.Common.Users
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using SydeRel;
	using LordaNia;
	using Selsatia.WebSocket;
	using Selsatia.Const;

	/// <summary>ドラフトメンバー管理</summary>
	public static class MngDraftMemberList
	{
		#region Member
		/// <summary>ドラフトメンバーリスト</summary>
		private static readonly List<DraftMemberInfo> mList = new List<DraftMemberInfo>();

		/// <summary>ソートで利用するメンバーリスト</summary>
		private static readonly SortList<DraftMemberInfo> mSortTmpList = new SortList<DraftMemberInfo>();

		/// <summary>作用中のソートタイプ配列</summary>
		private static SortType[] mSortTypes = new SortType[]
		{
			SortType.BET_RANK, SortType.IDX
		};

		/// <summary>前回受信したドラフト進行状態</summary>
		private static DRAFT_PROGRESS_STATUS mStatus;

		/// <summary>ドラフトメンバーソートタイプのセレクタテーブル</summary>
		private static readonly Dictionary<SortType, Func<DraftMemberInfo, object>> mSortSelectorTable = new Dictionary<SortType, Func<DraftMemberInfo, object>>()
		{
			{ SortType.NAME, (param) => { return param.NameKana; } },
			{ SortType.POSITION, (param) => { return param.PositionType; } },
			{ SortType.RARIRY, (param) => { return param.Rarity; } },
			{ SortType.BET_RANK, (param) => { return param.BetRank; } },
			{ SortType.DISCOVER, (param) => { return param.DiscoverTime; } },
			{ SortType.GET_PERCENT, (param) => { return param.BetPercent; } },
			{ SortType.CONTRACT, (param) => { return param.ContractPeriod; } },
			{ SortType.MAX_BET, (param) => { return param.MaxBet; } },
			{ SortType.IDX, (param) => { return param.Idx; } },
			{ SortType.OVER, (param) => { return param.IsOver; } },
		};

		/// <summary>ドラフトメンバーソートの優先度</summary>
		public static readonly Dictionary<SortType, SortType[]> SortTypePriority = new Dictionary<SortType, SortType[]>()
		{
			{ SortType.NAME, new SortType[] { SortType.NAME } },
			{ SortType.POSITION, new SortType[] { SortType.POSITION, SortType.RARIRY, SortType.NAME } },
			{ SortType.RARIRY, new SortType[] { SortType.RARIRY, SortType.NAME } },
			{ SortType.BET_RANK, new SortType[] { SortType.BET_RANK, SortType.RARIRY, SortType.NAME } },
			{ SortType.DISCOVER, new SortType[] { SortType.DISCOVER, SortType.RARIRY, SortType.NAME } },
			{ SortType.GET_PERCENT, new SortType[] { SortType.GET_PERCENT, SortType.RARIRY, SortType.NAME } },
			{ SortType.CONTRACT, new SortType[] { SortType.CONTRACT, SortType.NAME } },
			{ SortType.MAX_BET, new SortType[] { SortType.MAX_BET, SortType.RARIRY, SortType.NAME } },
			{ SortType.IDX, new SortType[] { SortType.IDX } },
			{ SortType.OVER, new SortType[] { SortType.OVER, SortType.RARIRY, SortType.NAME } },
		};
		#endregion
		#region Accessor
		/// <summary>ドラフトメンバーリストの取得</summary>
		public static System.Collections.ObjectModel.ReadOnlyCollection<DraftMemberInfo> List
		{
			get { return mList.AsReadOnly(); }
		}

		/// <summary>登録メンバー数の取得</summary>
		public static int Count
		{
			get { return mList.Count; }
		}

		/// <summary>現在のソートタイプの取得</summary>
		public static SortType SortType
		{
			// Falls back to IDX when the chain is null or empty, as happens after Sort is called
			// with no types while the list is empty.
			get { return mSortTypes.IsNullOrEmpty() ? SortType.IDX : mSortTypes[0]; }
		}
		#endregion
		#region Methodo
		/// <summary>初期化</summary>
		public static void Init()
		{
			mList.Clear();
		}

		/// <summary>ベット可能かをチェック</summary>
		public static bool IsBetEnable(DraftMemberInfo memberData)
		{
			bool ret = true;
			SEASON_DELIMITER_TYPE type = MngSeasonTimer.SeasonDelimiterOrNone;

			//オープン期間の確認
			if (memberData.IsPeriod)
			{
				// Enum comparison: the current season delimiter must lie between PeriodStart and
				// PeriodEnd inclusive, otherwise betting is refused.
				if (type < memberData.PeriodStart || memberData.PeriodEnd < type)
				{
					ret = false;
				}
			}

			//契約中かの確認
			if (memberData.IsContract)
			{
				// A contracted member is never bettable, whatever the period check found.
				ret = false;
			}

			return ret;
		}

		/// <summary>サーバー通知反映（ドラフトメンバー）</summary>
		public static void RecvNewGetDraftCharaNotifyCompleted(RecvNewGetDraftCharaNotify param)
		{
			// ToList runs the lazy iterator so SetList receives a finished list.
			List<DraftMemberInfo> list = CreateDraftMemberInfoList(param.draft_chara_data).ToList();

			//全員の情報を上書き
			SetList(list);
		}

		/// <summary>サーバー通知反映(WebSocket)（ドラフトメンバー）</summary>
		public static void SetCharaInfoWebSocket(RecvDraftCharaInfoNotify param)
		{
			List<DraftMemberInfo> list = CreateDraftMemberInfoList(param.draft_chara_data_list).ToList();

			//全員の情報を上書き
			SetList(list);
		}

		/// <summary>ドラフトメンバーリストに無いメンバーが存在しているか</summary>
		public static bool IsNewDraftMember(NewDraftCharaData[] datas)
		{
			bool ret = true;
			// ret stays true only while every incoming idx is found in mList, so one missing idx
			// makes the method return true; an empty array returns false.
			datas.ForEach(x => ret &= mList.Any(c => c.Idx == x.idx));
			return !ret;
		}

		/// <summary>新規ドラフトメンバー（ドラフトメンバーリストに情報が無ければ新規）</summary>
		public static List<NewDraftCharaData> GetNewDraftMembers(IEnumerable<NewDraftCharaData> draftMembers)
		{
			// Keeps the inputs whose idx matches no listed member, in input order; e.g. list {1,2}
			// and input {2,3,5} give {3,5}.
			return draftMembers.Where(c => !mList.Any(m => m.Idx == c.idx)).ToList();
		}

		/// <summary>確認表示対象のドラフトメンバー（契約済みと未契約を分ける）</summary>
		public static List<NewDraftCharaData> GetPromptDecisionDraftMembers(IEnumerable<NewDraftCharaData> draftMembers)
		{
			return draftMembers.Where(c => !mList.Any(m =>  m.IsContract ==  c.get_user_idx.Length > 0)).ToList();
		}

		/// <summary>ドラフトメンバー情報のリストを作成</summary>
		private static IEnumerable<DraftMemberInfo> CreateDraftMemberInfoList(NewDraftCharaData[] datas)
		{
			for (int i = 0; i < datas.Length; ++i)
			{
				yield return new DraftMemberInfo(new NewDraftCharaData(datas[i]));
			}
		}

		/// <summary>ドラフトメンバー情報の登録</summary>
		private static void SetList(List<DraftMemberInfo> list)
		{
			// The whole list is replaced when it is empty or the draft status differs from the one
			// stored at the last receive; otherwise entries are merged by Idx.
			if (mList.Count <= 0)
			{
				mList.Set(list);
			}
			else if (mStatus != MngSeasonTimer.DraftStatus)
			{
				mList.Set(list);
			}
			else
			{
				// Merge: a matching Idx is replaced in place, an unknown Idx is appended, and
				// members missing from the input stay; e.g. {1,2,3} with incoming {2,4} becomes
				// {1,2,3,4} with new data at 2.
				for (int i = 0; i < list.Count; ++i)
				{
					int index = mList.FindIndex(c => c.Idx == list[i].Idx);
					if (index != -1)
					{
						mList[index] = list[i];
					}
					else
					{
						mList.Add(list[i]);
					}
				}
			}
			// Stored after every receive so the next call can tell whether the draft status
			// changed.
			mStatus = MngSeasonTimer.DraftStatus;
		}

		/// <summary>ドラフトメンバー情報をソート</summary>
		public static void Sort(params SortType[] sortTypes)
		{
			// 初期早期リターン
			if (mList.IsNullOrEmpty())
			{
				// With nothing to sort, the types are kept exactly as passed, without expansion.
				mSortTypes = sortTypes;
				return;
			}

			List<SortType> afterSortTypes = new List<SortType>();
			sortTypes.ForEach(c =>
			{
				// Each type expands to its priority chain, or to IDX alone if absent; e.g.
				// Sort(BET_RANK) stores BET_RANK, RARIRY, NAME, and several types are concatenated
				// with duplicates kept.
				SortType[] sortType = SortTypePriority.GetOrDefault(c, new SortType[] { SortType.IDX });
				afterSortTypes.AddRange(sortType);
			});
			mSortTypes = afterSortTypes.ToArray();

			Sort();
			MngDraftLockInfo.Sort();
		}

		/// <summary>ドラフトメンバー情報をソート</summary>
		private static void Sort()
		{
			mSortTmpList.Set(mList.ToArray());

			// ソートの選択
			mSortTypes.ForEach(c =>
			{
				// Every type reaching here comes from a SortTypePriority chain or is IDX, and each
				// has a selector, so this lookup finds its entry.
				Func<DraftMemberInfo, object> func = mSortSelectorTable[c];
				// Percent, discovery time, max bet and rarity sort high to low; all other keys
				// sort ascending.
				bool isDescending = c.ContainsAny(SortType.GET_PERCENT, SortType.DISCOVER, SortType.MAX_BET, SortType.RARIRY);
				mSortTmpList.AddSort(func, isDescending);
			});

			// The sorted result replaces the list contents, so List readers see the new order.
			mList.Set(mSortTmpList.Sort());
		}

		/// <summary>ドラフトメンバー情報のリストからインデックスを検索</summary>
		public static int FindIndexInList(byte idx)
		{
			// Gives the position in the current sorted order, or -1 when no member has that idx.
			return mList.FindIndex(c => c.Idx == idx);
		}

		/// <summary>ドラフトメンバー情報の見た情報を送信</summary>
		public static void SendDraftSeenList(bool isSync = false)
		{
			// Seen flags are only sent while the draft is in progress, and nothing is sent when no
			// member is flagged new.
			if (MngSeasonTimer.DraftStatus != DRAFT_PROGRESS_STATUS.DURING)
			{
				return;
			}

			GameClientProtocol protocol = isSync ? Protocol.Sync : Protocol.Async;
			IEnumerable<DraftMemberInfo> list = mList.Where(c => c.IsNew);
			if (list == null || list.Count() == 0)
			{
				return;
			}

			List<byte> memberList = new List<byte>();
			foreach (DraftMemberInfo member in list)
			{
				memberList.Add(member.Idx);
			}
			protocol.send_set_draft_seen_list(memberList.ToArray());
		}
		#endregion
	}
}
