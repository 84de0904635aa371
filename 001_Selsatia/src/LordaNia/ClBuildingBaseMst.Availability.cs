/*
 * Adds lazy links to related master rows and the purchase and unlock checks to the building master
 * row. Each link property looks up its table by BuildingId or TownCharaId on first read and keeps
 * a non-null result in the cache fields declared in ClBuildingBaseMst.cs. CanBuyBuilding and
 * IsRelease combine this row's requirements with live player state read from MngMyTownData,
 * MngDraftPoint and MngMissionData. Both use the private helper IsMissionClear, and CanBuyBuilding
 * also uses IsAllowBuildingId.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;

namespace LordaNia
{
	public sealed partial class ClBuildingBaseMst
	{
		#region 関連マスタ
		#region 建物スプライト設定
		/// <summary>
		/// 建物スプライト設定マスタ.
		/// </summary>
		public ClBuildingSpriteSettingsMst BuildingSpriteSettingsMst { get { return mBuildingSpriteSettingsMst == null ? mBuildingSpriteSettingsMst = ClBuildingSpriteSettingsTable.FindAtBuildingId( ClBuildingSpriteSettingsTable.Items , BuildingId ) : mBuildingSpriteSettingsMst;} }
		#endregion
		#region スタジアム効果
		/// <summary>
		/// スタジアム効果マスタ.
		/// </summary>
		public ClStadiumEffectMst StadiumEffectMst { get { return mStadiumEffectMst == null ? mStadiumEffectMst = ClStadiumEffectTable.FindAtBuildingId( ClStadiumEffectTable.Items , BuildingId ) : mStadiumEffectMst;} }
		#endregion
		#region 街キャラ
		/// <summary>
		/// 街キャラ基底マスタ.
		/// </summary>
		public ClTownCharaBaseMst TownCharaBaseMst { get { return mTownCharaBaseMst == null ? mTownCharaBaseMst = ClTownCharaBaseTable.Find( TownCharaId ) : mTownCharaBaseMst;} }

		#endregion
		#region 配下建物
		/// <summary>
		/// Collects the base building row of every range-effect row whose material building id list
		/// contains this BuildingId, with duplicates removed. An empty result is still cached as an
		/// empty array, so the scan runs only once, while the three getters above repeat their
		/// lookup for as long as it returns null.
		/// </summary>
		public ClBuildingBaseMst[] EffectTownCharaBaseBuildingList { get { return mEffectTownCharaBaseBuildingList == null ? mEffectTownCharaBaseBuildingList = ClBuildingRangeEffectTownCharaTable.Items.Where( c => c.ToMaterialBuildingIdList().Contains( BuildingId ) ).Select( c => c.GetBaseBuildingBaseMst() ).Distinct().ToArray() : mEffectTownCharaBaseBuildingList; } }
		#endregion
		#endregion
		#region ロジック部品
		#region 購入できるか
		/// <summary>
		/// 購入できるか.
		/// </summary>
		/// <param name="checkHistory">購入履歴を判定するか.</param>
		/// <returns>The building.</returns>
		public Boolean CanBuyBuilding( Boolean checkHistory = true )
		{
			// Only rows with IsShop exactly 1 can be bought; any other value returns false before
			// any player state is read.
			if ( IsShop != 1 )
			{
				return false;
			}

			var isHistory = MngMyTownData.ExistHistroy( BuildingId );				// 購入履歴

			// 購入履歴はあるがチェックしたいっ！
			if ( checkHistory == true && isHistory == true )
			{
				// With checkHistory true, any purchase history blocks buying again; passing false
				// skips this so the remaining checks decide alone.
				return false;
			}

			var isMissionClear = IsMissionClear();									// 使用ミッション達成済みか
			// 0 means no limit; otherwise, with a limit of 3 and 2 already built, 3 > 2 passes.
			var isSetLimitNum = SetLimitNum == 0 || SetLimitNum > MngMyTownData.GetBuildCount( BuildingId );// 建物の限界数にいっていないか
			var isBuyCost = MngDraftPoint.Value >= BuyCost;							// ドラフトポイント足りているか
			var isNeedStadiumLv = MngMyTownData.StadiumInfo.Level >= NeedStadiumLv;	// スタジアムのレベル足りいるか
			// IsAllowBuildingId is true when a listed blocking building is already placed, so this
			// negation passes only when none of them is.
			var notAllowBuildingId = !IsAllowBuildingId();							// 配置できるかどうか

			return isMissionClear && isSetLimitNum && isBuyCost && isNeedStadiumLv && notAllowBuildingId;
		}
		#endregion
		#region 解放されているか
		/// <summary>
		/// 解放されているか.
		/// </summary>
		/// <returns>The building.</returns>
		public Boolean IsRelease()
		{
			var isMissionClear = IsMissionClear();									// 使用ミッション達成済みか
			var isNeedStadiumLv = MngMyTownData.StadiumInfo.Level >= NeedStadiumLv;	// スタジアムのレベル足りいるか
			var isBuyCost = MngDraftPoint.Value >= BuyCost;							// ドラフトポイント足りているか

			// Unlike CanBuyBuilding, this ignores purchase history, the set limit and blocking
			// buildings; the last term is the same as isBuyCost.
			return isMissionClear && isNeedStadiumLv && IsShop == 1 && !(isBuyCost == false);
		}
		#endregion
		#region ミッション達成したか
		/// <summary>
		/// ミッション達成したか
		/// </summary>
		/// <returns><c>true</c>, if mission clear was ised, <c>false</c> otherwise.</returns>
		private Boolean IsMissionClear()
		{
			// A NeedMissionId of 0 means no mission is required.
			if ( NeedMissionId == 0 )
			{
				return true;
			}

			var mission = MngMissionData.List.Find( c => c.MissionId == NeedMissionId );
			if ( mission == null )
			{
				// A mission that is absent from the player's list counts as not cleared.
				return false;
			}

			// Cleared means the mission's reward is no longer waiting to be received.
			return !mission.IsNotRecvReward;
		}
		#endregion
		#region 範囲内に配置してはいけないものがあるか
		/// <summary>
		/// 範囲内に配置してはいけないものがあるか.
		/// </summary>
		/// <returns>The building range.</returns>
		private Boolean IsAllowBuildingId()
		{
			// A null or empty value lists no blocking buildings, so nothing blocks placement.
			if ( NotAllowBuildingId.IsNullOrEmpty() == true)
			{
				return false;
			}

			// The value is a '/'-separated id list, e.g. "12/40" gives [12, 40]; a non-numeric
			// part makes uint.Parse throw.
			var list = NotAllowBuildingId.Split( '/' ).Select( c => uint.Parse( c ) ).ToArray();
			return list.Any( buildingId =>
			                MngMyTownData.IsExistBuildingDataForBuildingID( buildingId ) );
		}
		#endregion
		#endregion
	}
}
