using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// The debug menu's detailed profiler panel, shown and hidden from the command list.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class DetailProfilerUI : CachableMonoBehaviour
	{
	}
}
