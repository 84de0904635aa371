/*
 * Shows visited town characters as icon-and-count slots above the board, using a fixed list of
 * slots set in the inspector. UpdateUI hides every slot, then fills one slot per distinct CharaId,
 * up to the slot count. Each slot gets the icon of the first record with that id and the number of
 * records sharing it.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Data;
using UnityEngine;
using SydeRel;

namespace Selsatia.Scenes.MyPage2.SugorokuDialog
{
    //訪問済の街キャラをすごろく上部に表示するためのUI
    [DisallowMultipleComponent]
    public sealed class TownCharaInfoUI : CachableMonoBehaviour
    {
        [SerializeField] private List<TownCharaUI> mTownCharaUIList;

        private void Awake()
        {
            // Starting with no data hides every slot.
            UpdateUI(null);
        }

        /// <summary>
        /// 訪問済街キャラUIを更新
        /// </summary>
        /// <param name="townCharaDataList">街キャラデータ、ただし訪問したやつ</param>
        public void UpdateUI(List<TownCharacterBaseData> townCharaDataList)
        {
            mTownCharaUIList.ForEach(c => c.SetActive(false));

            if (townCharaDataList == null) return;
            var townCharaIdList = townCharaDataList.Select(c => c.CharaId).Distinct().ToList();

            // With 3 slots and 4 distinct ids, only the first 3 ids are shown.
            var count = Mathf.Min(mTownCharaUIList.Count, townCharaIdList.Count);
            for (var i = 0; i < count; i++)
            {
                var ui = mTownCharaUIList[i];
                ui.SetActive(true);
                var num = townCharaDataList.Count(c => c.CharaId == townCharaIdList[i]);

                // First always finds a match, because each id was taken from this same list.
                ui.SetSpriteName(townCharaDataList.First(c => c.CharaId == townCharaIdList[i]).ToIconSpriteName());
                ui.SetText(SYSTEM_TEXT_ID.MyPage_DialogSugoroku_TownCharaInfoUITextFormat.ToText(), num);
            }
        }
    }

    //街キャラUIひとつ
    [DisallowMultipleComponent]
    public sealed class TownCharaUI : InfoUIBase
    {
        [SerializeField] private SpriteUI mIcon;
        [SerializeField] private LabelUI mText;

        public void SetSpriteName(string spriteName)
        {
            mIcon.SetSpriteName(spriteName);
        }

        public void SetText(string format, params object[] args)
        {
            mText.SetText(format, args);
        }
    }

}
