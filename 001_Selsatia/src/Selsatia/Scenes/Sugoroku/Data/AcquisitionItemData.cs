using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.Data
{
	/// <summary>
	/// 取得したアイテムデータ
	/// </summary>
	public sealed class AcquisitionItemData
	{
		/// <summary>
		/// 初期化を行います
		/// </summary>
		/// <param name="type">アイテム/コインなどの種類</param>
		/// <param name="detailID">アイテムID</param>
		/// <param name="count">取得数</param>
		/// <param name="isCellItem">セルのアイテムかどうかのフラグ</param>
		public AcquisitionItemData(RewardType type, uint detailID, int count, bool isCellItem)
		{
			// Name is resolved once from type and ID; Modify changes Count but never Name.
			DetailID = detailID;
			Count = count;
			IsCellItem = isCellItem;
			Name = type.ToName (detailID);
			RewardType = type;
		}

		/// <summary>
		/// アイテムID
		/// </summary>
		/// <value>アイテムID</value>
		public uint DetailID { get; private set; }

		/// <summary>
		/// 取得するコイン/アイテムの数を返します
		/// </summary>
		/// <value>コイン/アイテムの数</value>
		public int Count { get; private set; }

		/// <summary>
		/// アイテム名を返します
		/// </summary>
		/// <value>アイテム名</value>
		public string Name { get; private set; }

		/// <summary>
		/// セルのアイテムかどうかのフラグを返します
		/// </summary>
		/// <value><c>true</c>, セルのアイテム。<c>false</c>, NPCのアイテム。</value>
		public bool IsCellItem { get; private set; }

		/// <summary>
		/// RewardType
		/// </summary>
		/// <value>The type of the Reward</value>
		public RewardType RewardType { get; private set; }

		/// <summary>
		/// アイテム数を変更します
		/// </summary>
		/// <param name="value">アイテム数</param>
		public void Modify(int value)
		{
			// value is a delta, not a new total; a negative value lowers Count and nothing stops
			// it going below zero.
			this.Count += value;
		}
	}
}
