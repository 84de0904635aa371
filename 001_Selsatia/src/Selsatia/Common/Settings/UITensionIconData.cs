using System;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// The tension icon's look for one tension level, kept in UITensionIconSettings.
	/// </summary>
	[Serializable]
	public sealed class UITensionIconData
	{
	}
}
