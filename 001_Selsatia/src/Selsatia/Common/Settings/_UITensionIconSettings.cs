using SydeRel;
using UnityEngine;
using DG.Tweening;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through UITensionIconSettings; loaded from Resources "UITensionIconSettings".
	/// </summary>
	public sealed class _UITensionIconSettings : ScriptableObject
	{
		public UITensionIconData VeryGoodData;
		public UITensionIconData GoodData;
		public UITensionIconData BadData;
		public UITensionIconData VeryBadData;
	}
}
