using System.Collections.Generic;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// 取得アイテムデータリスト
	/// </summary>
	public class AcquisitionItemDataList
	{
		/// <summary>
		/// The List property hands out this instance, so changes made through it alter the tally.
		/// </summary>
		private List<AcquisitionItemData> mItemList;

		public AcquisitionItemDataList()
		{
			mItemList = new List<AcquisitionItemData>();
		}

		/// <summary>
		/// List を返します
		/// </summary>
		/// <value>取得アイテムデータリスト</value>
		public List<AcquisitionItemData> List { get { return mItemList; } }

		/// <summary>
		/// Sum を返します
		/// </summary>
		/// <value>Sum</value>
		public int TotalCount { get { return mItemList.Count; } }

		/// <summary>
		/// NPCのアイテムだけを返します
		/// </summary>
		/// <value>取得アイテムリスト</value>
		public List<AcquisitionItemData> NpcItemDataList { get { return mItemList.FindAll(d => d.IsCellItem); } }

		/// <summary>
		/// セルのアイテムだけを返します
		/// </summary>
		/// <value>取得アイテムリスト</value>
		public List<AcquisitionItemData> CellItemDataList { get { return mItemList.FindAll(d => !d.IsCellItem); } }

		/// <summary>
		/// アイテムを追加します
		/// </summary>
		/// <param name="detailID">アイテムID</param>
		/// <param name="count">取得数</param>
		/// <param name="isCellItem">セルのアイテムかどうか</param>
		private void Add(RewardType type, uint detailID, int count, bool isCellItem)
		{
			mItemList.Add(new AcquisitionItemData (type, detailID, count, isCellItem));
		}

		/// <summary>
		/// アイテムの数を更新します
		/// </summary>
		/// <param name="detailID">アイテムID</param>
		/// <param name="value">アイテムの数</param>
		private void Update(RewardType type, uint detailID, int value)
		{
			// Only reached after GetItem confirmed a match; with no match Find returns null.
			var item = Find(type, detailID);
			item.Modify (value);
		}

		/// <summary>
		/// 指定した ID と数をリストに追加/更新を行います
		/// </summary>
		/// <param name="detailID">アイテムID</param>
		/// <param name="value">取得数</param>
		/// <param name="isCellItem">セルからのアイテム</param>
		public void GetItem(RewardType type, uint detailID, int value, bool isCellItem)
		{
			// Entries are keyed by reward type plus detail ID, so the same ID under another type
			// is a separate entry.
			var alreadyContain = mItemList.Exists (d => d.RewardType == type && d.DetailID == detailID);
			// Types matching DRAFT_POINT or MONEY are never merged: each grant adds its own entry,
			// so TotalCount counts grants rather than distinct items.
			var solid = type.ContainsAny(RewardType.DRAFT_POINT, RewardType.MONEY);

			if (alreadyContain && !solid)
			{
				// On a merge the new isCellItem flag is dropped and the existing entry keeps its
				// own.
				Update (type, detailID, value);
			}
			else
			{
				Add (type, detailID, value, isCellItem);
			}
		}

		/// <summary>
		/// アイテムリストから指定したアイテムを探し取得取得します
		/// </summary>
		/// <param name="detailID">アイテムID</param>
		/// <returns>取得アイテム</returns>
		public AcquisitionItemData Find(RewardType type, uint detailID)
		{
			return mItemList.Find (d => d.RewardType == type && d.DetailID == detailID);
		}

		/// <summary>
		/// アイテムリストの情報をクリアにします
		/// </summary>
		public void Clear()
		{
			mItemList.Clear ();
		}
	}
}
