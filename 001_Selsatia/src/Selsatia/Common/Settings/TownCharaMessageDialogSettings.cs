/*
 * Exposes the open and close motion of the town character message dialog, loaded once from
 * Resources at "TownCharaMessageDialogSettings". Each motion has a delay, a duration, a DOTween
 * Ease and two Vector2 control points. Only the open motion has a start rotation. DefaultColorTag
 * is a string returned as stored.
 */
using UnityEngine;
using SydeRel;
using DG.Tweening;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// キャラクターメッセージダイアログセッティング
	/// </summary>
	public static class TownCharaMessageDialogSettings
	{
		private static readonly _TownCharaMessageDialogSettings _instance;

		static TownCharaMessageDialogSettings()
		{
    		_instance = Resources.Load<_TownCharaMessageDialogSettings>("TownCharaMessageDialogSettings");
		}

		/// <summary>
		/// メッセージ
		/// </summary>
		public static bool TITLE_MESSAGE_TEXT { get { return _instance.TITLE_MESSAGE_TEXT; } }
		/// <summary>
		/// No default is applied here if the asset leaves this tag unset.
		/// </summary>
		public static string DefaultColorTag { get { return _instance.DefaultColorTag; } }

		/// <summary>
		/// オープン移動
		/// </summary>
		public static bool TITLE_OPEN_MOVE { get { return _instance.TITLE_OPEN_MOVE; } }
		public static float OpenMoveDelay { get { return _instance.OpenMoveDelay; } }
		public static float OpenMoveDuration { get { return _instance.OpenMoveDuration; } }
		public static Ease OpenMoveEaseType { get { return _instance.OpenMoveEaseType; } }
		public static Vector2 OpenMoveControlPoint1 { get { return _instance.OpenMoveControlPoint1; } }
		public static Vector2 OpenMoveControlPoint2 { get { return _instance.OpenMoveControlPoint2; } }
		public static float OpenMoveStartRotation { get { return _instance.OpenMoveStartRotation; } }

		/// <summary>
		/// クロース移動
		/// </summary>
		public static bool TITLE_CLOSE_MOVE { get { return _instance.TITLE_CLOSE_MOVE; } }
		/// <summary>
		/// The close group mirrors the open group but has no start-rotation entry.
		/// </summary>
		public static float CloseMoveDelay { get { return _instance.CloseMoveDelay; } }
		public static float CloseMoveDuration { get { return _instance.CloseMoveDuration; } }
		public static Ease CloseMoveEaseType { get { return _instance.CloseMoveEaseType; } }
		public static Vector2 CloseMoveControlPoint1 { get { return _instance.CloseMoveControlPoint1; } }
		public static Vector2 CloseMoveControlPoint2 { get { return _instance.CloseMoveControlPoint2; } }
	}
}
