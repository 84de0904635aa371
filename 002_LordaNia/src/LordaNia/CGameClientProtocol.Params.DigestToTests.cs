/*
 * Declares the payload classes that CGameClientProtocol nests for its server calls. Each
 * CJsonSendParam class is the body of one request. Each RecvParam…R class carries the int result
 * of a reply. Each RecvParam…Notify class carries data records that are received. Every class is
 * plain public fields, so callers fill a request by assigning fields and read a reply the same
 * way. Only CJsonSendParamAcceptPresentFromType and CJsonSendParamGachaLottery add methods, and
 * those only convert between an enum and the int field that is stored. Many Notify classes come in
 * Get/Add/Delete/Update sets that share one record type.
 */
namespace LordaNia
{
	public partial class CGameClientProtocol : Network.BaseWWWProtocol
	{
		/// <summary>
		/// Same single-field shape as the Cs, Js and Wbc one-digest requests below, so the class
		/// chosen, not its payload, is what tells them apart.
		/// </summary>
		public class CJsonSendParamGetOneDigest
		{
			public uint     schedule_id;		/**<日程ID*/
			
		}

		/// <summary>
		/// The reply carries nothing but an int result, which can hold negative values, unlike the
		/// uint request fields.
		/// </summary>
		public class RecvParamGetOneDigestR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamGetRoundDigest
		{
			/// <summary>
			/// Worked case: the first request sends 0, and after data covering 5 matches has been
			/// fetched, the next request sends 5. As a uint it can never be negative.
			/// </summary>
			public uint     old_match_num;		/**< 前回情報取得した戦数   0:初期値  1～:全報適用戦数 */
		}

		public class RecvParamGetRoundDigestR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamGetNotLoginDigest
		{
			/// <summary>
			/// Same field and the same 0-then-match-count rule as CJsonSendParamGetRoundDigest, in
			/// a separate class.
			/// </summary>
			public uint     old_match_num;		/**< 前回情報取得した戦数   0:初期値  1～:全報適用戦数 */
		}

		public class RecvParamGetNotLoginDigestR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamGetCsOneDigest
		{
			public uint     schedule_id;		/**<日程ID*/
		}

		public class RecvParamGetCsOneDigestR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamGetJsOneDigest
		{
			public uint     schedule_id;		/**<日程ID*/
		}

		public class RecvParamGetJsOneDigestR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamGetWbcOneDigest
		{
			public uint     schedule_id;		/**<日程ID*/
		}

		public class RecvParamGetWbcOneDigestR
		{
			public int     		result;		/**<結果*/
		}

		/// <summary>
		/// Has no fields, so this request carries nothing beyond its kind; the other empty request
		/// classes below work the same way.
		/// </summary>
		public class CJsonSendParamGetPresentBoxList
		{
		}

		public class RecvParamGetPresentBoxListR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamAcceptPresent
		{
			/// <summary>
			/// A single present per request; CJsonSendParamAcceptPresentList below takes an array
			/// of ids with the same token field.
			/// </summary>
			public string     present_id;		/**<プレゼントID*/
			public string     linkage_token;		/**<課金報酬受け取り用トークン*/
			
		}

		public class CJsonSendParamAcceptPresentList
		{
			/// <summary>
			/// Several present ids go in one request, but they share one linkage_token.
			/// </summary>
			public string[]     present_id;		/**<プレゼントID*/
			public string     linkage_token;		/**<課金報酬受け取り用トークン*/
			
		}

		public class RecvParamAcceptPresentR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamAcceptPresentFromType
		{
			/// <summary>
			/// Holds the enum's numeric value; setPresentType and getPresentType convert in each
			/// direction.
			/// </summary>
			public int				present_type;		/**<プレゼント種別*/
		
			public void setPresentType( PRESENT_TYPE _present_type )
			{
				// The explicit cast is needed because C# does not convert an enum to int
				// implicitly.
				this.present_type = (int)_present_type;
			}
		
			public PRESENT_TYPE getPresentType()
			{
				// A C# enum cast does not check that the number is defined, so a present_type
				// assigned directly with an undefined value comes back as that raw number, with no
				// exception.
				return (PRESENT_TYPE)this.present_type;
			}
		}

		public class RecvParamAcceptPresentFromTypeR
		{
			public int     		result;		/**<結果*/
		}

		/// <summary>
		/// The set, add and delete notifies share JsonPresentBoxData[], so one record shape arrives
		/// in all three cases.
		/// </summary>
		public class RecvParamPresentBoxDataListNotify
		{
			public JsonPresentBoxData[]     present_data_list;		/**<プレゼントボックスデータリスト*/
			
		}

