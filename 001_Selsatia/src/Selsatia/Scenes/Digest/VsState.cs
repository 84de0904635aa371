/*
 * Runs the versus screen that opens each digest. OnBegin turns the background fade on and fills
 * the title, team names, logos and powers from the current digest data. It then loads the
 * game-start and background animations, on the first entry only. OnBeginEnd shows every element
 * and plays both animations with the VS jingle. When the game-start animation raises its announce
 * event, the common scene-change UI fades out, and OnDisposed moves the scene to INNING and hides
 * all elements again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;

#region using LordaNia

using LordaNia;

#endregion using LordaNia

#region using Selsatia

using Selsatia.Common;
using Selsatia.Systems;

#endregion using Selsatia

namespace Selsatia.Scenes.Digest
{
    [Serializable]
    public sealed class VsState : BaseState<DigestScene>
    {
        #region SerializeFields

        [SerializeField]
        private LabelUI mTitle;

        [SerializeField]
        private TeamLogoUI mTopTeamLogo;

        [SerializeField]
        private LabelUI mTopTeamName;

        [SerializeField]
        private NumberSpriteUI mTopTeamForceUI;

        [SerializeField]
        private TeamLogoUI mBottomTeamLogo;

        [SerializeField]
        private LabelUI mBottomTeamName;

        [SerializeField]
        private NumberSpriteUI mBottomTeamForceUI;

        [SerializeField]
        private DigestGameStart mGameStart;

        [SerializeField]
        private DigestBackGroundEffect mDigestBackGroundEffect;

        #endregion SerializeFields

        #region Private Fields

        private string mMessage;

        private bool mIsLoaded = false;

        #endregion Private Fields
        #region Private Methods

        protected override void OnBegin(Action onCompleted = null)
        {
            That.CommonSceneChangeUI.BackgroundFadeOn();

            UpdateUI();

            LoadLwf(onCompleted);
        }

        protected override void OnBeginEnd()
        {
            SetActiveAll(true);

            PlayLwf();
        }

        #region Update UI

        private void UpdateUI()
        {
            var digestData = That.DigestData;

            //先攻・後攻の自チーム表示時に、対戦相手のLvテキストを置き換え
            this.GetCutTitle((title, text) =>
            {
                mTitle.SetText(title.FormatWith(digestData.OpponentNum));
                mMessage = text.FormatWith(digestData.OpponentNum);
            });

            // Top team data feeds the left-side animation slots and bottom team data the
            // right-side slots bound in LoadLwf.
            mTopTeamLogo.SetSpriteAtTeamData(digestData.TopTeamData);
            mTopTeamName.SetText(digestData.TopTeamName);

            mBottomTeamLogo.SetSpriteAtTeamData(digestData.BottomTeamData);
            mBottomTeamName.SetText(digestData.BottomTeamName);

            // The powers are written here on every entry, and also once inside the first LoadLwf
            // callback.
            mTopTeamForceUI.SetText(digestData.TopTeamPower);
            mBottomTeamForceUI.SetText(digestData.BottomTeamPower);
        }

        #region GetCutTitle

        private void GetCutTitle(Action<string, string> onEnded = null)
        {
            // A row must match the scene's match type and pass both the season-delimiter and
            // if-category filters. Rows are sorted by ascending Priority, so First takes the
            // lowest priority value of each message type.
            var result = LordaNia.ClDigestVsTable.Items.
                Where(c => c.MatchType == DigestScene.CurrentMatchType).
                Where(c => IsSeasonDelimiter(c)).
                Where(c => IsDigestIfCategory(c)).
                OrderBy(c => c.Priority);

            // First throws InvalidOperationException when no TITLE row survives the filters, and
            // likewise for LIVE on the next line, so the table needs at least one row of each type
            // for every reachable combination.
            var title = result.Where(c => c.DigestMessageType == DIGEST_MESSAGE_TYPE.TITLE).First().Text;
            var message = result.Where(d => d.DigestMessageType == DIGEST_MESSAGE_TYPE.LIVE).First().Text;

            onEnded.Call(title, message);
        }

        /// <summary>
        /// NONE rows always match. Other rows must equal the scene's delimiter type, or
        /// MatchingManager.Current when the scene's type is itself NONE.
        /// </summary>
        private bool IsSeasonDelimiter(ClDigestVsMst mst)
        {
            if (mst.SeasonDelimiterType == SEASON_DELIMITER_TYPE.NONE)
                return true;

            return mst.SeasonDelimiterType ==
                ((DigestScene.CurrentDelimiterType == SEASON_DELIMITER_TYPE.NONE) ?
                    MatchingManager.Current :
                    DigestScene.CurrentDelimiterType);
        }

        private bool IsDigestIfCategory(ClDigestVsMst mst)
        {
            // NONE rows always pass. TOP depends on both teams' group ranks, FIRST and FINAL on
            // the scene's current category, and any other value falls through to false.
            switch (mst.DigestIfCategory)
            {
                case DIGEST_IF_CATEGORY.NONE: { return true; } 
                case DIGEST_IF_CATEGORY.TOP: { return IsDigestIfCategoryTop(); } 
                case DIGEST_IF_CATEGORY.FIRST: { return IsDigestIfCategoryFirst(); }
                case DIGEST_IF_CATEGORY.FINAL: { return IsDigestIfCategoryFinal(); }
            } 

            return false;
        }

        private bool IsDigestIfCategoryTop()
        {
            var data = That.DigestData;

            // Each team's group result is looked up by its GroupIndex; List.Find returns null when
            // no entry matches, and either null makes the check fail.
            var topTeamGroup = MngDigestGroupResultInfo.List.Find(c => c.GroupIndex == data.TopTeamData.GroupIndex);
            var bottomTeamGroup = MngDigestGroupResultInfo.List.Find(c => c.GroupIndex == data.BottomTeamData.GroupIndex);
            
            if (topTeamGroup == null)
                return false;

            if (bottomTeamGroup == null)
                return false;
            
            // Both groups must rank 1 or 2, so ranks 1 and 2 pass while ranks 2 and 3 fail.
            return (topTeamGroup.Rank == 1 || topTeamGroup.Rank == 2) &&
                (bottomTeamGroup.Rank == 1 || bottomTeamGroup.Rank == 2);
        }

        private bool IsDigestIfCategoryFirst()
        {
            // A FIRST row passes only while the scene's current if-category is FIRST; a scene
            // category of TOP passes neither FIRST nor FINAL rows.
            return DigestScene.CurrentDigestIfCategory == DIGEST_IF_CATEGORY.FIRST;
        }

        private bool IsDigestIfCategoryFinal()
        {
            return DigestScene.CurrentDigestIfCategory == DIGEST_IF_CATEGORY.FINAL;
        }

        #endregion

        #endregion Update UI

        #region Animation Method

        /// <summary>
        /// Everything in the callback runs only on the first load. Later entries call onLoaded
        /// directly and keep the bindings set then.
        /// </summary>
        private void LoadLwf(Action onLoaded = null)
        {
            if (mIsLoaded == true)
            {
                onLoaded.Call();
                return;
            }
            
            var task = new MultiTask();
            // Both loads are queued on a MultiTask, and its Play callback does the one-time setup
            // after they report done.
            task.Add(mGameStart.Load);
            task.Add(mDigestBackGroundEffect.Load);

            task.Play(delegate
            {
                That.TickerManager.Ready();

                // The announce event drives the exit: it starts the common LWF fade-out and passes
                // OnDisposed to it as its callback.
                mGameStart.mAnnounceEventOnce = () =>
                {
                    That.CommonSceneChangeUI.LwfFadeOut(OnDisposed);
                };

                // After the background is initialised, each named instance slot of the game-start
                // animation is bound to a UI object. Text slots take the UIBase labels, and power
                // and logo slots take their GameObjects; left slots get the top team and right
                // slots the bottom team.
                mDigestBackGroundEffect.Init();

                //テキスト
                mGameStart.SetProgramObjectConstructor
                    (DigestGameStart.INSTANCE_NAME_GAME_TITLE, new UIBase[] { mTitle });

                //自チーム名
                mGameStart.SetProgramObjectConstructor
                    (DigestGameStart.INSTANCE_NAME_LEFT_NAME, new UIBase[] { mTopTeamName });
                
                //自戦力
                mGameStart.SetProgramObjectConstructor
                    (DigestGameStart.INSTANCE_NAME_LEFT_POWER, new GameObject[] { mTopTeamForceUI.gameObject });
                
                //自チームロゴ
                mGameStart.SetProgramObjectConstructor
                    (DigestGameStart.INSTANCE_NAME_LEFT_TEAM, new GameObject[] { mTopTeamLogo.gameObject });
                
                //相手チーム名
                mGameStart.SetProgramObjectConstructor
                    (DigestGameStart.INSTANCE_NAME_RIGHT_NAME, new UIBase[] { mBottomTeamName });
                
                //相手戦力
                mGameStart.SetProgramObjectConstructor
                    (DigestGameStart.INSTANCE_NAME_RIGHT_POWER, new GameObject[] { mBottomTeamForceUI.gameObject });
                
                //相手チームロゴ
                mGameStart.SetProgramObjectConstructor
                    (DigestGameStart.INSTANCE_NAME_RIGHT_TEAM, new GameObject[] { mBottomTeamLogo.gameObject });

                // This reads the digest data current at the first load; on later entries these
                // power texts are set only by UpdateUI.
                var digestData = That.DigestData;

                //自戦力
                mTopTeamForceUI.SetText(digestData.TopTeamPower);

                //相手戦力
                mBottomTeamForceUI.SetText(digestData.BottomTeamPower);

                mIsLoaded = true;
                onLoaded.Call();
            });
        }

        private void PlayLwf()
        {
            // Both animations start together, and the background effect is given the scene itself.
            mGameStart.Play();
            mDigestBackGroundEffect.Play(That);
            SoundManager.PlaySe(JINGLE_TYPE.VS_LOGO);
        }

        private void OnDisposed()
        {
            // Requests INNING, then hides the VS elements that OnBeginEnd showed.
            That.SetState(DigestState.INNING);
            SetActiveAll(false);
        }

        #endregion Animation Method

        private void SetActiveAll(bool isActive)
        {
            mTitle.SetActiveIfNotNull(isActive);
            mTopTeamName.SetActiveIfNotNull(isActive);
            mBottomTeamName.SetActiveIfNotNull(isActive);

            // The names and title go through SetActiveIfNotNull, while the logos, powers and
            // animations use SetActive.
            mTopTeamLogo.SetActive(isActive);
            mTopTeamForceUI.SetActive(isActive);

            mBottomTeamLogo.SetActive(isActive);
            mBottomTeamForceUI.SetActive(isActive);

            mGameStart.SetActive(isActive);
            mDigestBackGroundEffect.SetActive(isActive);
        }

        protected override void OnDestroy()
        {
            // Only the two animations are disposed and cleared; the UI fields stay assigned.
            mGameStart.Dispose();
            mDigestBackGroundEffect.Dispose();

            mGameStart = null;
            mDigestBackGroundEffect = null;
        }

        #endregion Private Methods
    }
}
