//	★注意★
//	このファイルは「ProtocolGenerator.jar」により自動生成されています。
//	修正する場合は「ProtocolGenerator/convert_db.txt」を修正してください。

using UnityEngine;

namespace LordaNia
{
/// <summary>
/// コンストラクタでプロトコルの初期化を行っています。
/// </summary>
public partial class CGameClientProtocol:Network.BaseWWWProtocol
{

#region			PTL.egg
	/// <summary>
	/// プール建築情報削除通知
	/// </summary>
	public bool mock_send_delete_pool_building_data_list_notify( CJsonMockSendParamDeletePoolBuildingDataListNotify param )
	{
		// Turns the parameter object into JSON text. The type argument names the same class as the
		// parameter, so the helper converts the whole object with one typed call before any
		// framing happens.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamDeletePoolBuildingDataListNotify>( param );
		// Builds the frame from the message code, a semicolon, the Base64 form of the JSON and a
		// closing hash, then returns whatever mock_send reports. For example, if the encoder
		// yields E, the string sent is "19134;E#". Every send method below has this shape and
		// differs only in parameter type and code.
		return mock_send("19134"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 建築更新済みフラグの状態取得通知
	/// </summary>
	public bool mock_send_get_building_history_data_list_notify( CJsonMockSendParamGetBuildingHistoryDataListNotify param )
	{
		// Same serialization step as the pool-building delete notice, here typed to the
		// history-list request parameter class.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetBuildingHistoryDataListNotify>( param );
		// Uses code 19135, one above the previous method. The JSON payload is the same kind of
		// encoded object in every frame, so only the prefix before the semicolon tells these
		// notices apart.
		return mock_send("19135"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 建築更新済みフラグ追加通知
	/// </summary>
	public bool mock_send_add_building_history_data_list_notify( CJsonMockSendParamAddBuildingHistoryDataListNotify param )
	{
		// Serializes the history-flag addition parameter. Nothing is checked or filled in first,
		// so the JSON reflects the object exactly as the caller built it.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamAddBuildingHistoryDataListNotify>( param );
		// Code 19136. The bool from mock_send is passed back unchanged, so a false there reaches
		// the caller directly.
		return mock_send("19136"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 非通知ビルード建築更新状態取得通知
	/// </summary>
	public bool mock_send_get_building_not_disp_new_flag_data_list_notify( CJsonMockSendParamGetBuildingNotDispNewFlagDataListNotify param )
	{
		// Serializes the hidden-building flag request parameter with the same generic helper.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetBuildingNotDispNewFlagDataListNotify>( param );
		// Code 19137 continues the consecutive run that began at 19134 in this region.
		return mock_send("19137"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 非通知ビルード建築更新状態追加通知
	/// </summary>
	public bool mock_send_add_building_not_disp_new_flag_data_list_notify( CJsonMockSendParamAddBuildingNotDispNewFlagDataListNotify param )
	{
		// Converts the hidden-building flag addition parameter to JSON before encoding.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamAddBuildingNotDispNewFlagDataListNotify>( param );
		// Code 19138. Base64 is applied to the JSON text, not to the frame, so the code, semicolon
		// and hash stay readable as plain characters.
		return mock_send("19138"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 時限タウンキャラ回復時間更新通知
	/// </summary>
	public bool mock_send_get_next_timed_town_chara_check_time_notify( CJsonMockSendParamGetNextTimedTownCharaCheckTimeNotify param )
	{
		// Serializes the timed town character check-time parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetNextTimedTownCharaCheckTimeNotify>( param );
		// Code 19139, the next value in this region's consecutive run.
		return mock_send("19139"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// タウンキャラ強制引退情報更新通知
	/// </summary>
	public bool mock_send_town_retire_chara_data_notify( CJsonMockSendParamTownRetireCharaDataNotify param )
	{
		// Serializes the forced-retirement character data parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamTownRetireCharaDataNotify>( param );
		// Code 19140 closes this region's run of seven consecutive notice codes, 19134 through
		// 19140.
		return mock_send("19140"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}
#endregion
#region			PTI.egg
	/// <summary>
	/// アイテムインベントリ取得
	/// </summary>
	public virtual bool mock_recv_get_item_inventory(CJsonMockRecvParamGetItemInventory param)
	{
		// The base receive handler ignores its parameter and reports true. It is virtual, so a
		// subclass can override it to act on the incoming inventory request. The response frame is
		// built separately by mock_send_get_item_inventory_r.
		return true;
	}
	/// <summary>
	/// アイテムインベントリ取得(レスポンス)
	/// </summary>
	public bool mock_send_get_item_inventory_r( CJsonMockSendParamGetItemInventoryR param )
	{
		// Serializes the inventory response parameter. Calling this sends a response frame whether
		// or not the receive handler above was ever invoked, because nothing in this class links
		// the two.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetItemInventoryR>( param );
		// Response codes in this region are even and two apart: 20002, 20004, 20006, 20008, 20010.
		// The notices further down start at 20101 instead.
		return mock_send("20002"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// アイテム売却
	/// </summary>
	public virtual bool mock_recv_sell_item(CJsonMockRecvParamSellItem param)
	{
		// Default sell-item handler accepts every request by returning true without reading param.
		// An override decides what a sell request does.
		return true;
	}
	/// <summary>
	/// アイテム売却(レスポンス)
	/// </summary>
	public bool mock_send_sell_item_r( CJsonMockSendParamSellItemR param )
	{
		// Serializes the sell response parameter using its own response class, not the receive
		// parameter class.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSellItemR>( param );
		// Code 20004 follows 20002 for the inventory response.
		return mock_send("20004"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// プレイヤー専用アイテム使用
	/// </summary>
	public virtual bool mock_recv_use_item_player(CJsonMockRecvParamUseItemPlayer param)
	{
		// Default handler for player-only item use reports true and leaves param untouched.
		return true;
	}
	/// <summary>
	/// プレイヤー専用アイテム使用(レスポンス)
	/// </summary>
	public bool mock_send_use_item_player_r( CJsonMockSendParamUseItemPlayerR param )
	{
		// Serializes the player item-use response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamUseItemPlayerR>( param );
		// Code 20006, the third even response code in this region.
		return mock_send("20006"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// キャラクター・パートナー限定アイテム使用
	/// </summary>
	public virtual bool mock_recv_use_item_member(CJsonMockRecvParamUseItemMember param)
	{
		// Default handler for the character and partner item-use request. It always returns true
		// unless a subclass overrides it.
		return true;
	}
	/// <summary>
	/// キャラクター・パートナー限定アイテム使用(レスポンス)
	/// </summary>
	public bool mock_send_use_item_member_r( CJsonMockSendParamUseItemMemberR param )
	{
		// Serializes the member item-use response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamUseItemMemberR>( param );
		// Code 20008.
		return mock_send("20008"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ドラフトキャラ専用アイテム使用
	/// </summary>
	public virtual bool mock_recv_use_item_draft_chara(CJsonMockRecvParamUseItemDraftChara param)
	{
		// Default handler for the draft-character item-use request reports true without inspecting
		// param.
		return true;
	}
	/// <summary>
	/// ドラフトキャラ専用アイテム使用(レスポンス)
	/// </summary>
	public bool mock_send_use_item_draft_chara_r( CJsonMockSendParamUseItemDraftCharaR param )
	{
		// Serializes the draft-character item-use response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamUseItemDraftCharaR>( param );
		// Code 20010, the last response code in this region.
		return mock_send("20010"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// アイテムインベントリ通知
	/// </summary>
	public bool mock_send_item_inventory_notify( CJsonMockSendParamItemInventoryNotify param )
	{
		// Serializes the inventory notice parameter. Notices have no paired receive handler and
		// are sent on their own.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamItemInventoryNotify>( param );
		// Code 20101 starts the notice range, separate from the 200xx response codes.
		return mock_send("20101"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// アイテム保持数更新通知
	/// </summary>
	public bool mock_send_item_notify( CJsonMockSendParamItemNotify param )
	{
		// Serializes the item count update parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamItemNotify>( param );
		// Code 20102.
		return mock_send("20102"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// アイテムリスト通知
	/// </summary>
	public bool mock_send_item_list_notify( CJsonMockSendParamItemListNotify param )
	{
		// Serializes the item list notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamItemListNotify>( param );
		// Code 20103.
		return mock_send("20103"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// アイテムリスト追加通知
	/// </summary>
	public bool mock_send_add_item_list_notify( CJsonMockSendParamAddItemListNotify param )
	{
		// Serializes the item list addition parameter. A separate add message and code keep it
		// distinct from the full list notice at 20103.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamAddItemListNotify>( param );
		// Code 20104 ends the item notice range.
		return mock_send("20104"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}
#endregion
#region			PTE.egg
	/// <summary>
	/// 装備品装着
	/// </summary>
	public virtual bool mock_recv_wear_equip(CJsonMockRecvParamWearEquip param)
	{
		// Default equip-wear handler returns true and ignores param. Override it to act on the
		// request.
		return true;
	}
	/// <summary>
	/// 装備品装着(レスポンス)
	/// </summary>
	public bool mock_send_wear_equip_r( CJsonMockSendParamWearEquipR param )
	{
		// Serializes the equip-wear response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamWearEquipR>( param );
		// Code 20502. The response codes in this region are even as well: 20502, 20504, 20506,
		// 20508, 20556.
		return mock_send("20502"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 装備品リスト取得
	/// </summary>
	public virtual bool mock_recv_get_equip_list(CJsonMockRecvParamGetEquipList param)
	{
		// Default equipment-list request handler, true unless overridden.
		return true;
	}
	/// <summary>
	/// 装備品リスト取得(レスポンス)
	/// </summary>
	public bool mock_send_get_equip_list_r( CJsonMockSendParamGetEquipListR param )
	{
		// Serializes the equipment list response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetEquipListR>( param );
		// Code 20504.
		return mock_send("20504"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 装備品リスト取得(ログイン直後用)
	/// </summary>
	public virtual bool mock_recv_get_member_equip(CJsonMockRecvParamGetMemberEquip param)
	{
		// Default handler for the post-login member equipment request. It reports true without
		// reading param.
		return true;
	}
	/// <summary>
	/// 装備品リスト取得(ログイン直後用)(レスポンス)
	/// </summary>
	public bool mock_send_get_member_equip_r( CJsonMockSendParamGetMemberEquipR param )
	{
		// Serializes the post-login member equipment response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetMemberEquipR>( param );
		// Code 20506.
		return mock_send("20506"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 装備品直接入手リスト取得
	/// </summary>
	public virtual bool mock_recv_get_equip_present_list(CJsonMockRecvParamGetEquipPresentList param)
	{
		// Default handler for the directly obtained equipment list request.
		return true;
	}
	/// <summary>
	/// 装備品直接入手リスト取得(レスポンス)
	/// </summary>
	public bool mock_send_get_equip_present_list_r( CJsonMockSendParamGetEquipPresentListR param )
	{
		// Serializes the directly obtained equipment list response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetEquipPresentListR>( param );
		// Code 20508.
		return mock_send("20508"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 装備品リスト通知
	/// </summary>
	public bool mock_send_get_equip_list_notify( CJsonMockSendParamGetEquipListNotify param )
	{
		// Serializes the equipment list notice. It is a different parameter class from the 20504
		// response, although both names mention the equipment list.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetEquipListNotify>( param );
		// Code 20551 starts this region's notice codes.
		return mock_send("20551"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 装備品情報通知
	/// </summary>
	public bool mock_send_equip_data_notify( CJsonMockSendParamEquipDataNotify param )
	{
		// Serializes the single equipment data notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamEquipDataNotify>( param );
		// Code 20552.
		return mock_send("20552"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 装備品情報追加通知
	/// </summary>
	public bool mock_send_add_equip_notify( CJsonMockSendParamAddEquipNotify param )
	{
		// Serializes the equipment addition notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamAddEquipNotify>( param );
		// Code 20553.
		return mock_send("20553"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 装備品直接入手通知
	/// </summary>
	public bool mock_send_get_equip_present_list_notify( CJsonMockSendParamGetEquipPresentListNotify param )
	{
		// Serializes the direct-acquisition notice parameter. It differs from the 20508 response
		// in both class and code.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetEquipPresentListNotify>( param );
		// Code 20554.
		return mock_send("20554"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 装備品売却
	/// </summary>
	public virtual bool mock_recv_sell_equip(CJsonMockRecvParamSellEquip param)
	{
		// Default equipment-sell handler returns true without looking at param.
		return true;
	}
	/// <summary>
	/// 装備品売却(レスポンス)
	/// </summary>
	public bool mock_send_sell_equip_r( CJsonMockSendParamSellEquipR param )
	{
		// Serializes the equipment sell response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSellEquipR>( param );
		// Code 20556 sits among the 2055x notice codes, not with the 20502 to 20508 responses.
		return mock_send("20556"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 装備品売却結果通知
	/// </summary>
	public bool mock_send_sell_equip_result_notify( CJsonMockSendParamSellEquipResultNotify param )
	{
		// Serializes the sell result notice parameter. It is sent separately from the 20556
		// response frame.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSellEquipResultNotify>( param );
		// Code 20557, one above the sell response code.
		return mock_send("20557"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}
#endregion
#region			PTS.egg
	/// <summary>
	/// ショップ商品リスト取得
	/// </summary>
	public virtual bool mock_recv_get_shop_list(CJsonMockRecvParamGetShopList param)
	{
		// Default shop-list request handler. It reports true and never reads param.
		return true;
	}
	/// <summary>
	/// ショップ商品リスト取得(レスポンス)
	/// </summary>
	public bool mock_send_get_shop_list_r( CJsonMockSendParamGetShopListR param )
	{
		// Serializes the shop list response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetShopListR>( param );
		// Code 21002.
		return mock_send("21002"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ショップ商品購入
	/// </summary>
	public virtual bool mock_recv_shop_buy(CJsonMockRecvParamShopBuy param)
	{
		// Default purchase handler. The base version accepts every purchase request by returning
		// true.
		return true;
	}
	/// <summary>
	/// ショップ商品購入(レスポンス)
	/// </summary>
	public bool mock_send_shop_buy_r( CJsonMockSendParamShopBuyR param )
	{
		// Serializes the purchase response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamShopBuyR>( param );
		// Code 21004.
		return mock_send("21004"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ショップ商品リスト通知
	/// </summary>
	public bool mock_send_shop_lineup_data_list_notify( CJsonMockSendParamShopLineupDataListNotify param )
	{
		// Serializes the shop lineup notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamShopLineupDataListNotify>( param );
		// Code 21101.
		return mock_send("21101"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ショップ商品購入結果通知
	/// </summary>
	public bool mock_send_shop_buy_result_notify( CJsonMockSendParamShopBuyResultNotify param )
	{
		// Serializes the purchase result notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamShopBuyResultNotify>( param );
		// Code 21103. This region has no 21102 notice, so the codes here are not contiguous.
		return mock_send("21103"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}
#endregion
#region			PTD.egg
	/// <summary>
	/// メンバー売却
	/// </summary>
	public virtual bool mock_recv_sell_depot_member(CJsonMockRecvParamSellDepotMember param)
	{
		// Default member-sell handler returns true and ignores param.
		return true;
	}
	/// <summary>
	/// メンバー売却(レスポンス)
	/// </summary>
	public bool mock_send_sell_depot_member_r( CJsonMockSendParamSellDepotMemberR param )
	{
		// Serializes the member sell response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSellDepotMemberR>( param );
		// Code 22002.
		return mock_send("22002"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// メンバー契約
	/// </summary>
	public virtual bool mock_recv_contract_depot_member(CJsonMockRecvParamContractDepotMember param)
	{
		// Default member-contract handler, true unless a subclass overrides it.
		return true;
	}
	/// <summary>
	/// メンバー契約(レスポンス)
	/// </summary>
	public bool mock_send_contract_depot_member_r( CJsonMockSendParamContractDepotMemberR param )
	{
		// Serializes the member contract response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamContractDepotMemberR>( param );
		// Code 22004.
		return mock_send("22004"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// メンバー新規表示状態更新
	/// </summary>
	public virtual bool mock_recv_update_depot_member_new_flag(CJsonMockRecvParamUpdateDepotMemberNewFlag param)
	{
		// Default handler for updating a member's new-display flag. It reports true without
		// reading param.
		return true;
	}
	/// <summary>
	/// メンバー新規表示状態更新(レスポンス)
	/// </summary>
	public bool mock_send_update_depot_member_new_flag_r( CJsonMockSendParamUpdateDepotMemberNewFlagR param )
	{
		// Serializes the new-flag update response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamUpdateDepotMemberNewFlagR>( param );
		// Code 22006.
		return mock_send("22006"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// メンバー情報リスト通知
	/// </summary>
	public bool mock_send_depot_member_data_list_notify( CJsonMockSendParamDepotMemberDataListNotify param )
	{
		// Serializes the member data list notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamDepotMemberDataListNotify>( param );
		// Code 22101.
		return mock_send("22101"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// メンバー売却結果通知
	/// </summary>
	public bool mock_send_sell_depot_member_result_notify( CJsonMockSendParamSellDepotMemberResultNotify param )
	{
		// Serializes the member sell result notice parameter. It is sent apart from the 22002
		// response.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSellDepotMemberResultNotify>( param );
		// Code 22102.
		return mock_send("22102"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// メンバー情報リスト追加通知
	/// </summary>
	public bool mock_send_add_depot_member_data_list_notify( CJsonMockSendParamAddDepotMemberDataListNotify param )
	{
		// Serializes the member list addition notice. It has its own message and code, distinct
		// from the full list notice at 22101.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamAddDepotMemberDataListNotify>( param );
		// Code 22103.
		return mock_send("22103"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}
#endregion
#region			PSW.egg
	/// <summary>
	/// シーズン切り替え情報の取得
	/// </summary>
	public virtual bool mock_recv_get_switch_season_data(CJsonMockRecvParamGetSwitchSeasonData param)
	{
		// Default handler for the season switch data request returns true.
		return true;
	}
	/// <summary>
	/// シーズン切り替え情報の取得(レスポンス)
	/// </summary>
	public bool mock_send_get_switch_season_data_r( CJsonMockSendParamGetSwitchSeasonDataR param )
	{
		// Serializes the season switch data response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetSwitchSeasonDataR>( param );
		// Code 23001. The responses in this region are odd numbers: 23001, 23003, 23005, 23007.
		return mock_send("23001"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// シーズン切り替え結果アナウンスのリセット
	/// </summary>
	public virtual bool mock_recv_show_switch_season(CJsonMockRecvParamShowSwitchSeason param)
	{
		// Default handler for resetting the season switch announcement, true unless overridden.
		return true;
	}
	/// <summary>
	/// シーズン切り替え結果アナウンスのリセット(レスポンス)
	/// </summary>
	public bool mock_send_show_switch_season_r( CJsonMockSendParamShowSwitchSeasonR param )
	{
		// Serializes the announcement reset response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamShowSwitchSeasonR>( param );
		// Code 23003.
		return mock_send("23003"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// シーズン切り替え結果アナウンスをもらう
	/// </summary>
	public virtual bool mock_recv_get_switch_season(CJsonMockRecvParamGetSwitchSeason param)
	{
		// Default handler for requesting the season switch announcement.
		return true;
	}
	/// <summary>
	/// シーズン切り替え結果アナウンスをもらう(レスポンス)
	/// </summary>
	public bool mock_send_get_switch_season_r( CJsonMockSendParamGetSwitchSeasonR param )
	{
		// Serializes the announcement response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetSwitchSeasonR>( param );
		// Code 23005.
		return mock_send("23005"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// シーズン報酬受取
	/// </summary>
	public virtual bool mock_recv_get_season_reward(CJsonMockRecvParamGetSeasonReward param)
	{
		// Default season reward claim handler. It reports true and ignores param.
		return true;
	}
	/// <summary>
	/// シーズン報酬受取(レスポンス)
	/// </summary>
	public bool mock_send_get_season_reward_r( CJsonMockSendParamGetSeasonRewardR param )
	{
		// Serializes the season reward claim response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetSeasonRewardR>( param );
		// Code 23007.
		return mock_send("23007"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ランキング情報
	/// </summary>
	public bool mock_send_season_ranking_notify( CJsonMockSendParamSeasonRankingNotify param )
	{
		// Serializes the ranking notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSeasonRankingNotify>( param );
		// Code 23100 starts the season notice range, which runs through 23107.
		return mock_send("23100"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// シーズン報酬獲得情報
	/// </summary>
	public bool mock_send_season_reward_notify( CJsonMockSendParamSeasonRewardNotify param )
	{
		// Serializes the season reward notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSeasonRewardNotify>( param );
		// Code 23101.
		return mock_send("23101"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// シーズン特典情報
	/// </summary>
	public bool mock_send_season_skill_notify( CJsonMockSendParamSeasonSkillNotify param )
	{
		// Serializes the season bonus notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSeasonSkillNotify>( param );
		// Code 23102.
		return mock_send("23102"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 引退後強化情報
	/// </summary>
	public bool mock_send_season_retire_notify( CJsonMockSendParamSeasonRetireNotify param )
	{
		// Serializes the post-retirement upgrade notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSeasonRetireNotify>( param );
		// Code 23103.
		return mock_send("23103"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 前シーズン支給情報
	/// </summary>
	public bool mock_send_season_supply_notify( CJsonMockSendParamSeasonSupplyNotify param )
	{
		// Serializes the previous-season supply notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSeasonSupplyNotify>( param );
		// Code 23104.
		return mock_send("23104"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// メンバーの今期分の引退状態の情報
	/// </summary>
	public bool mock_send_season_retire_member_data_notify( CJsonMockSendParamSeasonRetireMemberDataNotify param )
	{
		// Serializes the members' retirement state notice parameter for the current term.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSeasonRetireMemberDataNotify>( param );
		// Code 23105.
		return mock_send("23105"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// シーズン切り替え結果アナウンス情報
	/// </summary>
	public bool mock_send_switch_season_confirm_notify( CJsonMockSendParamSwitchSeasonConfirmNotify param )
	{
		// Serializes the season switch announcement notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSwitchSeasonConfirmNotify>( param );
		// Code 23106.
		return mock_send("23106"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// 前シーズンのランキング情報
	/// </summary>
	public bool mock_send_prev_season_ranking_notify( CJsonMockSendParamPrevSeasonRankingNotify param )
	{
		// Serializes the previous-season ranking notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamPrevSeasonRankingNotify>( param );
		// Code 23107 is the last season notice code.
		return mock_send("23107"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}
#endregion
#region			PTM.egg
	/// <summary>
	/// チーム詳細情報の取得
	/// </summary>
	public virtual bool mock_recv_get_team_detail_info(CJsonMockRecvParamGetTeamDetailInfo param)
	{
		// Default team detail request handler returns true without using param.
		return true;
	}
	/// <summary>
	/// チーム詳細情報の取得(レスポンス)
	/// </summary>
	public bool mock_send_get_team_detail_info_r( CJsonMockSendParamGetTeamDetailInfoR param )
	{
		// Serializes the team detail response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetTeamDetailInfoR>( param );
		// Code 24001.
		return mock_send("24001"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// チーム詳細通知
	/// </summary>
	public bool mock_send_team_detail_notify( CJsonMockSendParamTeamDetailNotify param )
	{
		// Serializes the team detail notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamTeamDetailNotify>( param );
		// Code 24100.
		return mock_send("24100"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// チーム報酬通知
	/// </summary>
	public bool mock_send_team_future_notify( CJsonMockSendParamTeamFutureNotify param )
	{
		// Serializes the team reward notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamTeamFutureNotify>( param );
		// Code 24101.
		return mock_send("24101"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// グループチーム情報通知
	/// </summary>
	public bool mock_send_group_team_notify( CJsonMockSendParamGroupTeamNotify param )
	{
		// Serializes the group team notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGroupTeamNotify>( param );
		// Code 24102.
		return mock_send("24102"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// グループチーム詳細情報の取得
	/// </summary>
	public virtual bool mock_recv_get_group_team_info(CJsonMockRecvParamGetGroupTeamInfo param)
	{
		// Default group team request handler, true unless overridden.
		return true;
	}
	/// <summary>
	/// グループチーム詳細情報の取得(レスポンス)
	/// </summary>
	public bool mock_send_get_group_team_info_r( CJsonMockSendParamGetGroupTeamInfoR param )
	{
		// Serializes the group team response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetGroupTeamInfoR>( param );
		// Code 24003 belongs with the 24001 response, although this method comes after the 241xx
		// notices. A method's place in the file has no effect on the frame it builds.
		return mock_send("24003"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}
#endregion
#region			PTN.egg
	/// <summary>
	/// ミッション情報の取得
	/// </summary>
	public virtual bool mock_recv_get_mission_data(CJsonMockRecvParamGetMissionData param)
	{
		// Default mission data request handler returns true.
		return true;
	}
	/// <summary>
	/// ミッション情報の取得(レスポンス)
	/// </summary>
	public bool mock_send_get_mission_data_r( CJsonMockSendParamGetMissionDataR param )
	{
		// Serializes the mission data response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetMissionDataR>( param );
		// Code 25001.
		return mock_send("25001"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ミッションの閲覧
	/// </summary>
	public virtual bool mock_recv_read_mission_data(CJsonMockRecvParamReadMissionData param)
	{
		// Default mission-read handler reports true without inspecting param.
		return true;
	}
	/// <summary>
	/// ミッションの閲覧(レスポンス)
	/// </summary>
	public bool mock_send_read_mission_data_r( CJsonMockSendParamReadMissionDataR param )
	{
		// Serializes the mission-read response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamReadMissionDataR>( param );
		// Code 25003.
		return mock_send("25003"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ミッションの報酬受け取り
	/// </summary>
	public virtual bool mock_recv_get_mission_reward(CJsonMockRecvParamGetMissionReward param)
	{
		// Default mission reward handler, true unless a subclass overrides it.
		return true;
	}
	/// <summary>
	/// ミッションの報酬受け取り(レスポンス)
	/// </summary>
	public bool mock_send_get_mission_reward_r( CJsonMockSendParamGetMissionRewardR param )
	{
		// Serializes the mission reward response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetMissionRewardR>( param );
		// Code 25005.
		return mock_send("25005"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ミッション情報リストの通知
	/// </summary>
	public bool mock_send_get_mission_data_notify( CJsonMockSendParamGetMissionDataNotify param )
	{
		// Serializes the mission list notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetMissionDataNotify>( param );
		// Code 25100.
		return mock_send("25100"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ミッション情報リストの追加通知
	/// </summary>
	public bool mock_send_add_mission_data_notify( CJsonMockSendParamAddMissionDataNotify param )
	{
		// Serializes the mission addition notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamAddMissionDataNotify>( param );
		// Code 25101.
		return mock_send("25101"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ミッション情報リストの削除通知
	/// </summary>
	public bool mock_send_delete_mission_data_notify( CJsonMockSendParamDeleteMissionDataNotify param )
	{
		// Serializes the mission deletion notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamDeleteMissionDataNotify>( param );
		// Code 25102.
		return mock_send("25102"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ミッション情報の更新通知
	/// </summary>
	public bool mock_send_update_mission_data_notify( CJsonMockSendParamUpdateMissionDataNotify param )
	{
		// Serializes the mission update notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamUpdateMissionDataNotify>( param );
		// Code 25103.
		return mock_send("25103"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// RoadToGMの情報
	/// </summary>
	public bool mock_send_get_road_to_gm_data_notify( CJsonMockSendParamGetRoadToGmDataNotify param )
	{
		// Serializes the RoadToGM data notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetRoadToGmDataNotify>( param );
		// Code 25104.
		return mock_send("25104"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}
#endregion
#region			PTL.egg
	/// <summary>
	/// ログインボーナス通知
	/// </summary>
	public bool mock_send_login_bonus_notify( CJsonMockSendParamLoginBonusNotify param )
	{
		// Serializes the login bonus notice parameter. This region reuses the PTL.egg label, but
		// region labels do not affect the code.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamLoginBonusNotify>( param );
		// Code 26100 comes before the 26102 response here, which reverses the response-then-notice
		// order of most other regions.
		return mock_send("26100"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// ログインボーナス取得
	/// </summary>
	public virtual bool mock_recv_check_login_bonus(CJsonMockRecvParamCheckLoginBonus param)
	{
		// Default login bonus request handler returns true.
		return true;
	}
	/// <summary>
	/// ログインボーナス取得(レスポンス)
	/// </summary>
	public bool mock_send_check_login_bonus_r( CJsonMockSendParamCheckLoginBonusR param )
	{
		// Serializes the login bonus response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamCheckLoginBonusR>( param );
		// Code 26102.
		return mock_send("26102"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}
#endregion
#region			PTW.egg
	/// <summary>
	/// WBC実業団イベント情報
	/// </summary>
	public bool mock_send_wbc_order_notify( CJsonMockSendParamWbcOrderNotify param )
	{
		// Serializes the WBC order notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamWbcOrderNotify>( param );
		// Code 27100.
		return mock_send("27100"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// WBC実業団イベント報酬通知
	/// </summary>
	public bool mock_send_wbc_reward_notify( CJsonMockSendParamWbcRewardNotify param )
	{
		// Serializes the WBC reward notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamWbcRewardNotify>( param );
		// Code 27101.
		return mock_send("27101"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// WBC実業団イベント試合結果通知
	/// </summary>
	public bool mock_send_wbc_match_result_notify( CJsonMockSendParamWbcMatchResultNotify param )
	{
		// Serializes the WBC match result notice parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamWbcMatchResultNotify>( param );
		// Code 27102.
		return mock_send("27102"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// WBC実業団イベント開始
	/// </summary>
	public virtual bool mock_recv_get_wbc_order(CJsonMockRecvParamGetWbcOrder param)
	{
		// Default WBC start request handler reports true and ignores param.
		return true;
	}
	/// <summary>
	/// WBC実業団イベント開始(レスポンス)
	/// </summary>
	public bool mock_send_get_wbc_order_r( CJsonMockSendParamGetWbcOrderR param )
	{
		// Serializes the WBC start response parameter.
		string json = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetWbcOrderR>( param );
		// Code 27001, below the 271xx notices in this region.
		return mock_send("27001"+ ";" + SydeRel.Base64Encoder.Encode( json ) + "#" );
	}

	/// <summary>
	/// WBC実業団イベント報酬受取
	/// </summary>
	public virtual bool mock_recv_get_wbc_reward(CJsonMockRecvParamGetWbcReward param)
	{
		// Default WBC reward claim handler. It returns true unless a subclass overrides it to act
		// on the request.
		return true;
	}
#endregion

}

}
