/*
 * Shows the regional background split into several sprites for the current season. Set turns the
 * delimiter into an atlas name and loads it; in the load callback it maps the delimiter to a
 * season, takes that season's sprite-name array from BackGroundSettings, and gives sprite i both
 * the atlas and name i. The private overload takes a per-sprite callback, and the public Set
 * passes an empty one.
 */
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Manager;
using System;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// 地方の背景を操作するクラス
    /// </summary>
    [DisallowMultipleComponent]
    public class BackgroundSeasonUI : CachableMonoBehaviour
    {
        #region インスペクター
        [SerializeField][Label("分割した背景画像")]
        private SpriteUI[] mSeasonUIList;
        #endregion

        #region 非公開メソッド
        /// <summary>
        /// 名前リストを取得する
        /// </summary>
        /// <param name="type">どの背景か</param>
        /// <returns>名前リスト</returns>
        private string[] GetSpriteNameList(SEASON_DELIMITER_TYPE type)
        {
            // Several delimiters can share one season, so the name list follows the season while
            // the atlas follows the delimiter itself.
            switch (type.ToSeason())
            {
                case SeasonDelimiterTypeExtensions.SEASON.SPRING:
                    return BackGroundSettings.SpringNameList;

                case SeasonDelimiterTypeExtensions.SEASON.SUMMER:
                    return BackGroundSettings.SummerNameList;

                case SeasonDelimiterTypeExtensions.SEASON.AUTUMN:
                    return BackGroundSettings.AutumunNameList;

                case SeasonDelimiterTypeExtensions.SEASON.WINTER:
                    return BackGroundSettings.WinterNameList;
            }

            // A season outside the four listed gives null, and Set would then index into that null
            // list.
            return null;
        }

        /// <summary>
        /// 背景をセットする
        /// </summary>
        /// <param name="type">どの背景か</param>
        public void Set(SEASON_DELIMITER_TYPE type)
        {
            // The public entry point needs no per-sprite hook, so it passes an empty callback.
            Set(type, (spriteUI, index) =>
            {
            });
        }


        /// <summary>
        /// 背景をセットする
        /// </summary>
        /// <param name="type">どの背景か</param>
        /// <param name="onUpdate">更新処理時に呼ぶ</param>
        private void Set(SEASON_DELIMITER_TYPE type, Action<SpriteUI,int> onUpdate = null)
        {
            //アトラス名取得
            var atlastName = type.ToSeasonAtlas();

            //読み込み
            AtlasManager.LoadToAtlasName(atlastName, (UIAtlas uiAtlas)=>
            {
                // The list is fetched inside the callback, after the atlas has loaded, so the
                // names and the atlas always belong to the same delimiter.
                var spritNameList = GetSpriteNameList(type);

                // Entry i of mSeasonUIList takes name i, so the season's name array must be at
                // least as long as the sprite array; for example, 4 sprites need names at indices
                // 0 to 3.
                mSeasonUIList.ForEach((c, i) =>
                {
                    //アトラス差し替え
                    c.SetAtlasIfNotNull(uiAtlas);

                    //名前設定
                    c.SetSpriteName(spritNameList[i]);

                    //更新呼ぶ
                    onUpdate.Call(c, i);
                });
            });
        }
        #endregion

    }
}