		public class RecvParamAddPresentBoxDataListNotify
		{
			public JsonPresentBoxData[]     present_data_list;		/**<プレゼントボックスデータリスト*/
			
		}

		public class RecvParamDeletePresentBoxDataListNotify
		{
			public JsonPresentBoxData[]     present_data_list;		/**<プレゼントボックスデータリスト*/
			
		}

		public class RecvParamAcceptPresentListR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamGetGachaOrderList
		{
		}

		public class RecvParamGetGachaOrderListR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamGachaLottery
		{
			public uint     		gacha_order_id;		/**<ガチャオーダーID*/
			/// <summary>
			/// Unsigned, so a negative draw count cannot be expressed, though 0 is still allowed by
			/// the type.
			/// </summary>
			public uint     		count;			/**<ガチャ回数*/
			/// <summary>
			/// Follows the same int-plus-accessors pattern as present_type, here converting to
			/// CONSUMPTION_TYPE.
			/// </summary>
			public int				consumption_type;	/**<消費通貨*/
			public string			linkage_token;			/**<課金報酬受け取り用トークン*/
		
			public void setConsumptionType( CONSUMPTION_TYPE _consumption_type )
			{
				// The explicit cast is needed because the enum does not convert to int implicitly.
				this.consumption_type = (int)_consumption_type;
			}
		
			public CONSUMPTION_TYPE getConsumptionType()
			{
				// An undefined stored number casts back without error, as with getPresentType.
				return (CONSUMPTION_TYPE)this.consumption_type;
			}
		}

		public class RecvParamGachaLotteryR
		{
			public int     		result;		/**<結果*/
		}

		public class RecvParamGachaOrderListNotify
		{
			public JsonGachaOrderData[]     gacha_order_data;			/**<ガチャオーダーデータ*/
		}

		public class RecvParamGachaResultListNotify
		{
			public JsonGachaResultData[]     gacha_result_data;			/**<ガチャプレゼント結果*/
		}

		public class RecvParamCheatGachaRareRateNotify
		{
			public JsonGachaRareRateData[]     gacha_rare_rate_data;			/**<提供割合(一部)*/
		}

		public class RecvParamCheatGachaCharaNumNotify
		{
			public JsonGachaCharaNumData[]     gacha_chara_data;			/**<提供数*/
		}

		public class CJsonSendParamCheckProductBuildingStatus
		{
			public string     		building_unique_id;	/**<建物固有ID*/
		}

		public class RecvParamCheckProductBuildingStatusR
		{
			public int     		result;
		}

		public class CJsonSendParamGetProduct
		{
			public string	building_unique_id;	/**<建物固有ID*/
		}

		public class RecvParamGetProductR
		{
			public int     		result;
		}

		public class CJsonSendParamGetPool
		{
			public string	building_unique_id;	/**<建物固有ID*/
			/// <summary>
			/// One field has a meaning that depends on the building. The class has no field saying
			/// which meaning applies, so the caller must fill it according to the kind of building
			/// that building_unique_id names.
			/// </summary>
			public uint		pool_amount;			/**<発電所：回収する研究力/チンチロ風：支払う、ジュエルクラッカー：ステージ情報*/
		}

		public class RecvParamGetPoolR
		{
			/// <summary>
			/// On success this is the amount collected rather than a status code, so a reader
			/// cannot treat every nonzero value as failure.
			/// </summary>
			public int     		result;	/**<結果 成功ならば回収した研究力*/
		}

		public class CJsonSendParamGetPoolBuildingDataList
		{
		}

		public class RecvParamGetPoolBuildingDataListR
		{
			public int     		result;			/**<結果*/
		}

		public class CJsonSendParamSetBuilding
		{
			public uint     building_id;			/**<建物ID*/
			public uint     area_id;			/**<エリアID*/
			/// <summary>
			/// x_pos and y_pos are bytes, so each placement coordinate is limited to 0–255.
			/// </summary>
			public byte     x_pos;			/**<配置場所 X*/
			public byte     y_pos;			/**<配置場所 Y*/
			/// <summary>
			/// The character reference comes in two forms: a string unique id here and a uint id on
			/// the next line.
			/// </summary>
			public string     town_chara_unique_id;	/**<キャラクター固有情報*/
			public uint       town_chara_id;	/**<街にいるキャラクターに指定したキャラクターの固有ID*/
		}

		public class RecvParamSetBuildingR
		{
			public int     		result;				
		}

		public class CJsonSendParamRemoveBuilding
		{
			public string     building_unique_id;	/**<建物固有ID*/
		}

		public class RecvParamRemoveBuildingR
		{
			public int     		result;			
		}

