/*
 * Plays the digest's scoring cut-in: two LWF animations, with each team's name, logo and score
 * number bound into named slots of the main one. Load prepares both animations once through
 * mMultiTask. Play fills the team widgets and then queues steps in mSingleTask: the start-in
 * label, a score label with a fixed delay, the point-change label that switches the scoring team's
 * number to AfterScore, and a fade-out. When BeforeScore equals AfterScore, nothing is shown and
 * only a delay runs before onComplated.
 */
using SydeRel;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.Digest
{
    [System.Serializable]
    public class DigestPointEffectUI
    {
        /// <summary>
        /// Widgets for one team; SetInstance hands their GameObjects to the main animation's named
        /// slots.
        /// </summary>
        [System.Serializable]
        public class TeamUI
        {
            [SerializeField]
            public LabelUI TeamNameUI ;
            [SerializeField]
            public TeamLogoUI TeamLogoUI ;
            [SerializeField]
            public NumberSpriteUI NumberSpriteUI ;
        }

        [SerializeField]
        private UIPanel mRoot;

        [SerializeField]
        private Digest_Point mDigestPointLwf;

        [SerializeField]
        private Digest_Point_Front_add mDigestPointFrontLwf;

        [SerializeField]
        private TeamUI mTopTeamUI;

        [SerializeField]
        private TeamUI mBottomTeamUI;

        /// <summary>
        /// Component that runs the NextPlay_Delay and Point_Delay waits, since this class is not a
        /// MonoBehaviour.
        /// </summary>
        [SerializeField]
        private MonoBehaviour mMonobehaviour;

        bool mIsLoad;

        MultiTask mMultiTask = new MultiTask();
        SingleTask mSingleTask = new SingleTask();

        public void Load(System.Action onComplated = null)
        {
            if (mIsLoad)
            {
                onComplated.Call();
                return;
            }
            mIsLoad = true;

            // Clearing first keeps tasks from an earlier use out of this run; onComplated runs
            // when mMultiTask finishes both loads.
            mMultiTask.Clear();
            mMultiTask.Add(
                (onEnded) => mDigestPointLwf.Load(()=>onEnded.Call())
             );
            mMultiTask.Add(
                (onEnded) => mDigestPointFrontLwf.Load(()=>onEnded.Call())
            );

            mMultiTask.Play(()=>onComplated.Call());
        }

        public void Play(DigestDataWithMst digestData,InningData inningData,System.Action onComplated = null)
        {
            // The score did not change, so only the wait runs and no animation plays.
            if(inningData.BeforeScore == inningData.AfterScore)
            {
                mMonobehaviour.CallWaitForSeconds(DigestSettings.NextPlay_Delay,()=>onComplated.Call());
                return;
            }

            SetAlpha(1f);
            bool isTop = inningData.IsTop;

            // The batting team starts at BeforeScore and the other team shows GetInningScore for
            // this inning. Example: in the top of the 7th going from 2 to 4, the left number
            // starts at 2 and becomes 4 when LABEL_PONT_CHANGE1 starts.
            UpdateNumberSpriteUI(mTopTeamUI.NumberSpriteUI,isTop?inningData.BeforeScore:digestData.GetInningScore(true,isTop,inningData.Inning));
            UpdateNumberSpriteUI(mBottomTeamUI.NumberSpriteUI,!isTop?inningData.BeforeScore:digestData.GetInningScore(false,isTop,inningData.Inning));

            UpdateTeamLogoUI(mTopTeamUI.TeamLogoUI,digestData.TopTeamData);
            UpdateTeamLogoUI(mBottomTeamUI.TeamLogoUI,digestData.BottomTeamData);

            UpdateTeamNameUI(mTopTeamUI.TeamNameUI,digestData.TopTeamName);
            UpdateTeamNameUI(mBottomTeamUI.TeamNameUI,digestData.BottomTeamName);

            // The top team goes to the LEFT slots and the bottom team to the RIGHT slots of
            // mDigestPointLwf, before any label plays.
            SetInstance(mTopTeamUI,Digest_Point.INSTANCE_NAME_LEFT_NAME,Digest_Point.INSTANCE_NAME_LEFT_SCORE,Digest_Point.INSTANCE_NAME_LEFT_TEAM);
            SetInstance(mBottomTeamUI,Digest_Point.INSTANCE_NAME_RIGHT_NAME,Digest_Point.INSTANCE_NAME_RIGHT_SCORE,Digest_Point.INSTANCE_NAME_RIGHT_TEAM);

            AddTask(Digest_Point.LABEL_START_IN);

            if(inningData.IsTop)
            {
                AddTask2(Digest_Point.LABEL_SCORE1);
                AddTask(Digest_Point.LABEL_PONT_CHANGE1,()=>
                {
                    ChangeNumberSpriteUI(mTopTeamUI.NumberSpriteUI,inningData.AfterScore);
                    SoundManager.PlaySe(SE_TYPE.COMMON_FLASH);
                });
            }
            else
            {
                AddTask2(Digest_Point.LABEL_SCORE2);
                AddTask(Digest_Point.LABEL_PONT_CHANGE2,()=>
                {
                    ChangeNumberSpriteUI(mBottomTeamUI.NumberSpriteUI,inningData.AfterScore);
                    SoundManager.PlaySe(SE_TYPE.COMMON_FLASH);
                });
            }

            // The fade-out is the last queued step, so onComplated runs only after its alpha tween
            // ends.
            mSingleTask.Add((onEnded) =>FadeOut(onEnded));

            mSingleTask.Play(()=>onComplated.Call());
        }

        void FadeOut(System.Action onEnded = null)
        {
            // The tween runs on the main animation's GameObject and writes the same alpha to both
            // animations and the panel.
            mDigestPointLwf.GameObject.iTweenValueTo(
                DigestSettings.PointFadeOut,
                (value) => SetAlpha(value),
                () => onEnded.Call()
            );
        }

        void SetAlpha(float alpha)
        {
            mDigestPointLwf.SetAlpha(alpha);
            mDigestPointFrontLwf.SetAlpha(alpha);
            mRoot.alpha = alpha;
        }

        /// <summary>
        /// A step built here ends on the main animation's end event; onAct runs right after both
        /// labels start, not when they end.
        /// </summary>
        void AddTask(string label,System.Action onAct = null)
        {
            mSingleTask.Add((onEnded) =>
            {
                mDigestPointLwf.mEndEventOnce += () => onEnded.Call();
                mDigestPointLwf.Play(label);
                mDigestPointFrontLwf.Play(label);
                onAct.Call();
            });
        }

        /// <summary>
        /// Plays the label on the main animation only and moves on after Point_Delay instead of
        /// waiting for an end event.
        /// </summary>
        void AddTask2(string label)
        {
            mSingleTask.Add((onEnded) =>
            {
               mMonobehaviour.CallWaitForSeconds(DigestSettings.Point_Delay,()=>onEnded.Call());
               mDigestPointLwf.Play(label);
            });
        }

        void UpdateNumberSpriteUI(NumberSpriteUI numberSpriteUI,int score)
        {
            // The starting number uses DIGEST_NOT_ADD_SCORE with SetTextForce;
            // ChangeNumberSpriteUI later uses DIGEST_ADD_SCORE with SetText for the new score.
            numberSpriteUI.SetType(NumberSpriteUI.Type.DIGEST_NOT_ADD_SCORE);
            numberSpriteUI.SetTextForce(score);
        }

        void ChangeNumberSpriteUI(NumberSpriteUI numberSpriteUI,int afterScore)
        {
            numberSpriteUI.SetType(NumberSpriteUI.Type.DIGEST_ADD_SCORE);
            numberSpriteUI.SetText(afterScore);
        }

        void UpdateTeamLogoUI(TeamLogoUI teamLogoUI,NewTeamDataWithMst teamData)
        {
            teamLogoUI.SetSpriteAtTeamData(teamData);
        }

        void UpdateTeamNameUI(LabelUI teamNameUI,string teamName)
        {
            teamNameUI.SetText(teamName);
        }

        void SetInstance(TeamUI teamUI,string name,string score,string team)
        {
            mDigestPointLwf.SetProgramObjectConstructor(name,new GameObject[]{teamUI.TeamNameUI.GameObject});
            mDigestPointLwf.SetProgramObjectConstructor(score,new GameObject[]{teamUI.NumberSpriteUI.gameObject});
            mDigestPointLwf.SetProgramObjectConstructor(team,new GameObject[]{teamUI.TeamLogoUI.gameObject});
        }

        public void Dispose()
        {
            mDigestPointLwf.DisposeIfNotNull();
            mDigestPointLwf = null;
            mDigestPointFrontLwf.DisposeIfNotNull();
            mDigestPointFrontLwf = null;
        }

    }
}
