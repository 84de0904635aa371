/*
 * Shows a row of up to three info panels above the sugoroku board, one per distinct town character
 * on the chosen square, each with icon, type and count. Awake clones the three panels once.
 * UpdateUI hides and repositions them through Init, then fills panels from index 0 with the
 * grouped character data. Every panel after the last filled one goes to UpdatePanelInfoUI.
 * InfoUIBase is a single panel and loads its icon atlas through a callback.
 */
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Data;
using Selsatia.Manager;
using SydeRel;
using UnityEngine;
using System.Linq;
namespace Selsatia.Scenes.MyPage2.SugorokuDialog
{
    public class InfoUIBase : CachableMonoBehaviour
    {
        [SerializeField] private SpriteUI mIconUI;
        [SerializeField] private LabelUI mLabelUI;
        [SerializeField] private TownCharacterTypeUI mCharaTypeUI;

        public void SetText(string text)
        {
            mLabelUI.SetText(text);
        }

        public void SetSprite(string atlasName, string spriteName)
        {
            // The icon stays hidden until the atlas callback has set the atlas and sprite and
            // shown it again.
            mIconUI.SetActiveIfNotNull(false);
            AtlasManager.LoadToAtlasName(atlasName, atlas =>
            {
                mIconUI.Atlas = atlas;
                mIconUI.SetSpriteNameIfNotNull(spriteName);
                mIconUI.SetActiveIfNotNull(true);
            });
        }

        public void SetDispCharaTypeUI(TownCharacterBaseData data)
        {
            mCharaTypeUI.SetDispFromData(data);
        }
    }

    //すごろく上部に表示するUI
    public class SugorokuMapInfoUI : CachableMonoBehaviour
    {
        [SerializeField] private InfoUIBase mPrefab;
        [SerializeField] private UIBase mAncher;
        [SerializeField] private int mWidth = 70;
        /// <summary>
        /// Fixed panel count: characters after the third distinct one get no panel.
        /// </summary>
        private static readonly int MAX_NUM = 3;

        private readonly List<InfoUIBase> mInfoUIList = new List<InfoUIBase>();
        private void Awake()
        {
            // Panels are created once here and reused by every UpdateUI.
            MAX_NUM.Times(() =>
            {
                var info = mPrefab.Clone();
                info.SafeSetParent(mAncher.GameObject);
                mInfoUIList.Add(info);
            });
        }

        private void Init()
        {
            mInfoUIList.ForEach(c =>
            {
                // Every panel is hidden and its type display cleared, so panels this update does
                // not fill stay invisible.
                c.SetActive(false);
                c.SetDispCharaTypeUI(null);
            });
            Reposition();
        }

        private void Reposition()
        {
            // Panels sit side by side, mWidth apart: with the default 70 they are at x 0, 70 and
            // 140.
            mInfoUIList.ForEach((item, index) => item.SetLocalPosition(index * mWidth, 0));
        }

        /// <summary>
        /// すごろくマスの情報
        /// </summary>
        /// <param name="townCharaDataList">入れたすごろくマスの情報</param>
        public void UpdateUI(List<TownCharacterBaseData> townCharaDataList)
        {
            Init();
            // Returns how many distinct characters were found, which is the first index the loop
            // below starts from.
            var index = UpdateTownCharaListUI(townCharaDataList);

            for (var i = index; i < mInfoUIList.Count; i++)
            {
                UpdatePanelInfoUI(i);
            }
        }

        //街キャラの数を更新、ただし重複分を削除
        private int UpdateTownCharaListUI(List<TownCharacterBaseData> townCharaDataList)
        {
            var index = 0;
            // Null or empty input returns 0, so every panel goes to the loop in UpdateUI.
            if (townCharaDataList.IsNullOrEmpty()) return index;

            // Each distinct CharaId is shown once, with how often it appears in the full list.
            // Example: ids 5, 5, 8 give panel 0 for id 5 with count 2 and panel 1 for id 8 with
            // count 1, and the method returns 2.
            var dataList = townCharaDataList.Distinct(c => c.CharaId).ToList();
            dataList.ForEach(charaData =>
            {
                var num = townCharaDataList.Count(c => c.CharaId == charaData.CharaId);
                UpdateTownCharaUI(index, charaData, num);
                // index keeps rising past the panel count. UpdateTownCharaUI then finds no panel
                // and skips, and the larger return value keeps the loop in UpdateUI from running.
                index++;
            });

            return index;
        }

        private void UpdateTownCharaUI(int index, TownCharacterBaseData data, int count)
        {
            var infoUIBase = mInfoUIList.ElementAtOrDefault(index);
            if (infoUIBase == null) return;
            infoUIBase.SetDispCharaTypeUI(data);
            SetInfoUI(index, AtlasConst.TownCharaDetailIcon.ATLAS_NAME, data.ToIconSpriteName(), SYSTEM_TEXT_ID.MyPage_DialogSugoroku_TownCharacterInfo_Format.FormatWith(count));
        }

        private void UpdatePanelInfoUI(int index)
        {
            var isExpression = true;
            if (isExpression) return; 

            var defaultText = SYSTEM_TEXT_ID.MyPage_DialogSugoroku_PanelUITextDefault.ToText();
            SetInfoUI(index, AtlasConst.CommonUI.ATLAS_NAME,PARAM_TYPE.NONE.ToSugorokuEffectSpriteName(), defaultText);
        }

        private void SetInfoUI(int index, string atlasName, string spriteName,string text)
        {
            // Returns early unless Inrange accepts index for 0 through the last panel index.
            if (!index.Inrange(0,mInfoUIList.Count - 1)) return;

            var infoUIBase = mInfoUIList[index];
            infoUIBase.SetActive(true);
            infoUIBase.SetSprite(atlasName,spriteName);
            infoUIBase.SetText(text);
        }
    }
}