		public class CJsonSendParamSellBuilding
		{
			public uint     building_id;	/**<建物ID*/
			/// <summary>
			/// A count of buildings of one building_id, not a list of individual buildings.
			/// </summary>
			public uint     sell_num;	/**<売却数*/
		}

		public class RecvParamSellBuildingR
		{
			public int     		result;			
		}

		public class CJsonSendParamCheckBuildingStatus
		{
			/// <summary>
			/// Array form, so several buildings are checked in one request, unlike the single-id
			/// product and pool requests.
			/// </summary>
			public string[]     building_unique_id;	/**<建物固有ID*/
		}

		public class RecvParamCheckBuildingStatusR
		{
			public int     		result;
		}

		public class CJsonSendParamReadTownCharaEvent
		{
			public string    event_unique_id;		/**<イベント固有ID*/
		}

		public class RecvParamReadTownCharaEventR
		{
			public int     		result;
		}

		public class CJsonSendParamSetBuildingDispNewFlag
		{
			/// <summary>
			/// uint[] of building ids, so several flags are set in one request.
			/// </summary>
			public uint[]     building_id;	/**<建物ID*/
		}

		public class RecvParamSetBuildingDispNewFlagR
		{
			public int     		result;			
		}

		public class CJsonSendParamCheckTimedTownChara
		{
		}

		public class RecvParamCheckTimedTownCharaR
		{
			public int     		result;			
		}

		public class RecvParamBuildingInventoryDataListNotify
		{
			public JsonBuildingInventoryData[]     building_inventory_data_list;
		}

		public class RecvParamBuildingInventoryDataNotify
		{
			/// <summary>
			/// Holds a single record, unlike the array field of the same name in the notify above.
			/// </summary>
			public JsonBuildingInventoryData     building_inventory_data_list;
		}

		public class RecvParamBuyBuildingConsumptionDataNotify
		{
			/// <summary>
			/// An int, like consumption_type in the gacha request.
			/// </summary>
			public int				buy_building_consumption_type;	/**<建物を購入した時に消費した通貨タイプ*/
			public uint				buy_cost;						/**<購入に掛かったコスト*/
		}

		public class RecvParamRemoveBuildingPointDataNotify
		{
			public uint				get_draft_point;		/**<獲得ドラフトポイント*/
			/// <summary>
			/// Worked case: get_draft_point 30 with after_draft_point 130 means the balance was 100
			/// before the gain.
			/// </summary>
			public uint				after_draft_point;		/**<獲得後ドラフトポイント*/
		}

		/// <summary>
		/// Identical in shape to the remove-building notify above, with the same gained/after
		/// pairing.
		/// </summary>
		public class RecvParamSellBuildingPointDataNotify
		{
			public uint				get_draft_point;		/**<獲得ドラフトポイント*/
			public uint				after_draft_point;		/**<獲得後ドラフトポイント*/
		}

		public class RecvParamGetProductAmountNotify
		{
			public uint					amount;		/**<生産量*/
		}

		public class RecvParamGetTownCharaListNotify
		{
			/// <summary>
			/// The Get, Update, Delete, Add and Change town-character notifies all carry
			/// JsonTownCharaBaseData[].
			/// </summary>
			public JsonTownCharaBaseData[]     town_chara_list;		/**<街にいるキャラクター情報*/
		}

		public class RecvParamUpdateTownCharaListNotify
		{
			public JsonTownCharaBaseData[]     town_chara_list;		/**<街にいるキャラクター情報*/
		}

		public class RecvParamDeleteTownCharaListNotify
		{
			public JsonTownCharaBaseData[]     town_chara_list;		/**<街にいるキャラクター情報*/
		}

		public class RecvParamAddTownCharaListNotify
		{
			public JsonTownCharaBaseData[]     town_chara_list;		/**<街にいるキャラクター情報*/
		}

		public class RecvParamCharaEventDataListNotify
		{
			public JsonInformationCharaEventData[]    event_list;		/**<イベントリスト*/
		}

		public class RecvParamChangeTownCharaListNotify
		{
			public JsonTownCharaBaseData[]     town_chara_list;		/**<街にいるキャラクター情報*/
		}

		/// <summary>
		/// Lock, product and pool building data each come in Get, Add and Delete notifies, and each
		/// kind keeps its own element type across its three notifies.
		/// </summary>
		public class RecvParamGetLockBuildingDataListNotify
		{
			public JsonLockBuildingData[]     lock_building_data_list;		/**<解放済み建物データリスト*/
		}

		public class RecvParamGetProductBuildingDataListNotify
		{
			public JsonProductBuildingData[]     product_building_data_list;	/**<配置済み建物情報リスト*/
		}

