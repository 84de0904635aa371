/*
 * Tracks a building's level and experience. UpdateMstData takes the level and the total experience
 * for the next level from a master row, and takes the starting experience from the row that
 * upgrades into this one. Update then reads the current experience from server data and derives
 * the amount still needed. Update relies on TotalNeedExp, so UpdateMstData must run first.
 */
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
	//******************************************************************************
	// スタジアムレベルデータ
	//******************************************************************************
	public sealed class BuildingExpData
	{
		public BuildingExpData()
		{
		}

		public BuildingExpData(ClBuildingBaseMst mst)
		{
			UpdateMstData(mst);
		}

		//------------------------------------------------------
		// ■レベル
		//------------------------------------------------------
		public uint Level { get; private set; }

		//------------------------------------------------------
		// ■経験値
		//------------------------------------------------------
		public uint Exp { get; private set; }

		//------------------------------------------------------
		// ■レベルアップ開始経験値
		//------------------------------------------------------
		public uint StartExp { get; private set; }

		//------------------------------------------------------
		// ■次のレベルに必要な経験値
		//------------------------------------------------------
		public uint NeedExp { get; private set; }

		//------------------------------------------------------
		// ■次のレベルに必要な総経験値
		//------------------------------------------------------
		public uint TotalNeedExp { get; private set; }

		//************************************************************
		// ■マスタデータを更新
		//************************************************************
		public void UpdateMstData(ClBuildingBaseMst mst)
		{
			// The previous level is the row whose upgrade target is this building, and its NeedExp
			// is where this level starts. When no such row is found, StartExp keeps its old value,
			// which is 0 for a new object.
			var findMst = ClBuildingBaseTable.Items.
				Find(c => c.UpgradeBuildingId == mst.BuildingId);

			if (findMst != null)
			{
				StartExp = findMst.NeedExp;
			}

			Level = mst.Lv;
			TotalNeedExp = mst.NeedExp;
		}

		public void Update(LordaNia.BuildingBaseData data)
		{
			Exp = data.exp;
			// Remaining experience is total minus current; for example, 500 - 320 gives 180. A
			// total of 0 gives 0.
			NeedExp = (uint)(0 < TotalNeedExp ? TotalNeedExp - Exp : 0);
		}
	}
}
