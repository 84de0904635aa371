/*
 * A read-only record for one cut-in event match result. The nine-argument constructor sets it in
 * one step, and getters then read it: which pick-up type and target it covers, how it matches, the
 * result and count it needs, a sprite name, a line of text, a send flag and a priority. ToString
 * goes through ToLogString like the other master rows.
 */
using System;
using UnityEngine;


namespace LordaNia {
//====================================================================================================
/// <summary>
/// カットインイベントマッチ結果のマスターデータ
/// </summary>
//====================================================================================================
[Serializable]
public sealed class ClCutEventMatchResultMst
{
	[SerializeField]
	private PICK_UP_TYPE _pickUpType;

	[SerializeField]
	private PICK_UP_TARGET _pickUpTarget;

	[SerializeField]
	private MATCH_TYPE _matchType;

	[SerializeField]
	private MATCH_RESULT _matchResult;

	/// <summary>
	/// Stored as given; the constructor checks no range, so a negative value passes through
	/// unchanged.
	/// </summary>
	[SerializeField]
	private int _param;

	/// <summary>
	/// An int flag rather than a bool; the getter returns the raw number, so callers compare it
	/// themselves.
	/// </summary>
	[SerializeField]
	private int _isSend;

	[SerializeField]
	private int _priority;

	[SerializeField]
	private string _textureName;

	[SerializeField]
	private string _cutinText;

	// Constructors

	public ClCutEventMatchResultMst()
	{ }

	/// <summary>
	/// Each parameter maps one to one onto a field in declaration order, with no validation or
	/// defaults.
	/// </summary>
	public ClCutEventMatchResultMst(PICK_UP_TYPE pick_up_type, PICK_UP_TARGET pick_up_target, MATCH_TYPE match_type, MATCH_RESULT match_result, int param, int is_send, int priority, string texture_name, string cutin_text)
	{
		_pickUpType = pick_up_type;
		_pickUpTarget = pick_up_target;
		_matchType = match_type;
		_matchResult = match_result;
		_param = param;
		_isSend = is_send;
		_priority = priority;
		_textureName = texture_name;
		_cutinText = cutin_text;
	}

	// Properties

	/// <summary>
	/// 対象のピックアップ種別
	/// </summary>
	public PICK_UP_TYPE PickUpType { get { return _pickUpType; } }

	/// <summary>
	/// 演目
	/// </summary>
	public PICK_UP_TARGET PickUpTarget { get { return _pickUpTarget; } }

	/// <summary>
	/// 回数か、入ったかどうか
	/// </summary>
	public MATCH_TYPE MatchType { get { return _matchType; } }

	/// <summary>
	/// 何回の場合か、どっちか
	/// </summary>
	public MATCH_RESULT MatchResult { get { return _matchResult; } }

	/// <summary>
	/// 回数指定の場合の回数
	/// </summary>
	public int Param { get { return _param; } }

	/// <summary>
	/// ギャラリーに保存するか(1で保存)
	/// </summary>
	public int IsSend { get { return _isSend; } }

	/// <summary>
	/// 出力優先度(入ったらが優先)
	/// </summary>
	public int Priority { get { return _priority; } }

	/// <summary>
	/// 参照するspriteのファイル名
	/// </summary>
	public string TextureName { get { return _textureName; } }

	/// <summary>
	/// おまけで表示する台詞
	/// </summary>
	public string CutinText { get { return _cutinText; } }

	// Functions

	public override string ToString()
	{
		return Selsatia.Common.SelsatiaUtils.ToLogString(this);
	}
}
} // namespace LordaNia
