using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Values are implicit from 0, so reordering changes each ID's number.
	/// </summary>
	public enum CONFIG_ID
	{
		ENABLE_GAME_RESULT_COM_RECORD,
		ENABLE_CAMPAIGN_CODE,	//campaign_code の入力を / 最後のひと文字 / チェックする
		DRAFT_LAST_SPART_TIME,	//ドラフトの時間がGMから変更された
	}
}
