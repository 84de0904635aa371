/*
 * Returns the character list layout, read from the asset loaded once from Resources at
 * "TownCharacterListSettings": an int Horizontal, a base position and an interval vector. Nothing
 * here guards Horizontal against zero.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// キャラ一覧セッティング
	/// </summary>
	public static class TownCharacterListSettings
	{
		private static readonly _TownCharacterListSettings _instance;

		static TownCharacterListSettings()
		{
    		_instance = Resources.Load<_TownCharacterListSettings>("TownCharacterListSettings");
		}

		public static bool TITLE_BASE { get { return _instance.TITLE_BASE; } }
		public static int Horizontal { get { return _instance.Horizontal; } }
		public static Vector2 BasePos { get { return _instance.BasePos; } }
		public static Vector2 Interval { get { return _instance.Interval; } }
	}
}
