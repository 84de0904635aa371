/*
 * An immutable pair of combo count and combo rate. The private fields are marked SerializeField so
 * Unity serializes them, and only getters expose them.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
[Serializable]
public sealed class ClSugorokuComboMst
{
	[SerializeField]
	private int _comboCount;
	[SerializeField]
	private int _comboRate;

	public ClSugorokuComboMst()
	{
		
	}

	public ClSugorokuComboMst(int combo_count, int combo_rate)
	{
		_comboCount = combo_count;
		_comboRate = combo_rate;
	}

	public int ComboCount { get { return _comboCount; } }
	public int ComboRate { get { return _comboRate; } }

	public override string ToString()
	{
		return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
}
}
