/*
 * Groups the stadium level-up presentation values. These are screen positions and texture names
 * for the front and back outer walls, a wait before the level-up dialog, the gauge tween's
 * duration, delay and iTween ease, and a cut-in level. Each section is headed by a bool field with
 * a Title attribute.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings
{
	public sealed class _StadiumLevelUpSettings : ScriptableObject
	{
		[SydeRel.Title("■スタジアムゲージの設定")]
		public bool TITLE_STADIUM;

		[SydeRel.Title("■スタジアムの外壁の設定")]
		public bool OuterWall;

		[Label("前面の外壁のスクリーン座標")]
		public Vector3 FrontOuterWallPos;

		[Label("背面の外壁のスクリーン座標")]
		public Vector3 BackOuterWallPos;

		/// <summary>
		/// Both wall texture names have no initializer, so they stay null until set in the asset.
		/// </summary>
		[Label("前面の外壁の画像名")]
		public string FrontOuterWallTextureName;

		[Label("背面の外壁の画像名")]
		public string BackOuterWallTextureName;

		[SydeRel.Title("■スタジアムレベルアップダイアログの設定")]
		public bool StadiumLevelUpDialog;

		/// <summary>
		/// Defaults to 0, so the dialog has no wait unless the asset sets one.
		/// </summary>
		[Label("表示開始待ち時間")]
		public float StadiumLevelUpDialogWaitTime;

		[SydeRel.Title("■カットインの設定")]
		public bool CutIn;

		[Label(" -アニメーション時間")]
		public float Gauge_Time = 1.5f;

		[Label(" -ディレイ時間")]
		public float Gauge_Delay = 0.2f;

		[Label(" -動きの種類")]
		public iTween.EaseType Gauge_EaseType = iTween.EaseType.linear;

		/// <summary>
		/// An integer level, 5 by default, labelled as the level at which the cut-in is shown.
		/// </summary>
		[Label("カットイン表示レベル")]
		public int CutInLevel = 5;
	}
}