		public class RecvParamGetPoolBuildingDataListNotify
		{
			public JsonPoolBuildingData[]     pool_building_data_list;	/**<配置済み建物情報リスト*/
		}

		public class RecvParamAddLockBuildingDataListNotify
		{
			public JsonLockBuildingData[]     lock_building_data_list;	/**<解放済み建物データリスト*/
		}

		public class RecvParamAddProductBuildingDataListNotify
		{
			public JsonProductBuildingData[]     product_building_data_list;	/**<配置済み建物情報リスト*/
		}

		public class RecvParamAddPoolBuildingDataListNotify
		{
			public JsonPoolBuildingData[]     pool_building_data_list;	/**<配置済み建物情報リスト*/
		}

		public class RecvParamDeleteLockBuildingDataListNotify
		{
			public JsonLockBuildingData[]     lock_building_data_list;	/**<解放済み建物データリスト*/
		}

		public class RecvParamDeleteProductBuildingDataListNotify
		{
			public JsonProductBuildingData[]     product_building_data_list;	/**<配置済み建物情報リスト*/
		}

		public class RecvParamDeletePoolBuildingDataListNotify
		{
			public JsonPoolBuildingData[]     pool_building_data_list;	/**<配置済み建物情報リスト*/
		}

		public class RecvParamGetBuildingHistoryDataListNotify
		{
			public JsonBuildingHistoryData[]     building_history_data_list;
		}

		public class RecvParamAddBuildingHistoryDataListNotify
		{
			public JsonBuildingHistoryData[]     building_history_data_list;
		}

		public class RecvParamGetBuildingNotDispNewFlagDataListNotify
		{
			/// <summary>
			/// Reuses JsonBuildingHistoryData for the not-display-new-flag lists, the same type as
			/// the history lists just above.
			/// </summary>
			public JsonBuildingHistoryData[]     building_history_data_list;
		}

		public class RecvParamAddBuildingNotDispNewFlagDataListNotify
		{
			public JsonBuildingHistoryData[]     building_history_data_list;
		}

		public class RecvParamGetNextTimedTownCharaCheckTimeNotify
		{
			/// <summary>
			/// A string; this document gives no time format for it, unlike the uint time in
			/// RecvParamCheckLoginBonusR.
			/// </summary>
			public string				next_check_time;		/**<次チェック時刻*/
		}

		public class RecvParamTownRetireCharaDataNotify
		{
			public JsonTownRetireCharaData	town_retire_chara_data;		/**<引退情報*/
		}

		public class CJsonSendParamGetItemInventory
		{
		}

		public class RecvParamGetItemInventoryR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamSellItem
		{
			/// <summary>
			/// An array, so several items can be sold in one request.
			/// </summary>
			public JsonSellItemData[]     	item_data;		/**<アイテム売却データ*/
		}

		public class RecvParamSellItemR
		{
			public int     		result;		/**<結果*/
		}

		/// <summary>
		/// Use on the player needs no target field; the member variant adds member_id, and the
		/// draft variant adds a byte position.
		/// </summary>
		public class CJsonSendParamUseItemPlayer
		{
			public string     	item_unique_id;	/**<アイテム固有ID*/
			public uint     	use_num;		/**<使用数*/
		}

		public class RecvParamUseItemPlayerR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamUseItemMember
		{
			public string     	item_unique_id;	/**<アイテム固有ID*/
			public string     	member_id;		/**<選手の固有ID*/
			public uint     	use_num;		/**<使用数*/
		}

		public class RecvParamUseItemMemberR
		{
			public int     		result;						/**<結果*/
		}

		public class CJsonSendParamUseItemDraftChara
		{
			public string     	item_unique_id;					/**<アイテム固有ID*/
			/// <summary>
			/// A byte, so the draft position is limited to 0–255.
			/// </summary>
			public byte     	idx;							/**<ドラフト選手位置*/
			public uint     	use_num;						/**<使用数*/
		}

		public class RecvParamUseItemDraftCharaR
		{
			public int     		result;						/**<結果*/
		}

		public class RecvParamItemInventoryNotify
		{
			public JsonItemData[]     	item_data;		/**<アイテムデータ*/
		}

		public class RecvParamItemNotify
		{
			/// <summary>
			/// A single item record, against the array forms in the notifies on either side.
			/// </summary>
			public JsonItemData     	item_data;		/**<アイテムデータ*/
		}

		public class RecvParamItemListNotify
		{
			public JsonItemData[]     	item_data_list;		/**<アイテムリストデータ*/
		}

		public class RecvParamAddItemListNotify
		{
			public JsonItemData[]     	item_data_list;		/**<アイテムリストデータ*/
		}

