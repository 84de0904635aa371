/*
 * Item card made of a rarity frame and an item image. Both public SetDisp overloads reduce their
 * data to a frame atlas, frame sprite, item atlas and item sprite. The frame sprite is applied in
 * the callback AtlasManager gives the loaded atlas to, while the image is handed straight to
 * ItemImageUI.
 */
using Selsatia.Manager;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// 道具カードのUI.
    /// </summary>
    public sealed class ItemCardUI : CachableMonoBehaviour
    {
        #region - SerializeField -
        [SerializeField]
        private SpriteUI mRareFrameUI;

        [SerializeField]
        private ItemImageUI mItemImageUI;
        #endregion - SerializeField -

        #region - public method -
        public void SetDisp(IItemData data)
        {
            this.SetDisp(data.FrameAtlasName, data.FrameSpriteName, data.AtlasName, data.SpriteName);
        }

        public void SetDisp(ShopLineupDataWithMst data)
        {
            // Shop lineups carry no frame names of their own, so the frame sprite is chosen from
            // the background rarity, inside the common UI atlas.
            var frameSpriteName = AtlasConst.CommonUI.get_item_frame_reality(data.BackGroundRarity);
            this.SetDisp(AtlasConst.CommonUI.ATLAS_NAME, frameSpriteName, data.AtlasName, data.SpriteName);
        }

        private void SetDisp(string frameAtlasName, string frameSpriteName, string atlasName, string spriteName)
        {
            AtlasManager.LoadToAtlasName(frameAtlasName,
                atlas =>
                {
                    // The atlas is assigned before the sprite name, so the name is set on the
                    // newly loaded atlas.
                    this.mRareFrameUI.Atlas = atlas;
                    this.mRareFrameUI.SetSpriteName(frameSpriteName);
                });

            this.mItemImageUI.SetDisp(atlasName, spriteName);
        }

        /// <summary>
        /// グレーアウトの設定.
        /// </summary>
        /// <param name="isGrayout"></param>
        public void SetGrayout(bool isGrayout)
        {
            // Grayout goes through the frame sprite and reaches its children only.
            this.mRareFrameUI.SetGrayoutInChildren(isGrayout);
        }
        #endregion - public method -
    }
}
