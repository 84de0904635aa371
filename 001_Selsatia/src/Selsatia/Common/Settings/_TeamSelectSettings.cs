using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TeamSelectSettings; loaded from Resources "TeamSelectSettings".
	/// </summary>
	public sealed class _TeamSelectSettings : ScriptableObject
	{
		public bool TITLE_3D;
		public float RotationSpeed;
		public bool TITLE_HOME_NAME;
		public Color SelectTextColor;
		public Color DefaultTextColor;
		public bool TITLE_CONFIRM;
		public Vector2 UniformViewUIOfsPos;
		public Vector2 ConfirmCharaOfsPos;
		public float ConfirmCharaScale;
	}
}
