/*
 * Identifies the event on a sugoroku cell by an int event_type and a uint event_id, with accessors
 * casting event_type to and from SUGOROKU_EVENT_TYPE.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// すごろくマス情報 (イベントマス情報)
/// </summary>
public sealed class SugorokuCellEvent {
	/// <summary>
	/// イベントタイプ
	/// </summary>
	public int event_type;
	/// <summary>
	/// イベントID
	/// </summary>
	public uint event_id;
	public SugorokuCellEvent(){}
	/// <summary>
	/// Takes the type as a raw int; setEventType is the typed way to assign it afterward.
	/// </summary>
	public SugorokuCellEvent(int event_type, uint event_id){
		this.event_type = event_type;
		this.event_id = event_id;
	}
	public SugorokuCellEvent(SugorokuCellEvent n){
		event_type = n.event_type;
		event_id = n.event_id;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<SugorokuCellEvent>(this).Unescape().ToShiftJis();
	}
	/// <summary>
	/// 付加情報 / Additional information
	/// </summary>
	public void setEventType(SUGOROKU_EVENT_TYPE _event_type){
		event_type = (int)_event_type;
	}
	public SUGOROKU_EVENT_TYPE getEventType(){
		return (SUGOROKU_EVENT_TYPE)event_type;
	}
}
}
