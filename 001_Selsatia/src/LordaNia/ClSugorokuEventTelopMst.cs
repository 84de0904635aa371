/*
 * An immutable display record for one event, holding an id, a telop type, a message, two texture
 * names and an evaluation type. Values come from the six-argument constructor or from Unity
 * serialization of the private fields, and only getters read them back. The parameterless
 * constructor leaves the strings null and the numeric and enum fields at their defaults.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
[Serializable]
public sealed class ClSugorokuEventTelopMst
{
	[SerializeField]
	private int _eventId;
	[SerializeField]
	private SUGOROKU_EVENT_TELOP_TYPE _telopType;
	[SerializeField]
	private string _message;
	[SerializeField]
	private string _textureName01;
	[SerializeField]
	private string _textureName02;
	[SerializeField]
	private EVALUATION_TYPE _evaluationType;

	public ClSugorokuEventTelopMst()
	{
		
	}

	/// <summary>
	/// The constructor stores both texture name arguments unchanged, so either one can be null or
	/// empty if the caller passes that.
	/// </summary>
	public ClSugorokuEventTelopMst(int event_id, SUGOROKU_EVENT_TELOP_TYPE telop_type, string message, string texture_name_01, string texture_name02, EVALUATION_TYPE evaluation_type)
	{
		_eventId = event_id;
		_telopType = telop_type;
		_message = message;
		_textureName01 = texture_name_01;
		_textureName02 = texture_name02;
		_evaluationType = evaluation_type;
	}

	public int EventId { get { return _eventId; } }
	public SUGOROKU_EVENT_TELOP_TYPE TelopType { get { return _telopType; } }
	public string Message { get { return _message; } }
	public string TextureName01 { get { return _textureName01; } }
	public string TextureName02 { get { return _textureName02; } }
	public EVALUATION_TYPE EvaluationType { get { return _evaluationType; } }

	public override string ToString()
	{
		return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
}
}
