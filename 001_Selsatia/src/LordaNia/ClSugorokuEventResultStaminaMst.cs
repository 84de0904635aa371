/*
 * An immutable stamina effect record holding an effect id with a minimum and a maximum value. It
 * is built by the three-argument constructor, and Unity serializes its private fields.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
[Serializable]
public sealed class ClSugorokuEventResultStaminaMst
{
	[SerializeField]
	private int _effectId;
	[SerializeField]
	private int _effectMin;
	[SerializeField]
	private int _effectMax;

	public ClSugorokuEventResultStaminaMst()
	{
		
	}

	public ClSugorokuEventResultStaminaMst(int effect_id, int effect_min, int effect_max)
	{
		_effectId = effect_id;
		_effectMin = effect_min;
		_effectMax = effect_max;
	}

	public int EffectId { get { return _effectId; } }
	public int EffectMin { get { return _effectMin; } }
	public int EffectMax { get { return _effectMax; } }

	public override string ToString()
	{
		return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
}
}
