/*
 * Supplies a newcomer effect offset and the zoom-in and zoom-out camera offset, scale and times.
 * These are read through to the asset loaded once from Resources at "TownCharacterEffectSettings".
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// 街でのキャラクターエフェクトセッティング
	/// </summary>
	public static class TownCharacterEffectSettings
	{
		private static readonly _TownCharacterEffectSettings _instance;

		static TownCharacterEffectSettings()
		{
    		_instance = Resources.Load<_TownCharacterEffectSettings>("TownCharacterEffectSettings");
		}

		/// <summary>
		/// 新規エフェクト
		/// </summary>
		public static bool TITLE_NEW_COMER { get { return _instance.TITLE_NEW_COMER; } }
		/// <summary>
		/// This offset is a Vector3, while the camera offset below is a Vector2, so only this one
		/// carries a z component.
		/// </summary>
		public static Vector3 NewComer_OfsPos { get { return _instance.NewComer_OfsPos; } }

		/// <summary>
		/// 新規カメラ演出
		/// </summary>
		public static bool TITLE_NEW_COMER_CAMERA { get { return _instance.TITLE_NEW_COMER_CAMERA; } }

		public static Vector2 NewComer_Camera_ZoomIn_OfsPos { get { return _instance.NewComer_Camera_ZoomIn_OfsPos; } }
		public static float NewComer_Camera_ZoomIn_Scale { get { return _instance.NewComer_Camera_ZoomIn_Scale; } }
		public static float NewComer_Camera_ZoomIn_Time { get { return _instance.NewComer_Camera_ZoomIn_Time; } }
		public static float NewComer_Camera_ZoomOut_Time { get { return _instance.NewComer_Camera_ZoomOut_Time; } }
	}
}
