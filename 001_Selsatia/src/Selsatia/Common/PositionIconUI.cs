using System;

namespace Selsatia.Common
{
	/// <summary>
	/// A member's position icon.
	/// </summary>
	[Serializable]
	public class PositionIconUI : SpriteUI
	{
		public PositionIconUI()
		{
		}

		public void SetLargeSprite(DEF_POSITION position)
		{
			SetSpriteName(position.ToLargeSpriteName());
		}
	}
}
