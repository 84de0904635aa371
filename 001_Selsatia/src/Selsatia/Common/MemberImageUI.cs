using System;
using Selsatia.Utility;

namespace Selsatia.Common
{
	/// <summary>
	/// A member's card image as a texture, loaded through CharacterInfoUtility.
	/// </summary>
	[Serializable]
	public class MemberImageUI : TextureUI
	{
		public MemberImageUI()
		{
		}

		public void SetCardId(int cardId)
		{
			CharacterInfoUtility.GetTexture(cardId, SetTexture);
		}
	}
}
