/*
 * Defines plain JSON parameter holders for the client protocol's mock layer. They are grouped
 * under items, equipment, shop, depot members, seasons, teams, missions, login bonus, WBC, summary
 * draft characters and push settings. Each type is a bag of public fields whose constructor sets a
 * starting state: numbers at 0, arrays at zero length, strings empty and nested data objects
 * freshly created, so every field a constructor touches starts out non-null. Reply types keep
 * their outcome as an int and convert it to and from RESULT_CODE through a setter, a getter and a
 * read-only property that all do the same cast. None of these types depends on another type in
 * this file or keeps static state, so instances can be built in any order and filled field by
 * field.
 */
using UnityEngine;
using LitJson;
using ICSharpCode.SharpZipLib.GZip;

namespace LordaNia
{
	public partial class CGameClientProtocol : Network.BaseWWWProtocol
	{
#region jsonの受信パラメータ
		////////////////////////////////////////////////////////////
		// jsonの受信パラメータ
		////////////////////////////////////////////////////////////
		public partial class CJsonMockSendParamGetBuildingNotDispNewFlagDataListNotify
		{
			/// <summary>
			/// Starts the building history list as a zero-length array rather than null, so a loop
			/// over a freshly built notice simply runs zero times until a real list is assigned.
			/// </summary>
			public CJsonMockSendParamGetBuildingNotDispNewFlagDataListNotify(){
				building_history_data_list = new BuildingHistoryData[0];
			}
		}
		/// <summary>
		/// Has the same shape and the same empty-array default as the Get notice above, with the
		/// field declared directly in this class.
		/// </summary>
		public class CJsonMockSendParamAddBuildingNotDispNewFlagDataListNotify
		{
			public BuildingHistoryData[] building_history_data_list;
			
			public CJsonMockSendParamAddBuildingNotDispNewFlagDataListNotify(){
				building_history_data_list = new BuildingHistoryData[0];
			}
		}
		public class CJsonMockSendParamGetNextTimedTownCharaCheckTimeNotify
		{
			/// <summary>
			/// The check time is kept as raw text; nothing in this class parses or validates it, so
			/// its format is whatever the sender writes into it.
			/// </summary>
			public string next_check_time;
			
			public CJsonMockSendParamGetNextTimedTownCharaCheckTimeNotify(){
				next_check_time = string.Empty;
			}
		}
		public class CJsonMockSendParamTownRetireCharaDataNotify
		{
			public TownRetireCharaData town_retire_chara_data;
			
			public CJsonMockSendParamTownRetireCharaDataNotify(){
				// Creates a default TownRetireCharaData up front, so fields of the nested object
				// can be read on a new notice without a null check.
				town_retire_chara_data = new TownRetireCharaData();
			}
		}
		/** アイテム一覧取得 */
		public class CJsonMockRecvParamGetItemInventory
		{
			
			/// <summary>
			/// Declares no fields, so an instance holds no data at all.
			/// </summary>
			public CJsonMockRecvParamGetItemInventory(){
			}
		}
		public class CJsonMockSendParamGetItemInventoryR
		{
			/// <summary>
			/// The outcome is stored as a plain int rather than as the enum; the three accessors
			/// below cast between the two forms.
			/// </summary>
			public int result;
			
			public CJsonMockSendParamGetItemInventoryR(){
				// Starts at 0, so until setResult runs, getResult and ResultCode both return
				// RESULT_CODE cast from 0.
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				// Stores the enum's underlying number, e.g. a member whose value is 3 is kept as
				// 3.
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				// Casts back without a range check: C# lets any int be cast to an enum, so a
				// stored number with no matching RESULT_CODE member comes back as an unnamed enum
				// value instead of raising an error.
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					// Performs the same cast as getResult; there is no setter, so writes go
					// through setResult or the public field.
					return (RESULT_CODE)result;
				}
			}
		}
		/** アイテム売却 */
		public class CJsonMockRecvParamSellItem
		{
			/// <summary>
			/// Each entry is a SellItemData; a new request holds an empty array, so an unfilled
			/// request lists no items.
			/// </summary>
			public SellItemData[] item_data;
			
			public CJsonMockRecvParamSellItem(){
				item_data = new SellItemData[0];
			}
		}
		public class CJsonMockSendParamSellItemR
		{
			public int result;
			
