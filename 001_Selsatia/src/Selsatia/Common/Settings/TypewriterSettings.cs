 /*
  * Returns one typewriter float, TIME, and its TITLE_COMMON flag from the asset loaded once from
  * Resources at "TypewriterSettings". No range is applied.
  */
 using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// タイプライターセッティング
	/// </summary>
	public static class TypewriterSettings
	{
		private static readonly _TypewriterSettings _instance;

		static TypewriterSettings()
		{
    		_instance = Resources.Load<_TypewriterSettings>("TypewriterSettings");
		}

		/// <summary>
		/// 共通
		/// </summary>
		public static bool TITLE_COMMON { get { return _instance.TITLE_COMMON; } }
		public static float TIME { get { return _instance.TIME; } }
	}
}
