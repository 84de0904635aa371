/*
 * Sizes a web view to sit over an NGUI widget and applies the result as its margins. The widget's
 * position is summed with the local positions of all its ancestors, and its rect is read at that
 * summed position. Each edge's distance from the design-resolution border is then scaled to the
 * device screen and rounded. SafeSetVisibility keeps the view hidden while the error dialog is
 * open.
 */
namespace Selsatia.Common
{
	using UnityEngine;

	using WebViewLibrary;

	public static class IWebViewExtensions
	{
		public static Rect SetMarginsFromWidget(this IWebView self, UIWidget uiWidget, Vector2 defaultScreenSize)
		{
			return SetMarginsFromWidget(self, uiWidget, defaultScreenSize, new Vector2(Screen.width, Screen.height));
		}

		public static Rect SetMarginsFromWidget(this IWebView self, UIWidget uiWidget, Vector2 defaultScreenSize, Vector2 screenSize)
		{
			Rect marginRect = GetDistanceFromBorder(uiWidget, defaultScreenSize, screenSize);
			self.SetMargins(marginRect);
			return marginRect;
		}

		private static Rect GetDistanceFromBorder(UIWidget uiWidget, Vector2 defaultScreenSize, Vector2 screenSize)
		{
			Transform parentTransform = uiWidget.transform;
			Vector3 position = parentTransform.localPosition;
			Vector3 orgPosition = position;
			// Walks up to the root, adding each parent's local position, so nested widgets are
			// placed in root space.
			while (parentTransform.parent != null)
			{
				// 親オブジェクトも考慮する
				// 2015/10/13 親の親が存在するかもしれないので、ネストを潜る
				parentTransform = parentTransform.parent;
				position += parentTransform.localPosition;
			}
			// The widget is moved to the summed position only long enough for GetLocalRect to read
			// it there, and is then put back. Skipping the restore would leave the widget
			// displaced.
			uiWidget.transform.localPosition = position;

			Rect devRect = uiWidget.GetLocalRect();
			uiWidget.transform.localPosition = orgPosition;

			return GetDistanceFromBorder(devRect, defaultScreenSize, screenSize);
		}

		private static Rect GetDistanceFromBorder(Rect rect, Vector2 defaultScreenSize, Vector2 screenSize)
		{
			// Top takes yMax and bottom takes yMin, because y grows upward in this space.
			return GetDistanceFromBorder(rect.xMin, rect.yMax, rect.xMax, rect.yMin, defaultScreenSize, screenSize);
		}

		private static Rect GetDistanceFromBorder(float left, float top, float right, float bottom, Vector2 defaultScreenSize, Vector2 screenSize)
		{
			var halfWidth = defaultScreenSize.x * 0.5f;
			var halfHeight = defaultScreenSize.y * 0.5f;

			var halfScreenWidth = screenSize.x * 0.5f;
			// HEIGHT_OFFSET is taken off the half screen height and then added back to the top and
			// bottom distances.
			var halfScreenHeight = screenSize.y * 0.5f - ScreenSize.HEIGHT_OFFSET;

			int leftDist = GetDistanceFromBorder(left, -halfWidth, -halfScreenWidth);
			float topDist = GetDistanceFromBorder(top, halfHeight, halfScreenHeight) +ScreenSize.HEIGHT_OFFSET;
			int rightDist = GetDistanceFromBorder(right, halfWidth, halfScreenWidth);
			float bottomDist = GetDistanceFromBorder(bottom, -halfHeight, -halfScreenHeight) + ScreenSize.HEIGHT_OFFSET;

			var rect = new Rect((float)leftDist, topDist, (float)rightDist, bottomDist);
			return rect;
		}

		private static int GetDistanceFromBorder(float position, float defaultBorder, float screenBorder)
		{
			// Worked example: a design width of 1280 gives a half width of 640, and a screen width
			// of 1920 gives 960. For a left edge at -500, dist = -640 - (-500) = -140. The rate is
			// -960 / -640 = 1.5, so |-140 × 1.5| = 210 px.
			var dist = defaultBorder - position;
			// 基準サイズに対する端末解像度の比率を求める
			var rate = 1f;
			// A zero design border leaves the rate at 1 rather than dividing by zero.
			if (defaultBorder != 0f)
			{
				rate = screenBorder / defaultBorder;
			}

			// 計算済みの距離から、端末解像度を加味した距離を計算する
			var distFix = Mathf.Abs(dist * rate);

			// int 変換して四捨五入
			return Mathf.RoundToInt(distFix);
		}

		/// <summary>
		/// Webviewエラー回避
		/// </summary>
		public static void SafeSetVisibility(this IWebView self, bool isVisible)
		{
			// While an error dialog is open, the view is hidden whatever isVisible asks for.
			self.SetVisibility(isVisible && ! Error.ErrorManager.Instance.IsOpenErrorDialog);
		}
	}
}
