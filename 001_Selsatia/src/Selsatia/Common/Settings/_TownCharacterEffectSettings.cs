/*
 * Tuning values for the newcomer effect and its camera zoom, serialized by Unity. The effect
 * offset is a Vector3, while the camera offset is a Vector2.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownCharacterEffectSettings; loaded from Resources "TownCharacterEffectSettings".
	/// </summary>
	public sealed class _TownCharacterEffectSettings : ScriptableObject
	{
		public bool TITLE_NEW_COMER;
		public Vector3 NewComer_OfsPos;
		public bool TITLE_NEW_COMER_CAMERA;
		public Vector2 NewComer_Camera_ZoomIn_OfsPos;
		public float NewComer_Camera_ZoomIn_Scale;
		public float NewComer_Camera_ZoomIn_Time;
		public float NewComer_Camera_ZoomOut_Time;
	}
}
