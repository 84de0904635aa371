/*
 * Holds tutorial motion values from the asset loaded once from Resources at "TutorialSettings".
 * These cover a character slide, a message fade, an arrow UI move and a tap icon fade, each with a
 * time in seconds and an iTween ease, plus a slide amount and an arrow movement vector.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// チュートリアルセッティング
	/// </summary>
	public static class TutorialSettings 
	{
		private static readonly _TutorialSettings _instance;

		static TutorialSettings()
		{
    		_instance = Resources.Load<_TutorialSettings>("TutorialSettings");
		}

		/// <summary>
		/// キャラ
		/// </summary>
		public static bool TITLE_CHARA { get { return _instance.TITLE_CHARA; } }
		public static float CharaSlideTimeSec { get { return _instance.CharaSlideTimeSec; } }
		/// <summary>
		/// The slide amount is a single float, while ArrowUIMovement below is a Vector2 with two
		/// components.
		/// </summary>
		public static float CharaSlideMovement { get { return _instance.CharaSlideMovement; } }
		public static iTween.EaseType CharaSlideEaseType { get { return _instance.CharaSlideEaseType; } }

		/// <summary>
		/// メッセージ
		/// </summary>
		public static bool TITLE_MESSAGE { get { return _instance.TITLE_MESSAGE; } }
		public static float MessageFadeTimeSec { get { return _instance.MessageFadeTimeSec; } }
		public static iTween.EaseType MessageFadeEaseType { get { return _instance.MessageFadeEaseType; } }

		/// <summary>
		/// 矢印
		/// </summary>
		public static bool TITLE_ARRIW_UI { get { return _instance.TITLE_ARRIW_UI; } }
		public static float ArrowUITimeSec { get { return _instance.ArrowUITimeSec; } }
		public static Vector2 ArrowUIMovement { get { return _instance.ArrowUIMovement; } }
		public static iTween.EaseType ArrowUIEaseType { get { return _instance.ArrowUIEaseType; } }

		/// <summary>
		/// タップアイコン
		/// </summary>
		public static bool TITLE_TAP_ICON { get { return _instance.TITLE_TAP_ICON; } }
		public static float TapIconFadeTimeSec { get { return _instance.TapIconFadeTimeSec; } }
		/// <summary>
		/// The tap icon fade has the same shape as the message fade: a time plus an ease, with no
		/// distance.
		/// </summary>
		public static iTween.EaseType TapIconFadeEaseType { get { return _instance.TapIconFadeEaseType; } }
	}
}
