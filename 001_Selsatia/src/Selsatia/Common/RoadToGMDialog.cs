/*
 * Shows the player's GM rank progress: a comment, one icon per progress step, the next rank's
 * promotion title and the current title. Its buttons close the dialog, go to the mission scene or
 * open the reward list. DoAwake stores the component in a static field, and the static Open
 * reaches the dialog only through that field. OnOpen fills every element and then shows the base
 * dialog.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>GMランク進捗のダイアログ</summary>
    [DisallowMultipleComponent]
    class RoadToGmDialog : DialogBaseComponent
    {
        [SerializeField] private SpriteUI mTitleNameSprite;
        [SerializeField] private LabelUI mComment;
        [SerializeField] private ButtonUI mCloseButton;
        [SerializeField] private ButtonUI mMissionButton;
        [SerializeField] private ButtonUI mRewardButton;
        [SerializeField] private RoadToGmRewardDialog mRewardDialog;
        [SerializeField] private SpriteUI mPromotionTitleSprite;
        [SerializeField] private SpriteUI mPromotionTitleBase;

        [SerializeField] private List<SpriteUI> mProgressSpriteCollection = new List<SpriteUI>();
        
        [SerializeField] private UIGrid mProgressSpriteGrid;
        [SerializeField] private SpriteUI mProgressSpriteOrigin;

        /// <summary>
        /// Set in DoAwake; until then Open returns without doing anything.
        /// </summary>
        private static RoadToGmDialog mInstance;
        
        /// <summary>ダイアログを開く</summary>
        public static void Open()
        {
            if (mInstance == null) return;

            mInstance.OnOpen();
        }

        /// <summary>初期化</summary>
        protected override void DoAwake()
        {
            mInstance = this;

            mCloseButton.mReleased += Close;
            mMissionButton.mReleased += () => 
            {
                // Registered before Close so that the fade to the mission scene starts once the
                // dialog has finished closing.
                mClosedOnce += () => LoadingManager.StartFadeOutTransition(SceneName.Mission, null); 
                Close();
            };
            mRewardButton.mReleased += () =>
            {
                // Passes the whole rank table; the reward dialog itself sorts it and drops ranks
                // that have no mission.
                mRewardDialog.Open(LordaNia.ClGmRankTable.Items);
            };
        }

        private void OnOpen()
        {
            var nowRank = GMRankManager.NowRank;
            var nextRank = GMRankManager.NextRank;
            
            // When an unearned reward exists, a notice formatted with the player's name replaces
            // the current rank's own comment.
            var text = GMRankManager.IsExistNotEranReward()
                ? SYSTEM_TEXT_ID.RoadToGm_NotEarnReward.FormatWith(Selsatia.Common.Users.MngPlayerInfo.UserName)
                : nowRank.Comment;
            mComment.SetText(text);

            // Sprites are kept across opens, so only the shortfall is cloned. With ProgressMax 5
            // and 2 sprites listed, 3 copies are made, leaving 5. A zero or negative count creates
            // nothing.
            var needMakeCount = (int)GMRankManager.ProgressMax - mProgressSpriteCollection.Count;
            // Clones are parented under the same object as the template, so the grid lays them out
            // alongside it.
            var progressGrid = mProgressSpriteOrigin.GameObject.transform.parent.gameObject;
            for (int i = 0; i < needMakeCount; i++)
            {
                var createped = NGUITools.AddChild( progressGrid, mProgressSpriteOrigin.GameObject );
                mProgressSpriteCollection.Add( new SpriteUI( createped ) );
            }
            
            mProgressSpriteCollection.ForEach((progressSprite, index) =>
            {
                // Sprites beyond ProgressMax, left from an earlier larger count, are hidden
                // instead of removed.
                if (GMRankManager.ProgressMax <= index)
                {
                    progressSprite.SetActive( false );
                    return;
                }

                // The first Progress icons are lit: with Progress 2 and ProgressMax 5, indices 0
                // and 1 get the on sprite and indices 2 to 4 get the off sprite.
                progressSprite
                    .SetSpriteName(index + 1 <= GMRankManager.Progress
                        ? AtlasConst.FrontUI.mission_gm_icon_s_on
                        : AtlasConst.FrontUI.mission_gm_icon_s_off);
                
            });

            mProgressSpriteGrid.Reposition();
            
            // The name is the next rank's base sprite name plus an "on" or "off" suffix, and it is
            // "on" only when Progress equals ProgressMax.
            mPromotionTitleSprite.SetSpriteName( nextRank.PromotionTitleSpriteName + ( GMRankManager.Progress == GMRankManager.ProgressMax ? "on" : "off" ) );
            mPromotionTitleBase.SetSpriteName( GMRankManager.Progress == GMRankManager.ProgressMax ? AtlasConst.FrontUI.mission_gm_icon_on : AtlasConst.FrontUI.mission_gm_icon_off );
            mTitleNameSprite.SetSpriteName( nowRank.TitleName );

            // Called last so that the dialog opens with the values just set.
            base.Open();
        }
    }
}
