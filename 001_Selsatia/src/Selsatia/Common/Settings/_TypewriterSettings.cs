using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TypewriterSettings; loaded from Resources "TypewriterSettings".
	/// </summary>
	public sealed class _TypewriterSettings : ScriptableObject
	{
		public bool TITLE_COMMON;
		public float TIME;
	}
}
