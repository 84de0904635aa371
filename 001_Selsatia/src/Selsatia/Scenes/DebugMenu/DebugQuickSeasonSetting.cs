namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// クイックシーズン設定: 試合間隔(秒)をサーバーのテスト用シーズン設定に送る
	/// </summary>
	public class DebugQuickSeasonSetting
	{
		public static void SetQuickSeason10Sec() { SetQuickSeason(10); }
		public static void SetQuickSeason15Sec() { SetQuickSeason(15); }
		public static void SetQuickSeason30Sec() { SetQuickSeason(30); }
		public static void SetQuickSeason1() { SetQuickSeason(60); }
		public static void SetQuickSeason2() { SetQuickSeason(2 * 60); }
		public static void SetQuickSeason5() { SetQuickSeason(5 * 60); }
		public static void SetQuickSeasonRelease() { SetQuickSeason(2 * 60 * 60); }

		/// <summary>
		/// 試合間隔だけを指定し、各区切りのずらし幅は 0 (サーバーの既定) のままにする
		/// </summary>
		private static void SetQuickSeason(uint matchIntervalSec)
		{
			Protocol.Sync.send_test_beta_season(matchIntervalSec, 0, 0, 0, 0, 0, 0);
		}
	}
}
