/*
 * Tuning values for the tutorial, serialized by Unity as public fields. The character slide,
 * message fade, arrow UI movement and tap icon fade each have a time and an iTween ease.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TutorialSettings; loaded from Resources "TutorialSettings".
	/// </summary>
	public sealed class _TutorialSettings : ScriptableObject
	{
		public bool TITLE_CHARA;
		public float CharaSlideTimeSec;
		public float CharaSlideMovement;
		public iTween.EaseType CharaSlideEaseType;
		public bool TITLE_MESSAGE;
		public float MessageFadeTimeSec;
		public iTween.EaseType MessageFadeEaseType;
		public bool TITLE_ARRIW_UI;
		public float ArrowUITimeSec;
		public Vector2 ArrowUIMovement;
		public iTween.EaseType ArrowUIEaseType;
		public bool TITLE_TAP_ICON;
		public float TapIconFadeTimeSec;
		public iTween.EaseType TapIconFadeEaseType;
	}
}
