using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;

namespace Selsatia.Common.CameraSettings
{
	/// <summary>
	/// カメラの深度を管理するメソッド
	/// </summary>
	public static class CameraDepthManager
	{
		/// <summary>
		/// layer値がkey,depth値がvalueのディクショナリー
		/// 末尾に新しいレイヤーを追加する場合は昇順で追加してください
		/// レイヤー：深度
		/// 25                : 50
		/// 26_PostEffect     : 51
		/// 19_Obj            : 55
		/// 30_Digest         : 60
		/// 20_Moonball       : 75
		/// 29_DigestEffect   : 80
		/// 18_MoonballEffect : 85
		/// 31_DebugTool      : 90
		/// 16_UI             : 95
		/// 28_TouchObj       : 100
		/// </summary>
		static Dictionary<int, float> mDepthTable;
		
		/// <summary>
		/// 静的コンストラクタで初期化
		/// </summary>
		static CameraDepthManager()
		{
			// Keys are layer indices. Cameras with higher depth draw later, so layer 28 at 100
			// renders on top.
			mDepthTable = new Dictionary<int, float> {
				{ 25,  50.0f },
				{ 26,  51.0f },  // 26_PostEffect
				{ 19,  55.0f },  // 19_Obj
				{ 30,  60.0f },  // 30_Digest
				{ 20,  75.0f },  // 20_Moonball
				{ 29,  80.0f },  // 29_DigestEffect
				{ 18,  85.0f },  // 18_MoonballEffect
				{ 31,  90.0f },  // 31_DebugTool
				{ 16,  95.0f },  // 16_UI
				{ 28, 100.0f },  // 28_TouchObj
			};
		}
		
		/// <summary>
		/// layerの値に対応する深度を取得する
		/// </summary>
		/// <param name="camera"></param>
		/// <returns></returns>
		public static float GetDepth(Camera camera)
		{
			// Uses the camera object's layer, not its culling mask.
			var layer = camera.gameObject.layer;
			var exist = Exist(layer);
			if (!exist) {
				return camera.depth;
			}
			return mDepthTable[layer];
		}
		
		/// <summary>
		/// 指定したレイヤーが存在するか
		/// </summary>
		/// <param name="layer"></param>
		/// <returns></returns>
		private static bool Exist(int layer)
		{
			// Gives the same result as ContainsKey.
			return mDepthTable.Any(c => c.Key == layer);
		}
	}
}
