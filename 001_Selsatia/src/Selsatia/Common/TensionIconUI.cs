using System;

namespace Selsatia.Common
{
	/// <summary>
	/// A member's condition icon.
	/// </summary>
	[Serializable]
	public class TensionIconUI : SpriteUI
	{
		public TensionIconUI()
		{
		}

		public void SetTensionType(TENSION_TYPE type)
		{
			SetSpriteName(type.ToSpriteName());
		}
	}
}
