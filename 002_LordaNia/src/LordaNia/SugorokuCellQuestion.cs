/*
 * Has the same shape as SugorokuCellEvent, an int event_type and a uint event_id, and also
 * converts event_type through SUGOROKU_EVENT_TYPE, though its doc comments call them a quiz type
 * and quiz ID.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// すごろくマス情報 (クイズマス情報)
/// </summary>
public sealed class SugorokuCellQuestion {
	/// <summary>
	/// クイズタイプ
	/// </summary>
	public int event_type;
	/// <summary>
	/// クイズID
	/// </summary>
	public uint event_id;
	public SugorokuCellQuestion(){}
	/// <summary>
	/// Takes the type as a raw int; setEventType assigns it from the enum.
	/// </summary>
	public SugorokuCellQuestion(int event_type, uint event_id){
		this.event_type = event_type;
		this.event_id = event_id;
	}
	public SugorokuCellQuestion(SugorokuCellQuestion n){
		event_type = n.event_type;
		event_id = n.event_id;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<SugorokuCellQuestion>(this).Unescape().ToShiftJis();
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
