/*
 * Shows the outcome of one digest and advances to the next. OnBegin picks the draw, win or lose
 * start label and loads the winner animation on the first entry only. OnBeginEnd plays the result
 * info UI's alpha animation and, when DigestScene.mIsMe is true, plays the winner animation from
 * that label. The animation's end event calls whatever is stored in mEnded, which PlayGameResult
 * sets to the continuation that fetches the next digest data and then either reloads the scene or
 * ends it.
 */
#region using UnityEngine

using UnityEngine;

#endregion using UnityEngine

#region using System

using System;

#endregion using System

using SydeRel;

#region using Selsatia

using Selsatia.Common;

#endregion using Selsatia

namespace Selsatia.Scenes.Digest
{
    /// <summary>
    /// リザルトの表示
    /// </summary>
    [Serializable]
    public sealed class ResultState : Systems.BaseState<DigestScene>
    {
        #region SerializeFields

        [SerializeField]
        private Sugoroku_Btl_Win mWinnerLwf;

        #endregion SerializeFields

        #region Private Fields

        private string mLabelName;

        private JINGLE_TYPE mJingleType;

        /// <summary>
        /// Guards CreateLwf so the asset is loaded, and its end handler subscribed, only once per
        /// state instance; re-entries just call the completion callback.
        /// </summary>
        private bool mIsLoaded = false;

        #endregion Private Fields

        #region Private Methods

        protected override void OnBegin(Action onCompleted)
        {
            SetLabelName();
            CreateLwf(onCompleted);
        }

        private void CreateLwf(Action onLoaded)
        {
            if (mIsLoaded == true)
            {
                onLoaded.Call();
                return;
            }

            mWinnerLwf.Load(() =>
            {
                mWinnerLwf.mEndEvent += () =>
                {
                    mWinnerLwf.SetActive(false);
                    mEnded.Call();
                    // Reset to a no-op after each call so a repeated end event cannot run the same
                    // continuation twice.
                    mEnded = () => { };
                };

                mIsLoaded = true;
                onLoaded.Call();
            });
        }

        private void SetLabelName()
        {
            // A draw takes precedence over IsWin when choosing the start label.
            if (That.DigestData.IsDraw == true)
            {
                mLabelName = Sugoroku_Btl_Win.LABEL_DRAW_START;
                return;
            }

            mLabelName = (That.DigestData.IsWin == true) ? Sugoroku_Btl_Win.LABEL_WIN_START : Sugoroku_Btl_Win.LABEL_LOSE_START;

            mJingleType = (That.DigestData.IsWin == true) ?
                JINGLE_TYPE.DIGEST_WIN : (That.DigestData.IsDraw == true) ?
                JINGLE_TYPE.DIGEST_DRAW : JINGLE_TYPE.DIGEST_LOSE;
        }

        protected override void OnBeginEnd()
        {
            PlayGameResult(delegate
            {
                That.NextDigestData();
                
                if (That.DigestData == null)
                {
                    //次のダイジェストを取得できなかった場合は、一回このまま次へ進む
                    That.CallWaitForSeconds(Common.Settings.DigestSettings.Result_Delay, () => That.SetState(DigestState.END));
                    return;
                }

                // When more data exists, a white fade-out leads back to LOAD, so the digest states
                // run again for the next data.
                LoadingManager.StartWhiteFadeOut(() => That.SetState(DigestState.LOAD));
            });
        }
        #region Animation Method


        private Action mEnded = () => { };

        private void PlayGameResult(Action onEnded)
        {
            That.GameResultInfoUI.SetActive(true);

            That.GameResultInfoUI.PlayAlphaAnim(delegate
            {
                // Without mIsMe the winner animation stays hidden and the continuation runs as
                // soon as the info UI's alpha animation ends.
                if (DigestScene.mIsMe == false)
                {
                    mWinnerLwf.SetActive(false);
                    onEnded.Call();
                    return;
                }

                mEnded = onEnded;

                mWinnerLwf.SetActive(true);
                mWinnerLwf.Play(mLabelName);
            });
        }

        #endregion Animation Method
        protected override void OnDestroy()
        {
            mWinnerLwf.DisposeIfNotNull();
            mWinnerLwf = null;
        }

        #endregion Private Methods
    }
}
