using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// ミッション設定オブジェクト
	/// </summary>
	public sealed class _MissionSettings : ScriptableObject
	{
		/// <summary>
		/// ミッション画面の設定
		/// </summary>
		[Title("■ミッション画面の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_BASE;

		/// <summary>
		/// 残り時間によって色を変える区切り(1)
		/// </summary>
		[Label("残り時間の色を変える区切り(秒)(1)")]
		public float RemainingTimeBorder1;

		/// <summary>
		/// 残り時間によって色を変える区切り(2)
		/// </summary>
		[Label("残り時間の色を変える区切り(秒)(2)")]
		public float RemainingTimeBorder2;

		/// <summary>
		/// 残り時間の色(1)
		/// </summary>
		[Label("残り時間の色(1)")]
		public Color RemainingTimeColor1;

		/// <summary>
		/// 残り時間の色(2)
		/// </summary>
		[Label("残り時間の色(2)")]
		public Color RemainingTimeColor2;

		/// <summary>
		/// 残り時間の色(3)
		/// </summary>
		[Label("残り時間の色(3)")]
		public Color RemainingTimeColor3;

		/// <summary>
		/// 残り時間の表示の更新間隔
		/// </summary>
		[Label("残り時間の表示の更新間隔")]
		public float RemainingTimeUpdateInterval;

		/// <summary>
		/// 一流GMへの道ダイアログの文字色(達成)
		/// </summary>
		[Label("一流GMへの道の文字色（達成）")]
		public string GMColorClear;

		/// <summary>
		/// 一流GMへの道ダイアログの文字色(未達成)
		/// </summary>
		[Label("一流GMへの道の文字色（未達成）")]
		public string GMColorNotClear;
	}
}