		public class CJsonSendParamWearEquip
		{
			public string     member_id;					/**<選手の固有ID*/
			public string     equip_unique_id;				/**<装備固有ID*/
		}

		public class RecvParamWearEquipR
		{
			public int     		result;						/**<結果*/
		}

		public class CJsonSendParamGetEquipList
		{
		}

		public class RecvParamGetEquipListR
		{
			public int     		result;						/**<結果*/
		}

		public class CJsonSendParamGetMemberEquip
		{
			public string     member_id;					/**<選手の固有ID*/
		}

		public class RecvParamGetMemberEquipR
		{
			public int     		result;						/**<結果*/
		}

		public class CJsonSendParamGetEquipPresentList
		{
		}

		public class RecvParamGetEquipPresentListR
		{
			public int     		result;						/**<結果*/
		}

		public class RecvParamGetEquipListNotify
		{
			public JsonEquipData[]     	equip_data_list;		/**<装備データリスト*/
		}

		public class RecvParamEquipDataNotify
		{
			public JsonEquipData     	equip_data;		/**<装備データ*/
		}

		public class RecvParamAddEquipNotify
		{
			public JsonEquipData     	equip_data;		/**<装備データ*/
		}

		public class RecvParamGetEquipPresentListNotify
		{
			public JsonEquipData[]     	equip_data_list;		/**<装備プレゼントリスト*/
		}

		public class CJsonSendParamSellEquip
		{
			/// <summary>
			/// Several equipment ids are sold in one request.
			/// </summary>
			public string[]		equip_unique_id_list;				/**<装備固有ID*/
		}

		public class RecvParamSellEquipR
		{
			public int     		result;						/**<結果*/
		}

		public class RecvParamSellEquipResultNotify
		{
			public JsonSellEquipInfo	sell_equip_info;				/**<売却装備情報*/
		}

		public class CJsonSendParamGetShopList
		{
		}

		public class RecvParamGetShopListR
		{
			public int     		result;						/**<結果*/
		}

		public class CJsonSendParamShopBuy
		{
			public uint     lineup_id;				/**<ラインナップID*/
			/// <summary>
			/// Quantity and amount are separate uint fields, so neither can be negative.
			/// </summary>
			public uint     buy_num;				/**<購入量*/
			public uint     buy_amount;				/**<購入額*/
			public string	linkage_token;				/**<課金報酬受け取り用トークン*/
		}

		public class RecvParamShopBuyR
		{
			public int     		result;						/**<結果*/
		}

		public class RecvParamShopLineupDataListNotify
		{
			public JsonShopLineupData[]     	shop_lineup_data;		/**<ショップ購入データ*/
		}

		/// <summary>
		/// One purchase can report items, members, building inventory and building history
		/// together, each in its own array, alongside buy_num.
		/// </summary>
		public class RecvParamShopBuyResultNotify
		{
			public uint     buy_num;				/**<購入量*/
			public JsonItemData[]   item_data;			/**<アイテムリストデータ*/
			public JsonNewMemberData[] member_data;		/**<選手データ*/
			public JsonBuildingInventoryData[] building_inventory_data;	/**<建物貯蔵品データ*/
			public JsonBuildingHistoryData[] building_history_data;	/**<建物履歴データ*/
		}

		public class CJsonSendParamSellDepotMember
		{
			/// <summary>
			/// The sell, contract and new-flag depot requests share this string[] shape, each in
			/// its own class.
			/// </summary>
			public string[]     	depot_member_id_list;	/**<倉庫番号リスト*/
		}

		public class RecvParamSellDepotMemberR
		{
			public int     		result;						/**<結果*/
		}

		public class CJsonSendParamContractDepotMember
		{
			public string[]     	depot_member_id_list;	/**<倉庫番号リスト*/
		}

		public class RecvParamContractDepotMemberR
		{
			public int     		result;						/**<結果*/
		}

		public class CJsonSendParamUpdateDepotMemberNewFlag
		{
			public string[]     	depot_member_id_list;	/**<倉庫番号リスト*/
		}

		public class RecvParamUpdateDepotMemberNewFlagR
		{
			public int     		result;						/**<結果*/
		}

		public class RecvParamDepotMemberDataListNotify
		{
			public JsonDepotMemberData[]     	depot_member_data;		/**<倉庫選手データ*/
		}

		public class RecvParamSellDepotMemberResultNotify
		{
			/// <summary>
			/// Carries a full player record plus the two increments below.
			/// </summary>
			public JsonPlayerData     	player_data;		/**<プレイヤー情報*/
			public JsonDepotMemberData[]      	sell_depot_member_data;		/**<売却した倉庫選手データ*/
			/// <summary>
			/// Both values are increases from the sale, not new totals; both are uint.
			/// </summary>
			public uint     	add_draft_point;			/**<貢献度ポイント増加値*/
			public uint     	add_money;			/**<売却による所持金増加値*/
		}

