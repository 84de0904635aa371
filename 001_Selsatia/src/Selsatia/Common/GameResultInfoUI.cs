/*
 * Shows a finished game's result: UpdateUI fills both teams' logos, names and scores from a
 * DigestDataWithMst, and PlayAlphaAnim fades the whole widget in. The fade runs as two chained
 * tweens on this GameObject. The first drives mUIWidget.Alpha from 0 to 1. The second only spends
 * time before onEnded is called. UpdateUI and PlayAlphaAnim share no state, so they can be called
 * in either order.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
    /// ゲーム結果のUI<br />
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class GameResultInfoUI : CachableMonoBehaviour
    {
        /// <summary>
        /// Widget whose Alpha every fade step writes; PlayAlphaAnim uses it on its first line, so
        /// it must be assigned before any fade.
        /// </summary>
        [SerializeField]
        private UIBase mUIWidget;

        /// <summary>先攻チームロゴ</summary>
        [SerializeField]
        private TeamLogoUI mTopTeamLogo;

        /// <summary>後攻チームロゴ</summary>
        [SerializeField]
        private TeamLogoUI mBottomTeamLogo;

        /// <summary>先攻チーム名</summary>
        [SerializeField]
        private LabelUI mTopTeamName;

        /// <summary>後攻チーム名</summary>
        [SerializeField]
        private LabelUI mBottomTeamName;

        /// <summary>先攻チーム 得点</summary>
        [SerializeField]
        private NumberSpriteUI mTopScoreNumberUI;

        /// <summary>後攻チーム 得点</summary>
        [SerializeField]
        private NumberSpriteUI mBottomScoreNumberUI;

        /// <summary>
        /// Length in seconds of the visible 0 to 1 fade, passed to the first tween.
        /// </summary>
        [SerializeField]
        private float FadeTimeSec;

        /// <summary>
        /// Wait after the fade reaches full alpha and before onEnded runs; the second tween has no
        /// update callback, so it only spends this time.
        /// </summary>
        [SerializeField]
        private float FadeCompDelayTimeSec;

        [SerializeField]
        private iTween.EaseType FadeEaseType = iTween.EaseType.linear;

        public void UpdateUI(DigestDataWithMst digestData)
        {
            // Only a strictly higher score gets the WIN sprite type, and on a tie both teams use
            // LOSE. Example: 5 to 2 gives the top team WIN, and 3 to 3 gives both LOSE.
            int topTeamNumberSpiryeType = (digestData.TopTeamScore > digestData.BottomTeamScore)
                ? (int)NumberSpriteUI.Type.DIGEST_SCORE_WIN
                : (int)NumberSpriteUI.Type.DIGEST_SCORE_LOSE;

            mTopScoreNumberUI.SetType((NumberSpriteUI.Type)topTeamNumberSpiryeType);
            mTopScoreNumberUI.SetText(digestData.TopTeamScore);

            
            // Same rule as for the top team with the comparison reversed, so a tie again gives
            // LOSE here.
            int bottomTeamNumberSpiryeType = (digestData.BottomTeamScore > digestData.TopTeamScore)
                ? (int)NumberSpriteUI.Type.DIGEST_SCORE_WIN
                : (int)NumberSpriteUI.Type.DIGEST_SCORE_LOSE;

            mBottomScoreNumberUI.SetType((NumberSpriteUI.Type)bottomTeamNumberSpiryeType);
            mBottomScoreNumberUI.SetText(digestData.BottomTeamScore);

            
            mTopTeamLogo.SetSpriteAtTeamData(digestData.TopTeamData);
            mTopTeamName.SetText(digestData.TopTeamName);
            
            mBottomTeamLogo.SetSpriteAtTeamData(digestData.BottomTeamData);
            mBottomTeamName.SetText(digestData.BottomTeamName);
        }

        public void PlayAlphaAnim(System.Action onEnded = null)
        {
            // 表示切り替え
            OnUpdateFade(0f);
            // Alpha is set to 0 right away rather than on the tween's first update, so the widget
            // starts hidden.
            this.gameObject.iTweenValueTo(
                0f,
                1f,
                FadeTimeSec,
                FadeEaseType,
                OnUpdateFade,
                () =>
                    this.gameObject.iTweenValueTo(
                        0f,
                        1f,
                        FadeCompDelayTimeSec,
                        iTween.EaseType.linear,
                        null,
                        onEnded
                    )
            );
        }

        /// <summary>
        /// Update callback of the first tween; value runs from 0 to 1 along FadeEaseType and goes
        /// straight to the widget's Alpha.
        /// </summary>
        void OnUpdateFade(float value)
        {
            this.mUIWidget.Alpha = value;
        }
    }
}
