/*
 * Describes one NPC on the sugoroku board: uint IDs, a turn count, an x/y position and six arrays
 * of per-NPC effect records (items, draft cards, stat changes, doping effects, cumbers and event
 * data). Every array starts empty, so a default-constructed instance can be copied. The field
 * constructor keeps the caller's arrays by reference, while the copy constructor rebuilds each
 * array and copies its elements through their own copy constructors, so the copy shares no objects
 * with the source.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// すごろくNPC情報
/// </summary>
public sealed class SugorokuNpcData {
	/// <summary>
	/// NPCユニークID
	/// </summary>
	public uint npc_unique_id;
	/// <summary>
	/// NPCID
	/// </summary>
	public uint npc_id;
	/// <summary>
	/// キャラクターID
	/// </summary>
	public uint town_chara_id;
	/// <summary>
	/// 経過ターン
	/// </summary>
	public uint disp_turn;
	/// <summary>
	/// X位置
	/// </summary>
	public uint x;
	/// <summary>
	/// Y位置
	/// </summary>
	public uint y;
	/// <summary>
	/// NPCアイテム効果情報
	/// </summary>
	public AddItemNpcData[] add_item_npc_data = new AddItemNpcData[0];
	/// <summary>
	/// NPC専用ドラフト情報
	/// </summary>
	public AddDraftCharaNpcData[] add_draft_chara_npc_data = new AddDraftCharaNpcData[0];
	/// <summary>
	/// NPCメンバーステータス増減情報
	/// </summary>
	public ParamUpNpcData[] param_up_npc_data = new ParamUpNpcData[0];
	/// <summary>
	/// NPCドーピング効果情報
	/// </summary>
	public UpdateStatusNpcData[] update_status_npc_data = new UpdateStatusNpcData[0];
	/// <summary>
	/// NPC足かせ情報
	/// </summary>
	public CumberNpcData[] cumber_npc_data = new CumberNpcData[0];
	/// <summary>
	/// イベントNPC情報
	/// </summary>
	public EventNpcData[] event_npc_data = new EventNpcData[0];
	public SugorokuNpcData(){}
	/// <summary>
	/// Takes twelve arguments: the first six are uint, so npc_unique_id, npc_id, town_chara_id,
	/// disp_turn, x and y can be swapped without a compile error; the six arrays are stored as
	/// given, and a null argument replaces the empty default.
	/// </summary>
	public SugorokuNpcData(uint npc_unique_id, uint npc_id, uint town_chara_id, uint disp_turn, uint x, uint y, AddItemNpcData[] add_item_npc_data, AddDraftCharaNpcData[] add_draft_chara_npc_data, ParamUpNpcData[] param_up_npc_data, UpdateStatusNpcData[] update_status_npc_data, CumberNpcData[] cumber_npc_data, EventNpcData[] event_npc_data){
		this.npc_unique_id = npc_unique_id;
		this.npc_id = npc_id;
		this.town_chara_id = town_chara_id;
		this.disp_turn = disp_turn;
		this.x = x;
		this.y = y;
		this.add_item_npc_data = add_item_npc_data;
		this.add_draft_chara_npc_data = add_draft_chara_npc_data;
		this.param_up_npc_data = param_up_npc_data;
		this.update_status_npc_data = update_status_npc_data;
		this.cumber_npc_data = cumber_npc_data;
		this.event_npc_data = event_npc_data;
	}
	/// <summary>
	/// Each of the six arrays in the source must be non-null, and so must each element, since the
	/// loops read Length and the element copy constructors dereference their argument.
	/// </summary>
	public SugorokuNpcData(SugorokuNpcData n){
		npc_unique_id = n.npc_unique_id;
		npc_id = n.npc_id;
		town_chara_id = n.town_chara_id;
		disp_turn = n.disp_turn;
		x = n.x;
		y = n.y;
		// For example, a source with two AddItemNpcData entries yields a new two-element array
		// holding two new objects, so changing num on the copy leaves the source unchanged.
		add_item_npc_data = new AddItemNpcData[n.add_item_npc_data.Length];
		for(int __i = 0; __i < add_item_npc_data.Length; __i++){
			add_item_npc_data[__i] = new AddItemNpcData(n.add_item_npc_data[__i]);
		}
		add_draft_chara_npc_data = new AddDraftCharaNpcData[n.add_draft_chara_npc_data.Length];
		for(int __i = 0; __i < add_draft_chara_npc_data.Length; __i++){
			add_draft_chara_npc_data[__i] = new AddDraftCharaNpcData(n.add_draft_chara_npc_data[__i]);
		}
		param_up_npc_data = new ParamUpNpcData[n.param_up_npc_data.Length];
		for(int __i = 0; __i < param_up_npc_data.Length; __i++){
			param_up_npc_data[__i] = new ParamUpNpcData(n.param_up_npc_data[__i]);
		}
		update_status_npc_data = new UpdateStatusNpcData[n.update_status_npc_data.Length];
		for(int __i = 0; __i < update_status_npc_data.Length; __i++){
			update_status_npc_data[__i] = new UpdateStatusNpcData(n.update_status_npc_data[__i]);
		}
		cumber_npc_data = new CumberNpcData[n.cumber_npc_data.Length];
		for(int __i = 0; __i < cumber_npc_data.Length; __i++){
			cumber_npc_data[__i] = new CumberNpcData(n.cumber_npc_data[__i]);
		}
		event_npc_data = new EventNpcData[n.event_npc_data.Length];
		for(int __i = 0; __i < event_npc_data.Length; __i++){
			event_npc_data[__i] = new EventNpcData(n.event_npc_data[__i]);
		}
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<SugorokuNpcData>(this).Unescape().ToShiftJis();
	}
}
}
