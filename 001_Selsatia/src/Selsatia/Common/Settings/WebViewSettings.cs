/*
 * Returns web view URL strings from the asset loaded once from Resources at "WebViewSettings":
 * four format strings for gacha, help, news and game events, and two maintenance URLs.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// WebViewマネージャーセッティング
	/// </summary>
	public static class WebViewSettings
	{
		private static readonly _WebViewSettings _instance;

		static WebViewSettings()
		{
    		_instance = Resources.Load<_WebViewSettings>("WebViewSettings");
		}

		public static bool TITLE_BASE { get { return _instance.TITLE_BASE; } }
		/// <summary>
		/// The Format values are returned as stored, so any formatting happens in the callers.
		/// </summary>
		public static string GachaUrlFormat { get { return _instance.GachaUrlFormat; } }
		public static string HelpUrlFormat { get { return _instance.HelpUrlFormat; } }
		public static string NewsUrlFormat { get { return _instance.NewsUrlFormat; } }
		public static string GameEventUrlFormat { get { return _instance.GameEventUrlFormat; } }
		public static string MaintenanceUrl { get { return _instance.MaintenanceUrl; } }
		public static string ObtMaintenanceUrl { get { return _instance.ObtMaintenanceUrl; } }
	}
}
