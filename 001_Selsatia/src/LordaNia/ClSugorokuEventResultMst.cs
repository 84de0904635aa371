/*
 * An immutable event-result record linking a result id to an effect type and an effect id. Its
 * values are set only by the three-argument constructor or by Unity serialization of the private
 * fields.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
[Serializable]
public sealed class ClSugorokuEventResultMst
{
	[SerializeField]
	private int _resultId;
	[SerializeField]
	private SUGOROKU_EVENT_EFFECT_TYPE _eventType;
	[SerializeField]
	private int _effectId;

	public ClSugorokuEventResultMst()
	{
		
	}

	public ClSugorokuEventResultMst(int result_id, SUGOROKU_EVENT_EFFECT_TYPE event_type, int effect_id)
	{
		_resultId = result_id;
		_eventType = event_type;
		_effectId = effect_id;
	}

	public int ResultId { get { return _resultId; } }
	public SUGOROKU_EVENT_EFFECT_TYPE EventType { get { return _eventType; } }
	public int EffectId { get { return _effectId; } }

	public override string ToString()
	{
		return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
}
}
