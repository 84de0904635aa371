using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownRoadSettings; loaded from Resources "TownRoadSettings".
	/// </summary>
	public sealed class _TownRoadSettings : ScriptableObject
	{
		public bool TITLE_BASE;
		public Vector2 OffsetScale;
	}
}
