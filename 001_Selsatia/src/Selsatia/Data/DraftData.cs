/*
 * Mutable state for the draft screen: the selected and previous player index, the bet on the
 * selected player, the draft end time and the recommended player index. It also holds flags that
 * UI code reads and writes directly. Values with private setters change only through the Set
 * methods.
 */
using System;

namespace Selsatia.Data
{
	/// <summary>
	/// ドラフト情報
	/// </summary>
	public class DraftData
	{
		public void Init()
		{
			// Init resets the bet, the end time and all flags except IsBetLWFPlayStart.
			// TargetIndex, OldTargetIndex, RecommendDraftMemberIdx and IsBetLWFPlayStart keep
			// their values.
			SelectMemberBetNum = 0;
			// TimeSpan.MinValue stays until SetDraftEndTime gives a real time.
			DrartEndTime = TimeSpan.MinValue;

			IsUpdateUI = false;
			IsLockLWFPlaying = false;
			IsBetLWFPlaying = false;
			IsDisableBetButton = false;
			IsBetPromptDecision = false;
		}

		#region プロパティ
		/// <summary>選択している選手番号</summary>
		public int TargetIndex { get; private set; }

		/// <summary>選択前の選手番号</summary>
		public int OldTargetIndex { get; private set; }

		/// <summary>選択選手の掛け金</summary>
		public uint SelectMemberBetNum { get; private set; }

		/// <summary>ドラフト終了時間</summary>
		public TimeSpan DrartEndTime { get; private set; }

		/// <summary>推奨ドラフト選手番号</summary>
		public byte RecommendDraftMemberIdx { get; private set; }

		/// <summary>金額が変更したかどうか</summary>
		public bool IsBetPromptDecision { get; set; }
		
		/// <summary>UIを更新</summary>
		public bool IsUpdateUI { get; set; }

		/// <summary>ロックオン</summary>
		public bool IsLockLWFPlaying { get; set; }

		/// <summary>配当金演出の再生が始まったか</summary>
		public bool IsBetLWFPlayStart { get; set; }

		/// <summary>裏ルーレット演出再生</summary>
		public bool IsBetLWFPlaying { get; set; }

		/// <summary>ドラフトボタンを押せない</summary>
		public bool IsDisableBetButton { get; set; }
		#endregion

		#region Set
		/// <summary>ターゲット番号設定</summary>
		public void SetTargetIndex(int index)
		{
			TargetIndex = index;
		}

		/// <summary>ターゲット番号設定</summary>
		public void SetOldTargetIndex(int index)
		{
			OldTargetIndex = index;
		}

		/// <summary>金額</summary>
		public void SetSelectMemberBetNum(uint num)
		{
			SelectMemberBetNum = num;
		}

		/// <summary>ドラフト終了時間</summary>
		public void SetDraftEndTime(TimeSpan timeSpan)
		{
			DrartEndTime = timeSpan;
		}

		/// <summary>推奨ドラフト選手番号</summary>
		public void SetRecommendDraftMemberIdx(byte idx)
		{
			RecommendDraftMemberIdx = idx;
		}
		#endregion
	}
}
