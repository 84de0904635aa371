using System;
using Selsatia.Manager;

namespace Selsatia.Common
{
	/// <summary>
	/// An item's image: a sprite of the named atlas, shown once the atlas is loaded.
	/// </summary>
	[Serializable]
	public class ItemImageUI : SpriteUI
	{
		public ItemImageUI()
		{
		}

		public void SetDisp(string atlasName, string spriteName)
		{
			AtlasManager.LoadToAtlasName(atlasName, atlas =>
			{
				Atlas = atlas;
				SetSpriteName(spriteName);
			});
		}
	}
}
