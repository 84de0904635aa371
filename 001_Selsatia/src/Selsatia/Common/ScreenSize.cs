using UnityEngine;
using System.Linq;

namespace Selsatia.Common
{
	/// <summary>
	/// Design-space constants are for 1024x576. The device fields read Screen once, at type
	/// initialization. For example, a 1024x768 screen gives ASPECT 1.333, ASPECT_OFFSET 0.75,
	/// INVERSE_ASPECT_OFFSET 1.333 and HEIGHT_OFFSET |576 - 768| = 192. Screens wider than 16:9
	/// clamp ASPECT_OFFSET to 1, giving a HEIGHT_OFFSET of 0.
	/// </summary>
	public static class ScreenSize
	{
		/// <summary>
		/// Default width value (px)
		/// デフォルトの横幅
		/// </summary>
		public const float DEFAULT_WIDTH = 1024.0f;
		
		/// <summary>
		/// Default height value (px)
		/// デフォルトの縦幅
		/// </summary>
		public const float DEFAULT_HEIGHT = 576.0f;
		
		/// <summary>
		/// Default Aspect ratio (16:9)
		/// デフォルトのアスペクト比(16:9)
		/// </summary>
		public const float DEFAULT_ASPECT = 16.0f / 9.0f;
		
		/// <summary>
		/// Half horizontal width (px)
		/// 横幅の半分
		/// </summary>
		public const float DEFAULT_WIDTH_HALF = DEFAULT_WIDTH * 0.5f;
		
		/// <summary>
		/// Half height (px)
		/// 縦幅の半分
		/// </summary>
		public const float DEFAULT_HEIGHT_HALF = DEFAULT_HEIGHT * 0.5f;
		
		/// <summary>
		/// Left edge native position value (px)
		/// 端の位置(px), 左
		/// </summary>
		public const float DEFAULT_LEFT = -DEFAULT_WIDTH_HALF;		
		
		/// <summary>
		/// Upper edge native position value (px)
		/// 端の位置(px), 上
		/// </summary>
		public const float DEFAULT_TOP = DEFAULT_HEIGHT_HALF;
		
		/// <summary>
		/// Right edge native position value (px)
		/// 端の位置(px), 右
		/// </summary>
		public const float DEFAULT_RIGHT = DEFAULT_WIDTH_HALF;
		
		/// <summary>
		/// Lower edge native position value (px)
		/// 端の位置(px), 下
		/// </summary>
		public const float DEFAULT_BOTTOM = -DEFAULT_HEIGHT_HALF;
		
		/// <summary>
		/// The default size vector.
		/// サイズ ベクター
		/// </summary>
		public static readonly Vector2 DEFAULT_SIZE = new Vector2(DEFAULT_WIDTH, DEFAULT_HEIGHT);
		
		/// <summary>
		/// Read-only Horizontal width. NOTE: Width of device screen.
		/// 横幅 - リードオンリー (デバイスの画面の横幅である事を示す)
		/// </summary>
		public static readonly float WIDTH = (float)Screen.width;
		
		/// <summary>
		/// Read-only height. NOTE: Height of device screen.
		/// 縦幅 - リードオンリー (デバイスの画面の縦幅である事を示す)
		/// </summary>
		public static readonly float HEIGHT = (float)Screen.height;
		
		/// <summary>
		/// Read-only Aspect ratio. NOTE: Aspect ratio of device screen.
		/// アスペクト比 - リードオンリー (デバイスの画面のアスペクト比である事を示す)
		/// </summary>
		public static readonly float ASPECT = WIDTH / HEIGHT;
		
		/// <summary>
		/// The scale value.
		/// 倍率を持つ値。
		/// </summary>
		private static float mScale = 1.0f;
		/// <summary>
		/// The last value passed to SetScale; 1.0 until then.
		/// </summary>
		public static float Scale {
			get { return mScale; }
		}
		
		/// <summary>
		/// Read-only Half horizontal width of device screen.
		/// 横幅の半分 - リードオンリー (デバイスの画面の横幅の半分である事を示す)
		/// </summary>
		public static readonly float WIDTH_HALF = WIDTH * 0.5f;
		
		/// <summary>
		/// Read-only half height of device screen.
		/// 縦幅の半分 - リードオンリー (デバイスの画面の縦幅の半分である事を示す)
		/// </summary>
		public static readonly float HEIGHT_HALF = HEIGHT * 0.5f;
		
		/// <summary>
		/// Read-only device screen's left edge position value (px)
		/// 端の位置(px) - リードオンリー, 左
		/// (デバイス画面の端の座標である事を示す)
		/// </summary>
		public static readonly float LEFT = -WIDTH_HALF;
		
		/// <summary>
		/// Read-only device screen's upper edge position value (px)
		/// 端の位置(px) - リードオンリー, 上
		/// (デバイス画面の端の座標である事を示す)
		/// </summary>
		public static readonly float TOP = HEIGHT_HALF;
		
		/// <summary>
		/// Read-only device screen's right edge position value (px)
		/// 端の位置(px) - リードオンリー, 右
		/// (デバイス画面の端の座標である事を示す)
		/// </summary>
		public static readonly float RIGHT = WIDTH_HALF;
		
		/// <summary>
		/// Read-only device screen's lower edge position value (px)
		/// 端の位置(px) - リードオンリー, 下
		/// (デバイス画面の端の座標である事を示す)
		/// </summary>
		public static readonly float BOTTOM = -HEIGHT_HALF;
		
		/// <summary>
		/// Read-only device screen's size vector.
		/// デバイス画面のサイズ ベクター - リードオンリー
		/// </summary>
		public static readonly Vector2 SIZE = new Vector2(WIDTH, HEIGHT);
		
		/// <summary>
		/// Read-only Offset value which is based on DEFAULT_ASPECT ratio.
		/// DEFAULT_ASPECT (デフォルトアスペクト比)でを基準にしたオフセット値をセットする - リードオンリー
		/// NOTE: Maximum offset is 1.0f(1.0f = 100%).
		/// 注意: オフセットの値は最大 1.0f (1.0f = 100%) 限界値です
		/// </summary>
		public static readonly float ASPECT_OFFSET = Mathf.Min(1.0f, ASPECT / DEFAULT_ASPECT);
		
		/// <summary>
		/// Read-only inverse of ASPECT_OFFSET.
		/// ASPECT_OFFSETの逆数 - リードオンリー
		/// </summary>
		public static readonly float INVERSE_ASPECT_OFFSET = 1.0f / ASPECT_OFFSET;
		
		/// <summary>
		/// Read-only Scale value which is based on height offset's value that is inverted.
		/// 縦幅のオフセット値を反転させる倍率の値 - リードオンリー
		/// </summary>
		public static readonly float HEIGHT_OFFSET = Mathf.Abs(DEFAULT_HEIGHT - DEFAULT_HEIGHT * INVERSE_ASPECT_OFFSET);
		
		/// <summary>
		/// Scale setup.
		/// 倍率のセットアップ
		/// </summary>
		/// <param name="scale">Scale.</param>
		/// <param name="fullscreen">If set to <c>true</c> fullscreen.</param>
		public static void SetScale(float scale, bool fullscreen = true)
		{
			mScale = scale;

			// The cast truncates. For example, a scale of 1.5 gives 1536x864, and 0.7 gives
			// 716x403.
			int width = (int)(DEFAULT_WIDTH * scale);
			int height = (int)(DEFAULT_HEIGHT * scale);
			// WIDTH, HEIGHT and the values derived from them are not recomputed after this.
			Screen.SetResolution(width, height, fullscreen);
		}
	}
}
