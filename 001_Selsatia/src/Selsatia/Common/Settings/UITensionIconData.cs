using System;
using DG.Tweening;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// How the condition icon of one condition moves: up and back by Distance over Duration.
	/// </summary>
	[Serializable]
	public sealed class UITensionIconData
	{
		public float Distance;
		public float Duration;
		public Ease EaseType;
	}
}
