using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownTouchSettings; loaded from Resources "TownTouchSettings".
	/// </summary>
	public sealed class _TownTouchSettings : ScriptableObject
	{
		public float MinScale;
		public float MaxScale;
		public Vector2 MinPos;
		public Vector2 MaxPos;
		public float SwipeSpeedPow;
		public float PinchInSpeed;
		public float PinchOutSpeed;
	}
}
