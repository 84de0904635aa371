using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownCharacterListSettings; loaded from Resources "TownCharacterListSettings".
	/// </summary>
	public sealed class _TownCharacterListSettings : ScriptableObject
	{
		public bool TITLE_BASE;
		public int Horizontal;
		public Vector2 BasePos;
		public Vector2 Interval;
	}
}
