/*
 * Swaps the atlas behind the seasonal base sprites when the season delimiter changes. It loads the
 * atlas named by the delimiter and, once it arrives, puts it on the main base sprite and on every
 * sprite in the list, keeping their sprite names.
 */
using SydeRel;
using Selsatia.Common;
using Selsatia.Manager;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// クラウンの背景を操作するクラス
    /// </summary>
    [DisallowMultipleComponent]
    public class BackgroundSeasonBaseUI : CachableMonoBehaviour
    {
        #region インスペクター
        [Label("下地")]
        [SerializeField] private SpriteUI mBaseUI;
        [Label("下地画像リスト")]
        [SerializeField] private SpriteUI[] mBaseUIList;
        #endregion

        /// <summary>
        /// 背景をセットする
        /// </summary>
        /// <param name="type">どの背景か</param>
        public void Set(SEASON_DELIMITER_TYPE type)
        {            
            //アトラス名取得
            var atlastName = type.ToSeasonAtlas();

            //読み込み
            AtlasManager.LoadToAtlasName(atlastName, (UIAtlas uiAtlas) =>
            {
                // mBaseUI is given the atlas inside the loop, once per list entry, so if
                // mBaseUIList is empty the main base sprite keeps its old atlas.
                mBaseUIList.ForEach((c, i) =>
                {
                    //アトラス差し替え
                    mBaseUI.SetAtlasIfNotNull(uiAtlas);
                    // Sprite names are not touched, so each sprite must already name an image that
                    // exists in every seasonal atlas.
                    c.SetAtlasIfNotNull(uiAtlas);
                });
            });
        }
    }
}
