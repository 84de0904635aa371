/*
 * Tuning values for the character message dialog, serialized by Unity as public fields. Unlike the
 * iTween-based settings, its easing uses DOTween's Ease. The open and close moves each have a
 * delay, a duration, an ease and two Vector2 control points; only the open move has a start
 * rotation.
 */
using SydeRel;
using UnityEngine;
using DG.Tweening;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownCharaMessageDialogSettings; loaded from Resources "TownCharaMessageDialogSettings".
	/// </summary>
	public sealed class _TownCharaMessageDialogSettings : ScriptableObject
	{
		public bool TITLE_MESSAGE_TEXT;
		public string DefaultColorTag;
		public bool TITLE_OPEN_MOVE;
		public float OpenMoveDelay;
		public float OpenMoveDuration;
		public Ease OpenMoveEaseType;
		public Vector2 OpenMoveControlPoint1;
		public Vector2 OpenMoveControlPoint2;
		public float OpenMoveStartRotation;
		public bool TITLE_CLOSE_MOVE;
		public float CloseMoveDelay;
		public float CloseMoveDuration;
		public Ease CloseMoveEaseType;
		public Vector2 CloseMoveControlPoint1;
		public Vector2 CloseMoveControlPoint2;
	}
}
