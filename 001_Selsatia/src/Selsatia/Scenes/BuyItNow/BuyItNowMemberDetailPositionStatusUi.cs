/*
 * Groups three stat cells (upper left, upper right, lower left) into one panel that is shown or
 * hidden as a whole. BuyItNowMemberDetailUi keeps one instance for pitcher stats and one for
 * fielder stats.
 */
namespace Selsatia.Scenes.BuyItNow
{
    using UnityEngine;

    /// <summary>
    /// BuyItNowのメンバー詳細ポジション別ステータス.
    /// </summary>
    internal class BuyItNowMemberDetailPositionStatusUi : MonoBehaviour
    {
        [SerializeField] private BuyItNowMemberDetailStatusUi mUpLeft;
        [SerializeField] private BuyItNowMemberDetailStatusUi mUpRight;
        [SerializeField] private BuyItNowMemberDetailStatusUi mDownLeft;

        /// <summary>
        /// アクティブ設定。
        /// </summary>
        /// <param name='active'>アクティブにする場合はtrue.</param>
        public void SetActive(bool active)
        {
            gameObject.SetActive(active);
        }

        /// <summary>
        /// Uis the set.
        /// </summary>
        public void SetUi(int upLeftValue, int upRightValue, int downLeftValue)
        {
            // Each value goes to its own cell, which prints the number and picks a rank icon for
            // it.
            mUpLeft.SetUi(upLeftValue);
            mUpRight.SetUi(upRightValue);
            mDownLeft.SetUi(downLeftValue);
        }
    }
}
