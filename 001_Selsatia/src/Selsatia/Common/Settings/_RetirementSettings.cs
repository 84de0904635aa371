/*
 * Holds the tuning numbers for the retirement screen as a Unity ScriptableObject asset. It covers
 * a scrolling list of retired players, a sliding navigator figure, a next button, page scrolling
 * and a summary cut-in. Most groups are a start and target position, a duration, and iTween ease
 * and loop types. Field initializers only seed a newly created asset; values saved in an existing
 * asset take precedence, so changing a default here does not change existing data.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings
{
	public sealed class _RetirementSettings : ScriptableObject
	{
		[SydeRel.Title("引退選手スクロール設定")]
		public bool TITLE_RETIRE = true;

		/// <summary>
		/// Has no initializer, so the player scroll starts at 0 unless the asset sets a value.
		/// </summary>
		[Label(" - 開始位置")]
		public int FROM;

		[Label(" - 目標位置")]
		public int TO = 100;

		[Label(" - 移動時間")]
		public float TIME = 1f;

		[Label(" - 移動種類")]
		public iTween.EaseType easeType = iTween.EaseType.easeInBack;

		[Label(" - ループ種類")]
		public iTween.LoopType loopType = iTween.LoopType.loop;

		[SydeRel.Title("秘書動き設定")]
		public bool TITLE_NAVI = true;

		[Label(" - 開始位置")]
		public int NAVI_FROM = 700;

		[Label(" - 目標位置")]
		public int NAVI_TO = 375;

		[Label(" - 移動時間")]
		public float NAVI_TIME = 0.5f;

		[Label(" - 移動種類")]
		public iTween.EaseType NAVI_EASE_TYPE = iTween.EaseType.easeInOutQuart;

		[Label(" - ループ種類")]
		public iTween.LoopType NAVI_LOOP_TYPE = iTween.LoopType.none;

		[Label(" - フェード位置")]
		public float NAVI_FRONT = -300f;

		[SydeRel.Title("次へボタン設定")]
		public bool TITLE_NEXT = true;

		[Label("開始位置")]
		public int NEXT_FROM = 700;

		[Label("目標位置")]
		public int NEXT_TO = 375;

		[Label("移動時間")]
		public float NEXT_TIME = 0.5f;

		[Label("移動種類")]
		public iTween.EaseType NEXT_EASE_TYPE = iTween.EaseType.easeInBack;

		[Label("ループ種類")]
		public iTween.LoopType NEXT_LOOP_TYPE = iTween.LoopType.none;

		[SydeRel.Title("スクロールの動作設定")]
		public bool TITLE_SCROLL = true;

		/// <summary>
		/// The default is negative (-722), so adding it to a position moves that position toward
		/// lower values.
		/// </summary>
		[Label(" - スクロール幅")]
		public float SCROLL_WIDTH = -722f;

		[Label(" - 移動時間")]
		public float SCROLL_SLIDE_TIME = 0.7f;

		[SydeRel.Title("総括演出関連")]
		public bool TITLE_RETIREMENT_UNDER = true;

		[Label(" - 選手少なすぎボーダーライン")]
		public int RETIREMENT_UNDER_LINE = 16;

		[Label(" - カットイン開始位置")]
		public float CUT_IN_FROM = 1024f;

		/// <summary>
		/// Has no initializer, so with default values the cut-in runs from 1024 to 0 over 0.7
		/// seconds.
		/// </summary>
		[Label(" - カットイン目標位置")]
		public float CUT_IN_TO;

		[Label(" - カットイン移動時間")]
		public float CUT_IN_TIME = 0.7f;

		[Label(" - カットイン移動種類")]
		public iTween.EaseType CUT_IN_EASE_TYPE = iTween.EaseType.easeInBack;
	}
}
