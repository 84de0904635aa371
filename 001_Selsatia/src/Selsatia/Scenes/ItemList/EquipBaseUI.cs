/*
 * Fills the equipment detail panel with the title, card and description from one EquipDataWithMst.
 * It also fills one parameter row for each of the equipment's parameter types.
 */
using Selsatia.Common;
using Selsatia.Scenes.MemberList;
using SydeRel;

namespace Selsatia.Scenes.ItemList {
    /// <summary>
    /// 装備アイテムの基礎UI
    /// </summary>
    public sealed class EquipBaseUI : CachableMonoBehaviour {
        /// <summary>タイトル</summary>
        [UnityEngine.SerializeField]
        LabelUI mTitleUI;

        /// <summary>アイテムカード</summary>
        [UnityEngine.SerializeField]
        ItemCardUI mItemCardUI;

        /// <summary>説明文</summary>
        [UnityEngine.SerializeField]
        LabelUI mDescriptionUI;

        /// <summary>パラメータUI</summary>
        [UnityEngine.SerializeField]
        MemberParamUI[] mParamUIList;

        /// <summary>
        /// 表示を設定する
        /// </summary>
        /// <param name="data">データ</param>
        public void SetDisp(EquipDataWithMst data) {
            // A null entry returns at once, so the panel keeps whatever it showed before.
            if (data == null) {
                return;
            }

            mTitleUI.SetText(data.MultilineName);
            mItemCardUI.SetDisp(data);
            mDescriptionUI.SetText(data.ItemDetail);
            // The index of each parameter type picks the matching row in mParamUIList. The
            // serialized array must be at least as long as ParamTypeList, or indexing it throws.
            data.ParamTypeList.ForEach((val, index) => {
                var paramUI = mParamUIList[index];
                // The rank is always PARAM_RANK.C. The value comes from GetParamValueOrDefault for
                // that parameter type.
                paramUI.SetDisp(val, PARAM_RANK.C, data.GetParamValueOrDefault(val));
            });
        }
    }
}
