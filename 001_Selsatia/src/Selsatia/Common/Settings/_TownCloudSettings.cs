using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownCloudSettings; loaded from Resources "TownCloudSettings".
	/// </summary>
	public sealed class _TownCloudSettings : ScriptableObject
	{
		public bool TITLE_BASE;
		public int Max_Count;
		public Vector3 Start_Pos1;
		public Vector3 Start_Pos2;
		public Vector2 Move_Dir;
		public float Move_Speed;
		public float Move_Range;
		public float Max_WaitTime;
	}
}
