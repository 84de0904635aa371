/*
 * Tuning values for town buildings, serialized by Unity as public fields: scale, collider scale
 * and offset for the default and TV cases, a hold range and a collapse colour.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownBuildingSettings; loaded from Resources "TownBuildingSettings".
	/// </summary>
	public sealed class _TownBuildingSettings : ScriptableObject
	{
		public bool TITLE_BASE;
		public float Scale;
		public bool TITLE_COLLIDER;
		public float DefaultColliderScale;
		public float TVColliderScale;
		public float SetBuildingScale;
		public Vector2 DefaultColliderOfs;
		public Vector2 TVColliderOfs;
		public float DiableHoldRange;
		public bool TITLE_COLLAPSE;
		public Color Collapse_Color;
	}
}
