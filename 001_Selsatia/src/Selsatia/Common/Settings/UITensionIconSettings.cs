using UnityEngine;
using DG.Tweening;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// テンションメーターセッティング
	/// </summary>
	public static class UITensionIconSettings 
	{
		private static readonly _UITensionIconSettings _instance;

		static UITensionIconSettings()
		{
			_instance = Resources.Load<_UITensionIconSettings>("UITensionIconSettings");
		}
	
		public static UITensionIconData VeryGoodData { get { return _instance.VeryGoodData; } }
		public static UITensionIconData GoodData { get { return _instance.GoodData; } }
		public static UITensionIconData BadData { get { return _instance.BadData; } }
		public static UITensionIconData VeryBadData { get { return _instance.VeryBadData; } }

		/// <summary>
		/// This is an extension method, so it can be called as value.GetData(). MAX_TENSION and
		/// VERY_GOOD share VeryGoodData. Any other value, including an undefined cast, returns null,
		/// so callers must check the result.
		/// </summary>
		public static UITensionIconData GetData( this TENSION_TYPE self )
		{
			switch (self)
			{
				case TENSION_TYPE.MAX_TENSION: return VeryGoodData;
				case TENSION_TYPE.VERY_GOOD: return VeryGoodData;
				case TENSION_TYPE.GOOD: return GoodData;
				case TENSION_TYPE.BAD: return BadData;
				case TENSION_TYPE.VERY_BAD: return VeryBadData;
				// 不明な場合は処理しない
				default: return null;
			}
		}

	}
}