			public CJsonMockSendParamSellItemR(){
				// Same int-backed result as the other replies; only setResult or a direct write to
				// the field changes it from 0.
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** プレーヤーアイテムの使用 */
		public class CJsonMockRecvParamUseItemPlayer
		{
			/// <summary>
			/// The item is named by a 64-bit unsigned id, and use_num is unsigned, so a count can
			/// be zero but can never be negative.
			/// </summary>
			public ulong item_unique_id;
			public uint use_num;
			
			public CJsonMockRecvParamUseItemPlayer(){
				item_unique_id = 0;
				// Both fields start at 0; nothing here rejects a zero id or a zero count, so a
				// request with either left at 0 is still a well-formed instance.
				use_num = 0;
			}
		}
		public class CJsonMockSendParamUseItemPlayerR
		{
			public int result;
			
			public CJsonMockSendParamUseItemPlayerR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** メンバーアイテムの使用 */
		public class CJsonMockRecvParamUseItemMember
		{
			public ulong item_unique_id;
			/// <summary>
			/// Adds a member id to the same item id and count used by the player variant, also as a
			/// 64-bit unsigned value.
			/// </summary>
			public ulong member_id;
			public uint use_num;
			
			public CJsonMockRecvParamUseItemMember(){
				item_unique_id = 0;
				member_id = 0;
				use_num = 0;
			}
		}
		public class CJsonMockSendParamUseItemMemberR
		{
			public int result;
			
			public CJsonMockSendParamUseItemMemberR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** ドラフトキャラアイテムの使用 */
		public class CJsonMockRecvParamUseItemDraftChara
		{
			public ulong item_unique_id;
			/// <summary>
			/// idx is a byte, so it can only hold values 0 through 255; a larger number must be
			/// narrowed before it is assigned.
			/// </summary>
			public byte idx;
			public uint use_num;
			
			public CJsonMockRecvParamUseItemDraftChara(){
				item_unique_id = 0;
				idx = 0;
				use_num = 0;
			}
		}
		public class CJsonMockSendParamUseItemDraftCharaR
		{
			public int result;
			
			public CJsonMockSendParamUseItemDraftCharaR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** アイテム通知 */
		public class CJsonMockSendParamItemInventoryNotify
		{
			/// <summary>
			/// Holds a whole list of ItemData, unlike the notice below, which carries exactly one
			/// ItemData.
			/// </summary>
			public ItemData[] item_data;
			
			public CJsonMockSendParamItemInventoryNotify(){
				item_data = new ItemData[0];
			}
		}
		public class CJsonMockSendParamItemNotify
		{
			public ItemData item_data;
			
			public CJsonMockSendParamItemNotify(){
				// Creates the single ItemData eagerly, so the notice is never built with a null
				// item.
				item_data = new ItemData();
			}
		}
		public class CJsonMockSendParamItemListNotify
		{
			/// <summary>
			/// Has the same shape as the Add list notice that follows; the two differ only by type,
			/// so a handler can tell them apart only through which class it receives.
			/// </summary>
			public ItemData[] item_data_list;
			
			public CJsonMockSendParamItemListNotify(){
				item_data_list = new ItemData[0];
			}
		}
		public class CJsonMockSendParamAddItemListNotify
		{
			public ItemData[] item_data_list;
			
			public CJsonMockSendParamAddItemListNotify(){
				item_data_list = new ItemData[0];
			}
		}
		/** 装備を装着する */
		public class CJsonMockRecvParamWearEquip
		{
			public ulong member_id;
			/// <summary>
			/// Both ids are 64-bit unsigned and default to 0; the request pairs one member with one
			/// piece of equipment.
			/// </summary>
			public ulong equip_unique_id;
			
			public CJsonMockRecvParamWearEquip(){
				member_id = 0;
				equip_unique_id = 0;
			}
		}
		public class CJsonMockSendParamWearEquipR
		{
			public int result;
			
			public CJsonMockSendParamWearEquipR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** 所持課金装備リストを取得する */
		public class CJsonMockRecvParamGetEquipList
		{
			
			public CJsonMockRecvParamGetEquipList(){
			}
		}
		public class CJsonMockSendParamGetEquipListR
		{
			/// <summary>
			/// Reports only the result code, like the other equipment replies here.
			/// </summary>
			public int result;
			
			public CJsonMockSendParamGetEquipListR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** メンバーが装着している課金装備リストを取得する */
		public class CJsonMockRecvParamGetMemberEquip
		{
			/// <summary>
			/// Names one member by id; 0 is the default when no id has been assigned.
			/// </summary>
			public ulong member_id;
			
			public CJsonMockRecvParamGetMemberEquip(){
				member_id = 0;
			}
		}
		public class CJsonMockSendParamGetMemberEquipR
		{
			public int result;
			
			public CJsonMockSendParamGetMemberEquipR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** 課金装備プレゼントリストを取得する */
		public class CJsonMockRecvParamGetEquipPresentList
		{
			
			public CJsonMockRecvParamGetEquipPresentList(){
			}
		}
		public class CJsonMockSendParamGetEquipPresentListR
		{
			public int result;
			
			public CJsonMockSendParamGetEquipPresentListR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** 課金装備リスト取得通知 */
		public class CJsonMockSendParamGetEquipListNotify
		{
			/// <summary>
			/// The list notice carries an array of EquipData, while the data and add notices below
			/// each carry a single EquipData.
			/// </summary>
			public EquipData[] equip_data_list;
			
			public CJsonMockSendParamGetEquipListNotify(){
				equip_data_list = new EquipData[0];
			}
		}
		/** 課金装備リストデータ通知 */
		public class CJsonMockSendParamEquipDataNotify
		{
			public EquipData equip_data;
			
			public CJsonMockSendParamEquipDataNotify(){
				// A fresh EquipData is created so the single-entry notice starts with a usable
				// object rather than null.
				equip_data = new EquipData();
			}
		}
		/** 課金装備リスト追加通知 */
		public class CJsonMockSendParamAddEquipNotify
		{
			public EquipData equip_data;
			
			public CJsonMockSendParamAddEquipNotify(){
				equip_data = new EquipData();
			}
		}
		/** 課金装備プレゼントリスト取得通知 */
		public class CJsonMockSendParamGetEquipPresentListNotify
		{
			/// <summary>
			/// Uses the same EquipData array shape as the equipment list notice above but as a
			/// separate type.
			/// </summary>
			public EquipData[] equip_data_list;
			
			public CJsonMockSendParamGetEquipPresentListNotify(){
				equip_data_list = new EquipData[0];
			}
		}
		/** 課金装備売却 */
		public class CJsonMockRecvParamSellEquip
		{
			/// <summary>
			/// Takes a list of equipment ids so several pieces can be named in one request; an
			/// empty array names none.
			/// </summary>
			public ulong[] equip_unique_id_list;
			
			public CJsonMockRecvParamSellEquip(){
				equip_unique_id_list = new ulong[0];
			}
		}
		public class CJsonMockSendParamSellEquipR
		{
			public int result;
			
			public CJsonMockSendParamSellEquipR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** 課金装備売却結果通知 */
		public class CJsonMockSendParamSellEquipResultNotify
		{
			public SellEquipInfo sell_equip_info;
			
			public CJsonMockSendParamSellEquipResultNotify(){
				// Starts with a default SellEquipInfo object rather than null.
				sell_equip_info = new SellEquipInfo();
			}
		}
		/** ショップリストを取得する */
		public class CJsonMockRecvParamGetShopList
		{
			
			public CJsonMockRecvParamGetShopList(){
			}
		}
		public class CJsonMockSendParamGetShopListR
		{
			public int result;
			
			public CJsonMockSendParamGetShopListR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** ショップ購入 */
		public class CJsonMockRecvParamShopBuy
		{
			/// <summary>
			/// The three counts are unsigned 32-bit values, so none can carry a negative amount;
			/// all three start at 0.
			/// </summary>
			public uint lineup_id;
			public uint buy_num;
			public uint buy_amount;
			/// <summary>
			/// A free-form token string carried alongside the purchase; this class neither checks
			/// nor interprets it.
			/// </summary>
			public string linkage_token;
			
			public CJsonMockRecvParamShopBuy(){
				lineup_id = 0;
				buy_num = 0;
				buy_amount = 0;
				linkage_token = string.Empty;
			}
		}
		public class CJsonMockSendParamShopBuyR
		{
			public int result;
			
			/// <summary>
			/// Holds only the result code; any goods from the purchase are carried by the
			/// ShopBuyResultNotify type's fields, not by this reply.
			/// </summary>
			public CJsonMockSendParamShopBuyR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** ショップラインナップデータリスト通知 */
		public class CJsonMockSendParamShopLineupDataListNotify
		{
			/// <summary>
			/// Each element is a ShopLineupData; an unfilled notice lists an empty lineup.
			/// </summary>
			public ShopLineupData[] shop_lineup_data;
			
			public CJsonMockSendParamShopLineupDataListNotify(){
				shop_lineup_data = new ShopLineupData[0];
			}
		}
		/** ショップ購入結果通知 */
		public class CJsonMockSendParamShopBuyResultNotify
		{
			/// <summary>
			/// Bundles the count with four separate arrays of different data types, so one notice
			/// can report items, members, building inventory and building history together.
			/// </summary>
			public uint buy_num;
			public ItemData[] item_data;
			public NewMemberData[] member_data;
			public BuildingInventoryData[] building_inventory_data;
			public BuildingHistoryData[] building_history_data;
			
			public CJsonMockSendParamShopBuyResultNotify(){
				// Every array starts at zero length, so a reader can walk all four lists even when
				// only some were filled in.
				buy_num = 0;
				item_data = new ItemData[0];
				member_data = new NewMemberData[0];
				building_inventory_data = new BuildingInventoryData[0];
				building_history_data = new BuildingHistoryData[0];
			}
		}
		/** 元のいる場所から人財を売却する */
		public class CJsonMockRecvParamSellDepotMember
		{
			/// <summary>
			/// Names the depot members by id in one array; the contract and new-flag requests below
			/// use the identical field.
			/// </summary>
			public ulong[] depot_member_id_list;
			
			public CJsonMockRecvParamSellDepotMember(){
				depot_member_id_list = new ulong[0];
			}
		}
		public class CJsonMockSendParamSellDepotMemberR
		{
			public int result;
			
			public CJsonMockSendParamSellDepotMemberR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** 元のいる場所から人財と契約する */
		public class CJsonMockRecvParamContractDepotMember
		{
			/// <summary>
			/// Same id-list shape as the sell request, as a separate type.
			/// </summary>
			public ulong[] depot_member_id_list;
			
			public CJsonMockRecvParamContractDepotMember(){
				depot_member_id_list = new ulong[0];
			}
		}
		public class CJsonMockSendParamContractDepotMemberR
		{
			public int result;
			
			public CJsonMockSendParamContractDepotMemberR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** 元からいる場所の人物の新着フラグ処理を行う */
		public class CJsonMockRecvParamUpdateDepotMemberNewFlag
		{
			/// <summary>
			/// Same id-list shape again, for the new-flag update.
			/// </summary>
			public ulong[] depot_member_id_list;
			
			public CJsonMockRecvParamUpdateDepotMemberNewFlag(){
				depot_member_id_list = new ulong[0];
			}
		}
		public class CJsonMockSendParamUpdateDepotMemberNewFlagR
		{
			public int result;
			
			public CJsonMockSendParamUpdateDepotMemberNewFlagR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** 元からいる場所データリスト通知 */
		public class CJsonMockSendParamDepotMemberDataListNotify
		{
			/// <summary>
			/// Each element is a DepotMemberData; the add notice further down carries the same
			/// field under a different type.
			/// </summary>
			public DepotMemberData[] depot_member_data;
			
			public CJsonMockSendParamDepotMemberDataListNotify(){
				depot_member_data = new DepotMemberData[0];
			}
		}
		/** 元からいる場所人財売却完了通知 */
		public class CJsonMockSendParamSellDepotMemberResultNotify
		{
			/// <summary>
			/// Combines an updated PlayerData with the list of sold members and two unsigned
			/// totals.
			/// </summary>
			public PlayerData player_data;
			public DepotMemberData[] sell_depot_member_data;
			public uint add_draft_point;
			/// <summary>
			/// Both totals are unsigned and start at 0, so the notice can report a gain of zero but
			/// not a loss.
			/// </summary>
			public uint add_money;
			
			public CJsonMockSendParamSellDepotMemberResultNotify(){
				player_data = new PlayerData();
				sell_depot_member_data = new DepotMemberData[0];
				add_draft_point = 0;
				add_money = 0;
			}
		}
		/** 元からいる場所データ追加通知 */
		public class CJsonMockSendParamAddDepotMemberDataListNotify
		{
			public DepotMemberData[] depot_member_data;
			
			public CJsonMockSendParamAddDepotMemberDataListNotify(){
				depot_member_data = new DepotMemberData[0];
			}
		}
		/** シーズン切替対象期間データを取得 */
		public class CJsonMockRecvParamGetSwitchSeasonData
		{
			
			/// <summary>
			/// Declares no fields; the request carries nothing beyond its type.
			/// </summary>
			public CJsonMockRecvParamGetSwitchSeasonData(){
			}
		}
		public class CJsonMockSendParamGetSwitchSeasonDataR
		{
			public int result;
			
			public CJsonMockSendParamGetSwitchSeasonDataR(){
				// Result starts at 0 like the other replies in this file.
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** シーズン切替演出表示完了 */
		public class CJsonMockRecvParamShowSwitchSeason
		{
			
			public CJsonMockRecvParamShowSwitchSeason(){
			}
		}
		public class CJsonMockSendParamShowSwitchSeasonR
		{
			public int result;
			
			public CJsonMockSendParamShowSwitchSeasonR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** シーズン切替結果を取得 */
		public class CJsonMockRecvParamGetSwitchSeason
		{
			
			public CJsonMockRecvParamGetSwitchSeason(){
			}
		}
		public class CJsonMockSendParamGetSwitchSeasonR
		{
			public int result;
			
			public CJsonMockSendParamGetSwitchSeasonR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** シーズン報酬を取得 */
		public class CJsonMockRecvParamGetSeasonReward
		{
			
			public CJsonMockRecvParamGetSeasonReward(){
			}
		}
		public class CJsonMockSendParamGetSeasonRewardR
		{
			public int result;
			
			public CJsonMockSendParamGetSeasonRewardR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** シーズンランキングデータ通知 */
		public class CJsonMockSendParamSeasonRankingNotify
		{
			/// <summary>
			/// Uses the same SeasonRankingData type as the previous-season ranking notice further
			/// down.
			/// </summary>
			public SeasonRankingData season_ranking_data;
			
			public CJsonMockSendParamSeasonRankingNotify(){
				season_ranking_data = new SeasonRankingData();
			}
		}
		/** シーズン報酬データ通知 */
		public class CJsonMockSendParamSeasonRewardNotify
		{
			public SeasonRewardData season_reward_data;
			
			public CJsonMockSendParamSeasonRewardNotify(){
				season_reward_data = new SeasonRewardData();
			}
		}
		/** シーズン引継ぎスキルデータ通知 */
		public class CJsonMockSendParamSeasonSkillNotify
		{
			/// <summary>
			/// Each entry is a SeasonGetSkillData; starts empty.
			/// </summary>
			public SeasonGetSkillData[] season_get_skill_data;
			
			public CJsonMockSendParamSeasonSkillNotify(){
				season_get_skill_data = new SeasonGetSkillData[0];
			}
		}
		/** シーズン卒業者データ通知 */
		public class CJsonMockSendParamSeasonRetireNotify
		{
			/// <summary>
			/// Each entry is a SeasonRetireData; starts empty.
			/// </summary>
			public SeasonRetireData[] season_retire_data;
			
			public CJsonMockSendParamSeasonRetireNotify(){
				season_retire_data = new SeasonRetireData[0];
			}
		}
		public class CJsonMockSendParamSeasonSupplyNotify
		{
			/// <summary>
			/// Each entry is a SeasonSupplyData; starts empty.
			/// </summary>
			public SeasonSupplyData[] season_supply_data;
			
			public CJsonMockSendParamSeasonSupplyNotify(){
				season_supply_data = new SeasonSupplyData[0];
			}
		}
		/** シーズン卒業キャラデータ通知 */
		public class CJsonMockSendParamSeasonRetireMemberDataNotify
		{
			/// <summary>
			/// Reuses NewMemberData, the same element type the shop purchase result notice uses for
			/// members.
			/// </summary>
			public NewMemberData[] member_data;
			
			public CJsonMockSendParamSeasonRetireMemberDataNotify(){
				member_data = new NewMemberData[0];
			}
		}
		public class CJsonMockSendParamSwitchSeasonConfirmNotify
		{
			/// <summary>
			/// The flag is a byte rather than a bool, so it can hold any value from 0 to 255; it
			/// starts at 0.
			/// </summary>
			public byte is_switch_season;
			
			public CJsonMockSendParamSwitchSeasonConfirmNotify(){
				is_switch_season = 0;
			}
		}
		/** シーズン最終結果データ通知 */
		public class CJsonMockSendParamPrevSeasonRankingNotify
		{
			public SeasonRankingData season_ranking_data;
			
			public CJsonMockSendParamPrevSeasonRankingNotify(){
				// A separate type holding the same SeasonRankingData as the current ranking
				// notice, so the two rankings can be sent independently.
				season_ranking_data = new SeasonRankingData();
			}
		}
		/** チーム詳細情報を取得する */
		public class CJsonMockRecvParamGetTeamDetailInfo
		{
			
			public CJsonMockRecvParamGetTeamDetailInfo(){
			}
		}
		public class CJsonMockSendParamGetTeamDetailInfoR
		{
			public int result;
			
			public CJsonMockSendParamGetTeamDetailInfoR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** チーム詳細データ通知 */
		public class CJsonMockSendParamTeamDetailNotify
		{
			public TeamDetailData team_detail_data;
			
			public CJsonMockSendParamTeamDetailNotify(){
				// Starts with a default TeamDetailData object.
				team_detail_data = new TeamDetailData();
			}
		}
		/** 次節チーム通知 */
		public class CJsonMockSendParamTeamFutureNotify
		{
			/// <summary>
			/// Each entry is a TeamFutureData; starts empty.
			/// </summary>
			public TeamFutureData[] team_future_data;
			
			public CJsonMockSendParamTeamFutureNotify(){
				team_future_data = new TeamFutureData[0];
			}
		}
		/** チーム所属先通知 */
		public class CJsonMockSendParamGroupTeamNotify
		{
			/// <summary>
			/// Each entry is a GroupTeamData; starts empty.
			/// </summary>
			public GroupTeamData[] group_team_data;
			
			public CJsonMockSendParamGroupTeamNotify(){
				group_team_data = new GroupTeamData[0];
			}
		}
		/** 同組リーグ内他チーム情報を取得する */
		public class CJsonMockRecvParamGetGroupTeamInfo
		{
			
			public CJsonMockRecvParamGetGroupTeamInfo(){
			}
		}
		public class CJsonMockSendParamGetGroupTeamInfoR
		{
			public int result;
			
			public CJsonMockSendParamGetGroupTeamInfoR(){
				// Same int-backed result as the other replies.
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** ミッションデータを取得する */
		public class CJsonMockRecvParamGetMissionData
		{
			
			public CJsonMockRecvParamGetMissionData(){
			}
		}
		public class CJsonMockSendParamGetMissionDataR
		{
			public int result;
			
			public CJsonMockSendParamGetMissionDataR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** ミッションデータ既読更新送信 */
		public class CJsonMockRecvParamReadMissionData
		{
			/// <summary>
			/// Mission types are sent as a plain int array; nothing here checks its contents or
			/// removes duplicates.
			/// </summary>
			public int[] mission_type;
			
			public CJsonMockRecvParamReadMissionData(){
				mission_type = new int[0];
			}
		}
		public class CJsonMockSendParamReadMissionDataR
		{
			public int result;
			
			public CJsonMockSendParamReadMissionDataR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** ミッション報酬受取送信 */
		public class CJsonMockRecvParamGetMissionReward
		{
			/// <summary>
			/// Mission ids are unsigned ints, in an array, so several rewards can be named in one
			/// request.
			/// </summary>
			public uint[] mission_id;
			
			public CJsonMockRecvParamGetMissionReward(){
				mission_id = new uint[0];
			}
		}
		public class CJsonMockSendParamGetMissionRewardR
		{
			public int result;
			
			public CJsonMockSendParamGetMissionRewardR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** ミッションデータ通知 */
		public class CJsonMockSendParamGetMissionDataNotify
		{
			/// <summary>
			/// The get, add, delete and update mission notices all carry a MissionData array under
			/// the same field name and differ only by type.
			/// </summary>
			public MissionData[] mission_data;
			
			public CJsonMockSendParamGetMissionDataNotify(){
				mission_data = new MissionData[0];
			}
		}
		/** ミッションデータ追加通知 */
		public class CJsonMockSendParamAddMissionDataNotify
		{
			public MissionData[] mission_data;
			
			public CJsonMockSendParamAddMissionDataNotify(){
				// Starts empty like the other mission notices.
				mission_data = new MissionData[0];
			}
		}
		/** ミッションデータ削除通知 */
		public class CJsonMockSendParamDeleteMissionDataNotify
		{
			public MissionData[] mission_data;
			
			public CJsonMockSendParamDeleteMissionDataNotify(){
				// Starts empty; a notice with no entries lists nothing to delete.
				mission_data = new MissionData[0];
			}
		}
		/** ミッションデータ更新通知 */
		public class CJsonMockSendParamUpdateMissionDataNotify
		{
			public MissionData[] mission_data;
			
			public CJsonMockSendParamUpdateMissionDataNotify(){
				// Starts empty like the other mission notices.
				mission_data = new MissionData[0];
			}
		}
		/** GM昇格への道データ取得通知 */
		public class CJsonMockSendParamGetRoadToGmDataNotify
		{
			/// <summary>
			/// All four values are unsigned 32-bit and start at 0, so a fresh notice reports
			/// progress 0 out of a maximum of 0.
			/// </summary>
			public uint rank;
			public uint progress;
			public uint progress_max;
			/// <summary>
			/// Kept as an unsigned number rather than a bool; the class does not restrict it to 0
			/// or 1.
			/// </summary>
			public uint is_end_road_to_gm;
			
			public CJsonMockSendParamGetRoadToGmDataNotify(){
				rank = 0;
				progress = 0;
				progress_max = 0;
				is_end_road_to_gm = 0;
			}
		}
		/** LoginBonus情報通知 */
		public class CJsonMockSendParamLoginBonusNotify
		{
			public LoginBonus login_bonus;
			
			public CJsonMockSendParamLoginBonusNotify(){
				// Starts with a default LoginBonus object.
				login_bonus = new LoginBonus();
			}
		}
		/** ログインボーナス受取 */
		public class CJsonMockRecvParamCheckLoginBonus
		{
			
			public CJsonMockRecvParamCheckLoginBonus(){
			}
		}
		public class CJsonMockSendParamCheckLoginBonusR
		{
			public int result;
			/// <summary>
			/// This reply carries one value besides the result code: an unsigned number that starts
			/// at 0 and is stored as given, with no conversion.
			/// </summary>
			public uint get_reward_time;
			
			public CJsonMockSendParamCheckLoginBonusR(){
				result = 0;
				get_reward_time = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** WBC予想データ通知 */
		public class CJsonMockSendParamWbcOrderNotify
		{
			/// <summary>
			/// Stored as an int with typed accessors below, following the same pattern as the
			/// result code in the reply types.
			/// </summary>
			public int wbc_bulletins_type;
			public WbcTeamInfo wbc_team_info;
			public WbcTeamUserInfo[] wbc_team_user_info;
			public WbcOrder wbc_order;
			
			public CJsonMockSendParamWbcOrderNotify(){
				wbc_bulletins_type = 0;
				wbc_team_info = new WbcTeamInfo();
				wbc_team_user_info = new WbcTeamUserInfo[0];
				// The single nested objects are created fresh and the user-info array starts
				// empty, so all three can be read without null checks.
				wbc_order = new WbcOrder();
			}
			public void setWbcBulletinsType( WBC_BULLETINS_TYPE _wbc_bulletins_type ){
				// Stores the enum's underlying number in the int field.
				wbc_bulletins_type = (int)_wbc_bulletins_type;
			}
			public WBC_BULLETINS_TYPE getWbcBulletinsType(){
				// Casts the stored int back with no range check, so an undefined number yields an
				// unnamed WBC_BULLETINS_TYPE value.
				return (WBC_BULLETINS_TYPE)wbc_bulletins_type;
			}
		}
		/** WBC報酬データ通知 */
		public class CJsonMockSendParamWbcRewardNotify
		{
			public WbcReward wbc_reward;
			
			public CJsonMockSendParamWbcRewardNotify(){
				wbc_reward = new WbcReward();
			}
		}
		/** WBC結果＆順位データ通知 */
		public class CJsonMockSendParamWbcMatchResultNotify
		{
			/// <summary>
			/// The three round counts are unsigned and independent; nothing here relates them to
			/// each other or checks their order.
			/// </summary>
			public uint all_round_num;
			public uint own_round_num;
			public uint first_round_num;
			/// <summary>
			/// Current and previous rank types are both stored as ints, each with its own typed
			/// getter and setter pair below.
			/// </summary>
			public int wbc_rank_type;
			public uint rank_attribute;
			public int prev_wbc_rank_type;
			public uint prev_rank_attribute;
			public WbcMatchResultInfo[] wbc_match_result_info;
			
			public CJsonMockSendParamWbcMatchResultNotify(){
				all_round_num = 0;
				own_round_num = 0;
				first_round_num = 0;
				wbc_rank_type = 0;
				rank_attribute = 0;
				prev_wbc_rank_type = 0;
				prev_rank_attribute = 0;
				// Every number starts at 0 and the result list starts empty.
				wbc_match_result_info = new WbcMatchResultInfo[0];
			}
			public void setWbcRankType( WBC_RANK_TYPE _wbc_rank_type ){
				wbc_rank_type = (int)_wbc_rank_type;
			}
			public WBC_RANK_TYPE getWbcRankType(){
				return (WBC_RANK_TYPE)wbc_rank_type;
			}
			public void setPrevWbcRankType( WBC_RANK_TYPE _prev_wbc_rank_type ){
				// Writes only the previous rank type; the current one is changed through
				// setWbcRankType.
				prev_wbc_rank_type = (int)_prev_wbc_rank_type;
			}
			public WBC_RANK_TYPE getPrevWbcRankType(){
				// Same unchecked cast as getWbcRankType, applied to the previous value.
				return (WBC_RANK_TYPE)prev_wbc_rank_type;
			}
		}
		/** WBC予想取得 */
		public class CJsonMockRecvParamGetWbcOrder
		{
			
			public CJsonMockRecvParamGetWbcOrder(){
			}
		}
		public class CJsonMockSendParamGetWbcOrderR
		{
			public int result;
			
			public CJsonMockSendParamGetWbcOrderR(){
				// Same int-backed result as the other replies.
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** WBC報酬受け取り */
		public class CJsonMockRecvParamGetWbcReward
		{
			
			public CJsonMockRecvParamGetWbcReward(){
			}
		}
		public class CJsonMockSendParamGetWbcRewardR
		{
			public int result;
			
			public CJsonMockSendParamGetWbcRewardR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** WBC結果＆順位データ取得 */
		public class CJsonMockRecvParamGetWbcMatchResult
		{
			
			public CJsonMockRecvParamGetWbcMatchResult(){
			}
		}
		public class CJsonMockSendParamGetWbcMatchResultR
		{
			public int result;
			
			public CJsonMockSendParamGetWbcMatchResultR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** サマリードラフトキャラベットAPI */
		public class CJsonMockRecvParamBetSummaryDraftChara
		{
			/// <summary>
			/// Names one summary draft entry by its 64-bit unsigned id, 0 by default.
			/// </summary>
			public ulong summary_draft_unique_id;
			
			public CJsonMockRecvParamBetSummaryDraftChara(){
				summary_draft_unique_id = 0;
			}
		}
		public class CJsonMockSendParamBetSummaryDraftCharaR
		{
			public int result;
			
			public CJsonMockSendParamBetSummaryDraftCharaR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** サマリードラフトキャラ新着フラグ解除API */
		public class CJsonMockRecvParamSummaryDraftReadIsNew
		{
			
			public CJsonMockRecvParamSummaryDraftReadIsNew(){
			}
		}
		public class CJsonMockSendParamSummaryDraftReadIsNewR
		{
			public int result;
			
			public CJsonMockSendParamSummaryDraftReadIsNewR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** サマリードラフトキャラ取得通知 */
		public class CJsonMockSendParamGetSummaryCharaNotify
		{
			/// <summary>
			/// The get, add, delete and update summary notices all carry a SummaryDraftCharaData
			/// array under the same field name and differ only by type.
			/// </summary>
			public SummaryDraftCharaData[] summary_draft_chara_data;
			
			public CJsonMockSendParamGetSummaryCharaNotify(){
				summary_draft_chara_data = new SummaryDraftCharaData[0];
			}
		}
		/** サマリードラフトキャラ追加通知 */
		public class CJsonMockSendParamAddSummaryCharaNotify
		{
			public SummaryDraftCharaData[] summary_draft_chara_data;
			
			public CJsonMockSendParamAddSummaryCharaNotify(){
				summary_draft_chara_data = new SummaryDraftCharaData[0];
			}
		}
		/** サマリードラフトキャラ削除通知 */
		public class CJsonMockSendParamDeleteSummaryCharaNotify
		{
			public SummaryDraftCharaData[] summary_draft_chara_data;
			
			public CJsonMockSendParamDeleteSummaryCharaNotify(){
				summary_draft_chara_data = new SummaryDraftCharaData[0];
			}
		}
		/** サマリードラフトキャラ更新通知 */
		public class CJsonMockSendParamUpdateSummaryCharaNotify
		{
			public SummaryDraftCharaData[] summary_draft_chara_data;
			
			public CJsonMockSendParamUpdateSummaryCharaNotify(){
				summary_draft_chara_data = new SummaryDraftCharaData[0];
			}
		}
		/** プッシュ送信フラグ取得 */
		public class CJsonMockRecvParamGetPushFlag
		{
			
			public CJsonMockRecvParamGetPushFlag(){
			}
		}
		public class CJsonMockSendParamGetPushFlagR
		{
			public int result;
			
			public CJsonMockSendParamGetPushFlagR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** プッシュ送信フラグ設定 */
		public class CJsonMockRecvParamSetPushFlag
		{
			/// <summary>
			/// The request carries a whole NotificationData object, created up front so it can be
			/// filled in place.
			/// </summary>
			public NotificationData notification_data;
			
			public CJsonMockRecvParamSetPushFlag(){
				notification_data = new NotificationData();
			}
		}
		public class CJsonMockSendParamSetPushFlagR
		{
			public int result;
			
			public CJsonMockSendParamSetPushFlagR(){
				result = 0;
			}
			public void setResult( RESULT_CODE _result ){
				result = (int)_result;
			}
			public RESULT_CODE getResult(){
				return (RESULT_CODE)result;
			}
			
			/** ResultCode */
			public RESULT_CODE ResultCode{
				get{
					return (RESULT_CODE)result;
				}
			}
		}
		/** プッシュ送信フラグ通知 */
		public class CJsonMockSendParamGetPushFlagNotify
		{
			public NotificationData notification_data;
			
			public CJsonMockSendParamGetPushFlagNotify(){
				// Holds the same NotificationData type as the set request, as a separate notice.
				notification_data = new NotificationData();
			}
		}
		/** プッシュ通知スケジュールデータ */
		public class CJsonMockSendParamGetPushScheduleNotify
		{
			/// <summary>
			/// Each entry is a NotificationScheduleData; an unfilled notice lists no schedule
			/// entries.
			/// </summary>
			public NotificationScheduleData[] notification_schedule_list;
			
			public CJsonMockSendParamGetPushScheduleNotify(){
				notification_schedule_list = new NotificationScheduleData[0];
			}
		}
#endregion
	}
}
