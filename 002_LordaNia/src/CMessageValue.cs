using UnityEngine;

/// <summary>
/// CMessage設定値定義
/// </summary>
public class CMessageValue
{
	/// <summary> インデックスから、何件分のメッセージがあるか </summary>
	public const sbyte MESSAGE_NUM_BY_INDEX = 50;
}