		public class RecvParamAddDepotMemberDataListNotify
		{
			public JsonDepotMemberData[]     	depot_member_data;		/**<倉庫選手データ*/
		}

		public class CJsonSendParamGetSwitchSeasonData
		{
		}

		public class RecvParamGetSwitchSeasonDataR
		{
			public int     		result;						/**<結果*/
		}

		public class CJsonSendParamShowSwitchSeason
		{
		}

		public class RecvParamShowSwitchSeasonR
		{
			public int			result;						/**<結果*/
		}

		public class CJsonSendParamGetSwitchSeason
		{
		}

		public class RecvParamGetSwitchSeasonR
		{
			public int     		result;						/**<結果*/
		}

		public class CJsonSendParamGetSeasonReward
		{
		}

		public class RecvParamGetSeasonRewardR
		{
			public int     		result;						/**<結果*/
		}

		public class RecvParamSeasonRankingNotify
		{
			public JsonSeasonRankingData	season_ranking_data;			/**<シーズンランキングデータ*/
		}

		public class RecvParamSeasonRewardNotify
		{
			public JsonSeasonRewardData		season_reward_data;				/**<シーズン報酬データ*/
		}

		public class RecvParamSeasonSkillNotify
		{
			public JsonSeasonGetSkillData[]	season_get_skill_data;			/**<シーズン特技データ*/
		}

		public class RecvParamSeasonRetireNotify
		{
			public JsonSeasonRetireData[]	season_retire_data;			/**<シーズン引退データ*/
		}

		public class RecvParamSeasonSupplyNotify
		{
			public JsonSeasonSupplyData[]	season_supply_data;			/**<シーズン支給物データ*/
		}

		public class RecvParamSeasonRetireMemberDataNotify
		{
			public JsonNewMemberData[]		member_data;		/**<選手データ*/
		}

		public class RecvParamSwitchSeasonConfirmNotify
		{
			/// <summary>
			/// A byte rather than a bool.
			/// </summary>
			public byte		is_switch_season;				/**<シーズン交代するか*/
		}

		public class RecvParamPrevSeasonRankingNotify
		{
			public JsonSeasonRankingData	season_ranking_data;			/**<シーズンランキングデータ*/
		}

		public class CJsonSendParamGetTeamDetailInfo
		{
		}

		public class RecvParamGetTeamDetailInfoR
		{
			public int     		result;						/**<結果*/
		}

		public class RecvParamTeamDetailNotify
		{
			public JsonTeamDetailData	team_detail_data;			/**<チーム詳細情報*/
		}

		public class RecvParamTeamFutureNotify
		{
			/// <summary>
			/// team_future_data and group_team_data are arrays, while team_detail_data above is a
			/// single record.
			/// </summary>
			public JsonTeamFutureData[]		team_future_data;			/**<チーム未来評価*/
		}

		public class RecvParamGroupTeamNotify
		{
			public JsonGroupTeamData[]		group_team_data;		/**<所属チーム情報*/
		}
		
		public class CJsonSendParamGetGroupTeamInfo
		{
		}
		
		public class RecvParamGetGroupTeamInfoR
		{
			public int     		result;						/**<結果*/
		}



		public class CJsonSendParamGetMissionData
		{
		}
		
		public class RecvParamGetMissionDataR
		{
			public int     		result;								/**<結果*/
		}
		
		public class CJsonSendParamReadMissionData
		{
			/// <summary>
			/// int[], so several mission types are marked read in one request.
			/// </summary>
			public int[]      mission_type;		/**<ミッション種別*/
		}
		
		public class RecvParamReadMissionDataR
		{
			public int     		result;			/**<結果*/
		}
		
		public class CJsonSendParamGetMissionReward
		{
			/// <summary>
			/// uint[], so rewards for several missions are claimed in one request.
			/// </summary>
			public uint[]     	 mission_id;     /**<ミッションID*/
		}
		
		public class RecvParamGetMissionRewardR
		{
			public int     		result;			/**<結果*/
		}
		
		/// <summary>
		/// The Get, Add, Delete and Update mission notifies share JsonMissionData[].
		/// </summary>
		public class RecvParamGetMissionDataNotify
		{
			public JsonMissionData[]     mission_data;			/**<ミッションデータ*/
		}
		
		public class RecvParamAddMissionDataNotify
		{
			public JsonMissionData[]     mission_data;			/**<ミッションデータ*/
		}
		
