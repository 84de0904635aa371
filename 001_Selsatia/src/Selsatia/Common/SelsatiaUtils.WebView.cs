using System.Linq;

namespace Selsatia.Common
{
	public static partial class SelsatiaUtils
	{
		/// <summary>Hides every web view, so that a dialog drawn by the game can be seen.</summary>
		public static void InvisibleWebViewAll()
		{
			foreach (var webView in WebViewWidget.List.ToArray())
			{
				webView.SetActive(false);
			}
		}
	}
}
