/*
 * Fills the gacha banner scroller with one item per texture name. Each item shows the loading
 * texture until its banner loads. After setup, an item picked at random from 0 to ItemNum - 1 is
 * centered immediately.
 */
using UnityEngine;

using SydeRel;
using Selsatia.Common;
using Selsatia.Manager;

namespace Selsatia.Scenes.Gacha
{
    public class GachaMainBannerScrollUi : Selsatia.Common.ScrollBannerUi<UITexture>
    {
        /// <summary>
        /// ロード中画像
        /// </summary>
        [SerializeField]
        private Texture mLoadingTexture = null;

        public void SetupUi(GachaData gachaData)
        {
            var itemNum = gachaData.TextureNameList.Count;
            SetupUi(itemNum, (ui, index) =>
            {
                // The loading texture is set first, so the item shows it while its load is
                // pending.
                ui.mainTexture = mLoadingTexture;
                var path = gachaData.ToMainBannerTexturePath(index);
                TextureManager.Load(path, texture => ui.mainTexture = texture);
            });

            // ランダムで真ん中にセットする
            CenterOnImmediate(UnityEngine.Random.Range(0, ItemNum));
        }
    }
}