		public class RecvParamDeleteMissionDataNotify
		{
			public JsonMissionData[]     mission_data;			/**<ミッションデータ*/
		}
		 
		public class RecvParamUpdateMissionDataNotify
		{
			public JsonMissionData[]     mission_data;			/**<ミッションデータ*/
		}

		public class RecvParamGetRoadToGmDataNotify
		{
			/// <summary>
			/// Worked case: a rank of 1 is the first-team first place, and since 0 means none, a
			/// holder of the title never has 0.
			/// </summary>
			public uint     rank;                    /**<ロード・トゥー称号ランク  0=なしなので0はない 1=一軍1位...*/
			/// <summary>
			/// Worked case: progress 3 with progress_max 10 is shown as 3/10.
			/// </summary>
			public uint     progress;                /**<ロード・トゥー称号進捗  xxx/yyy*/
			public uint     progress_max;            /**<ロード・トゥー称号進捗  xxx/yyy*/
			/// <summary>
			/// A uint used as a flag, where 1 means cleared.
			/// </summary>
			public uint     is_end_road_to_gm;       /**<ロード・トゥー称号を克服したか?  1=克服*/
		}



		public class RecvParamLoginBonusNotify
		{
			public JsonLoginBonus login_bonus;
		}
		
		public class CJsonSendParamCheckLoginBonus
		{
		}
		
		public class RecvParamCheckLoginBonusR
		{
			public int     		result;				/**<結果*/
			/// <summary>
			/// A uint, while the other times in this document are strings, so the two must be read
			/// differently.
			/// </summary>
			public uint     	get_reward_time;	/**<ログインボーナスを取得した日時*/
		}
		
		
		
		public class RecvParamWbcOrderNotify
		{
			/// <summary>
			/// An int, with no enum accessors like the present and gacha requests have.
			/// </summary>
			public int			wbc_bulletins_type;		/**< 速報タイプ  */
			public JsonWbcTeamInfo wbc_team_info;		/**< チーム情報  */
			public JsonWbcTeamUserInfo[] wbc_team_user_info;	/**< ユーザ情報  */
			public JsonWbcOrder wbc_order;			/**< オーダー情報  */
		}
		
		public class RecvParamWbcRewardNotify
		{
			public JsonWbcReward wbc_reward;		/**< 報酬情報  */
		}
		
		public class RecvParamWbcMatchResultNotify
		{
			public uint		all_round_num;
			public uint		own_round_num;
			public uint		first_round_num;
			/// <summary>
			/// The current pair and the prev_ pair below have the same types, so before and after
			/// can be compared field by field.
			/// </summary>
			public int		wbc_rank_type;				/**<ランク情報  */
			public uint		rank_attribute;				/**<ランク属性  */
			public int		prev_wbc_rank_type;			/**<前回のランク情報  */
			public uint		prev_rank_attribute;		/**<前回のランク属性  */
			public JsonWbcMatchResultInfo[] wbc_match_result_info;	/**< 戦績情報  */
		}
		
		public class CJsonSendParamGetWbcOrder
		{
		}
		
		public class RecvParamGetWbcOrderR
		{
			public int result;			/**< 結果  */
		}
		
		public class CJsonSendParamGetWbcReward
		{
		}
		
		public class RecvParamGetWbcRewardR
		{
			public int result;			/**< 結果  */
		}
		
		public class CJsonSendParamGetWbcMatchResult
		{
		}
		
		public class RecvParamGetWbcMatchResultR
		{
			public int result;			/**< 結果  */
		}
		
		
		
		public class CJsonSendParamBetSummaryDraftChara
		{
			/// <summary>
			/// The summary draft character to bet on, named by string id.
			/// </summary>
			public string			summary_draft_unique_id;				/* サマリドラフト選手の固有ID */
		}

		public class RecvParamBetSummaryDraftCharaR
		{
			public int     		result;			/**<結果*/
		}

		public class CJsonSendParamSummaryDraftReadIsNew
		{
		}

		public class RecvParamSummaryDraftReadIsNewR
		{
			public int     		result;			/**<結果*/
		}

		public class RecvParamGetSummaryCharaNotify
		{
			/// <summary>
			/// Get, Add, Delete and Update summary notifies share JsonSummaryDraftCharaData[].
			/// </summary>
			public JsonSummaryDraftCharaData[]	summary_draft_chara_data;			/**<サマリドラフト選手データ*/
		}

		public class RecvParamAddSummaryCharaNotify
		{
			public JsonSummaryDraftCharaData[]	summary_draft_chara_data;			/**<サマリドラフト選手データ*/
		}

