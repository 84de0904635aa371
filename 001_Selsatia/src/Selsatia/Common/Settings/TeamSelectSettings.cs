/*
 * Supplies team-select values as static properties that read through to one asset loaded once from
 * Resources at "TeamSelectSettings": a rotation speed, text colours for the selected and default
 * states, and offsets and a scale for the confirm view.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// チーム選択セッティング
	/// </summary>
	public static class TeamSelectSettings
	{
		private static readonly _TeamSelectSettings _instance;

		static TeamSelectSettings()
		{
    		// If the asset is missing, this stays null and every read below fails.
    		_instance = Resources.Load<_TeamSelectSettings>("TeamSelectSettings");
		}

		public static bool TITLE_3D { get { return _instance.TITLE_3D; } }
		public static float RotationSpeed { get { return _instance.RotationSpeed; } }

		public static bool TITLE_HOME_NAME { get { return _instance.TITLE_HOME_NAME; } }
		public static Color SelectTextColor { get { return _instance.SelectTextColor; } }
		public static Color DefaultTextColor { get { return _instance.DefaultTextColor; } }

		public static bool TITLE_CONFIRM { get { return _instance.TITLE_CONFIRM; } }
		public static Vector2 UniformViewUIOfsPos { get { return _instance.UniformViewUIOfsPos; } }
		public static Vector2 ConfirmCharaOfsPos { get { return _instance.ConfirmCharaOfsPos; } }
		public static float ConfirmCharaScale { get { return _instance.ConfirmCharaScale; } }
	}
}
