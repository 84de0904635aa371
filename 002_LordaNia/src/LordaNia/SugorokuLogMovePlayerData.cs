/*
 * Records a player position in a sugoroku move log as unsigned x and y, so coordinates cannot be
 * negative; the constructors set or copy both values.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
/// <summary>
/// すごろく移動ログ (プレイヤー情報)
/// </summary>
public sealed class SugorokuLogMovePlayerData {
	/// <summary>
	/// X位置
	/// </summary>
	public uint x;
	/// <summary>
	/// Y位置
	/// </summary>
	public uint y;
	public SugorokuLogMovePlayerData(){}
	public SugorokuLogMovePlayerData(uint x, uint y){
		this.x = x;
		this.y = y;
	}
	public SugorokuLogMovePlayerData(SugorokuLogMovePlayerData n){
		x = n.x;
		y = n.y;
	}
	public override string ToString(){
		return CJSONDataManager.ToJson<SugorokuLogMovePlayerData>(this).Unescape().ToShiftJis();
	}
}
}