		public class RecvParamDeleteSummaryCharaNotify
		{
			public JsonSummaryDraftCharaData[]	summary_draft_chara_data;			/**<サマリドラフト選手データ*/
		}

		public class RecvParamUpdateSummaryCharaNotify
		{
			public JsonSummaryDraftCharaData[]	summary_draft_chara_data;			/**<サマリドラフト選手データ*/
		}



		public class CJsonSendParamGetPushFlag
		{
		}

		public class RecvParamGetPushFlagR
		{
			public int     		result;			/**<結果*/
		}

		public class CJsonSendParamSetPushFlag
		{
			/// <summary>
			/// The same JsonNotificationData type that RecvParamGetPushFlagNotify delivers, so a
			/// received setting can be changed and sent back as is.
			/// </summary>
			public JsonNotificationData		notification_data;				/**<通知設定データ*/
		}

		public class RecvParamSetPushFlagR
		{
			public int     		result;			/**<結果*/
		}

		public class RecvParamGetPushFlagNotify
		{
			public JsonNotificationData		notification_data;				/**<通知設定データ*/
		}

		public class RecvParamGetPushScheduleNotify
		{
			/// <summary>
			/// Schedules arrive as an array of records, separate from the flag settings.
			/// </summary>
			public JsonNotificationScheduleData[]		notification_schedule_list;				/**<通知スケジュールデータ*/
		}



		public class RecvParamGameEventDataNotify
		{
			/// <summary>
			/// Shares next_contact_time with RecvParamGameEventSchedule; this one also carries
			/// story events.
			/// </summary>
			public string    next_contact_time;    /**<次回接触日時*/
			public JsonStoryGameEventData[] story_event_data;     /**<ストーリーイベントデータ*/
		}

		public class RecvParamGameEventSchedule
		{
			public string    next_contact_time;    /**<次回接触日時*/
		}

		public class RecvParamUpdateGameEventStoryPointNotify
		{
			public uint				game_event_id;	/**<ゲームイベントID*/
			public uint				point;			/**<ストーリーポイント*/
		}

		public class CJsonSendParamReadStoryTalkEvent
		{
			public uint				game_event_id;			/**<ゲームイベントID*/
			/// <summary>
			/// A uint count of episodes read, together with the event id above.
			/// </summary>
			public uint     		read_number;			/**<読んだ話数*/
		}

		public class RecvParamReadStoryTalkEventR
		{
			public int     		result;						/**<結果*/
		}

		public class CJsonSendParamCheckGameEventSchedule
		{
		}

		public class RecvParamCheckGameEventScheduleR
		{
			public int     		result;						/**<結果*/
		}



		public class CJsonSendParamConfirmCampaignSerialCode
		{
			public string     serial_code;		/**<シリアルコード*/
		}

		public class RecvParamConfirmCampaignSerialCodeR
		{
			public int     		result;			/**<結果*/
		}

		public class RecvParamSerialCodeRewardNotify
		{
			/// <summary>
			/// A string message rather than a code, unlike the int result of the confirm reply.
			/// </summary>
			public string     result_message;	/**<シリアルコードに対する補足*/
		}



		public class CJsonSendParamGetObDataList
		{
		}

		public class RecvParamGetObDataListR
		{
			public int     		result;		/**<結果*/
		}

		public class RecvParamObMemberListNotify
		{
			/// <summary>
			/// Uses JsonNewMemberData, the same record type as the shop and season member lists.
			/// </summary>
			public JsonNewMemberData[]		member_data;		/**<観戦時の情報*/
		}

		public class RecvParamObEquipListNotify
		{
			public JsonEquipData[]		ob_equip_data_list;				/**<観戦時の装備データリスト*/
		}



		public class CJsonSendParamCheatCommand
		{
			/// <summary>
			/// A bare numeric command with string arguments; this file assigns no meaning to either
			/// value.
			/// </summary>
			public uint     command;
			public string[] 	args;
		}

		public class RecvParamCheatCommandR
		{
			public int     		result;		/**<結果*/
		}


		public class CJsonSendParamTestLogin
		{
			/// <summary>
			/// The only test request with a field: a JsonAuthentication record.
			/// </summary>
			public JsonAuthentication auth;
		}

		public class RecvParamTestLoginR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamTestDraftStart
		{
		}

		public class RecvParamTestDraftStartR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamTestDraftEnd
		{
		}

		public class RecvParamTestDraftEndR
		{
			public int     		result;		/**<結果*/
		}

		public class CJsonSendParamTestSeasonStart
		{
		}
		public partial class RecvParamTestSeasonStartR
		{
			/// <summary>
			/// The same single int result shape as the other test replies.
			/// </summary>
			public int     result;		/**<結果*/
		}
	}
}
