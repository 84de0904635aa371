using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through WebViewSettings; loaded from Resources "WebViewSettings".
	/// </summary>
	public sealed class _WebViewSettings : ScriptableObject
	{
		public bool TITLE_BASE;
		public string GachaUrlFormat;
		public string HelpUrlFormat;
		public string NewsUrlFormat;
		public string GameEventUrlFormat;
		public string MaintenanceUrl;
		public string ObtMaintenanceUrl;
	}
}
