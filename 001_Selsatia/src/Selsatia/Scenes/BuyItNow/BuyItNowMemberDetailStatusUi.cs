/*
 * Shows one parameter as a number plus a rank icon, both taken from the same integer.
 */
using LordaNia;
namespace Selsatia.Scenes.BuyItNow
{
    using Selsatia.Common;
    using Selsatia.Utility;
    using UnityEngine;

    /// <summary>
    /// BuyItNowのメンバー詳細ステータス.
    /// </summary>
    public class BuyItNowMemberDetailStatusUi : MonoBehaviour
    {
        [SerializeField] private SpriteUI mRankIconUi;
        [SerializeField] private LabelUI mValue;

        #region -- Public Method --

        /// <summary>
        /// Uis the set.
        /// </summary>
        public void SetUi(int value)
        {
            mValue.SetText(value);

            // The rank comes from CharacterInfoUtility.GetParamRank on the same value, so the icon
            // always matches the number printed above it.
            var rank = CharacterInfoUtility.GetParamRank(value);
            mRankIconUi.SetSpriteName(rank.ToSpriteName());
        }

        #endregion
    }
}
