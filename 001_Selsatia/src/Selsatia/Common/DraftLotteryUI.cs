/*
 * Plays the draft lottery animation for one contested member. Init loads three LWF animations and
 * the rival character textures, then binds them into the animations as program objects. PlayStart
 * queues the wait, lottery, result and end steps, which mSingleTask runs one after another. A step
 * finishes when an LWF end event fires or, through mReleasedOnce, when the background button is
 * tapped, and AddTask lets whichever comes first complete the step only once. Init must report
 * completion before PlayStart runs, because the steps index mCharaImgList and rely on the bound
 * objects and sound events.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common.Users;
using Selsatia.Common.Settings;
using Selsatia.Manager;
using System.Collections.Generic;
using Selsatia.Scenes.DraftResult;


namespace Selsatia.Common
{
    /// <summary>
    /// ドラフト抽選
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class DraftLotteryUI : CachableMonoBehaviour
    {
        /// <summary>
        /// Instance-name pattern inside mInstanceLwf, filled with a 1-based slot number, so slot 0
        /// becomes "chara_1".
        /// </summary>
        private const string INSTANCE_NAME_CHARA_FORMAT = "chara_{0}";


        #region SerializeFields
        /// <summary>
        /// 抽選キャラ
        /// </summary>
        [SerializeField]
        private DraftLotteryInstance mInstanceLwf;
        /// <summary>
        /// 選手情報
        /// </summary>
        [SerializeField]
        private Scenes.DraftResult.MemberInfoUI mMemberInfoUI;
        /// <summary>
        /// テロップ（テキスト）
        /// </summary>
        [SerializeField]
        private DraftLotteryTelop mTelopLwf;
        /// <summary>
        /// 自分キャラ
        /// </summary>
        [SerializeField]
        private DraftMyCharacter mMyCharaLwf;
        /// <summary>
        /// アクターのイメージの親
        /// </summary>
        [SerializeField]
        private GameObject mCharaImgParent;
        /// <summary>
        /// アクターのイメージのPrefab
        /// </summary>
        [SerializeField]
        private GameObject mCharaImgPrefab;
        /// <summary>
        /// TEAMパネル
        /// </summary>
        [SerializeField]
        private List<TeamInfoUI> mTeamInfoUIList;
        #endregion

        #region GameObjects
        /// <summary>
        /// 背景の空ボタン
        /// </summary>
        [SerializeField]
        private ButtonUI mBackgroundUI;
        #endregion

        /// <summary>
        /// アクターのイメージ
        /// </summary>
        private readonly List<TextureUI> mCharaImgList = new List<TextureUI>();
        /// <summary>
        /// Runs the queued lottery steps in order; PlayStart clears it so each lottery starts from
        /// its first step.
        /// </summary>
        private readonly SingleTask mSingleTask = new SingleTask();

        /// <summary>
        /// Handler for the next background tap. The tap handler swaps it back to an empty action
        /// before calling it, so each assignment fires at most once.
        /// </summary>
        private event System.Action mReleasedOnce = () => { };

        #region UnityMethods

        /// <summary>
        /// Team panels and member info stay hidden until StartLotteryWait fills and shows them.
        /// </summary>
        private void Awake()
        {
            mTeamInfoUIList.ForEach(c => c.SetActive(false));
            mMemberInfoUI.SetActive(false);
        }

        #endregion

        #region PublicMethods

        public void Init(System.Action onCompleted = null)
        {
            mBackgroundUI.mReleased += () =>
            {
                // The reset comes before the call, so a handler that assigns a new mReleasedOnce
                // from inside the callback keeps it instead of having it wiped.
                var released = mReleasedOnce;
                mReleasedOnce = () => { };
                released.Call();
            };

            // Destroys images left from an earlier Init before building a fresh set of
            // LotteryCharaNum images.
            mCharaImgList.ForEach(c => c.GameObject.DestroyIfNotNull());
            mCharaImgList.Clear();
            for (var i = 0; i < DraftResultSettings.LotteryCharaNum; ++i)
            {
                var clone = SydeRel.GameObjectUtils.Instantiate(mCharaImgPrefab);
                var ui = new TextureUI(clone);
                ui.Depth = DraftResultSettings.LotteryCharaNum - i;
                clone.SafeSetParent(mCharaImgParent);
                clone.SetLocalPositionX(1024f);
                mCharaImgList.Add(new TextureUI(clone));
            }

            // 選手情報
            mMemberInfoUI.SetLocalPositionX(1024f);

            // Collects the three LWF loads plus one texture load per rival slot; the Play callback
            // runs once every added task has called OnEnded.
            var multiTask = new MultiTask();

            multiTask.Add(OnEnded => mInstanceLwf.Load(OnEnded));
            multiTask.Add(OnEnded => mTelopLwf.Load(OnEnded));
            multiTask.Add(OnEnded => mMyCharaLwf.Load(OnEnded));

            // The second argument is the literal "{0}", so path keeps a placeholder that the
            // FormatWith for each texture below fills with that texture's name.
            var path = DraftResultSettings.TexturePathFormat.FormatWith(DraftResultSettings.CharaImgFolderName, "{0}");
            // Loads LotteryCharaNum - 1 textures, one per rival slot; the player's own slot uses
            // mMyCharaLwf instead of a texture.
            for (int i = (DraftResultSettings.LotteryCharaNum - 1), index = 0; index < i; ++index)
            {
                // Copy of the loop counter, so each load callback writes to its own image instead
                // of the counter's final value.
                var texIndex = index;
                var texFormat = path.FormatWith(DraftResultSettings.LotteryCharaTextureList[index]);
                multiTask.Add(OnEnded =>
                    TextureManager.Load(texFormat, texture =>
                    {
                        mCharaImgList[texIndex].SetTextureAndSnap(texture);
                        OnEnded.Call();
                    }));
            }

            multiTask.Play(() =>
            {
                // Slot 0 is the player's character and slot n maps to image n - 1. With
                // LotteryCharaNum 4, chara_1 gets mMyCharaLwf and chara_2 to chara_4 get images 0
                // to 2.
                for (var index = 0; index < DraftResultSettings.LotteryCharaNum; ++index)
                {
                    var plusIndex = index + 1;
                    if (index == 0)
                    {
                        mInstanceLwf.SetProgramObjectConstructor(INSTANCE_NAME_CHARA_FORMAT.FormatWith(plusIndex),
                            mMyCharaLwf.GameObject);
                    }
                    else
                    {
                        mInstanceLwf.SetProgramObjectConstructor(INSTANCE_NAME_CHARA_FORMAT.FormatWith(plusIndex),
                            mCharaImgList[index - 1]);
                    }
                }

                // 背景はボタンで制御れる
                mInstanceLwf.SetProgramObjectConstructor(DraftLotteryInstance.INSTANCE_NAME_INSTANCE_BG, mBackgroundUI);

                // 演出抜けの制御をLwfに持たせる
                mTelopLwf.IsDisabledProgramObjAlpha = true;

                // インスタンス名は命名規則上アウトなので直接GameObjectを渡す
                mTelopLwf.SetProgramObjectConstructor(DraftLotteryTelop.INSTANCE_NAME_PLAYERCARD, mMemberInfoUI.gameObject);

                // The box sound fades out the draft BGM; StartEnd and StartLastEnd start it again.
                mTelopLwf.mBoxSoundEvent += () =>
                {
                    SoundManager.FadeOutBgm(BGM_TYPE.DRAFT, 0f, 1f, null);
                };

                mInstanceLwf.mZoomSound1Event += () =>
                {
                    SoundManager.PlaySe(SE_TYPE.DRAFT_ZOOM);
                };
                mInstanceLwf.mZoomSound2Event += () =>
                {
                    SoundManager.PlaySe(SE_TYPE.DRAFT_ZOOM);
                };
                mInstanceLwf.mZoomSound3Event += () =>
                {
                    SoundManager.PlaySe(SE_TYPE.DRAFT_ZOOM);
                };

                // Reports readiness only after all loads and bindings are done, so PlayStart can
                // safely follow.
                onCompleted.Call();
            });
        }

        /// <summary>
        /// Builds the step queue for one lottery: wait, lottery and result, then the final end with
        /// the warehouse button when isLast, otherwise the normal end. onCompleted runs after the
        /// last step.
        /// </summary>
        public void PlayStart(DraftLotteryData lotteryData, bool isLast, System.Action onCompleted)
        {
            mSingleTask.Clear();

            AddTask(StartLotteryWait, lotteryData);
            AddTask(StartLottery, lotteryData);
            AddTask(StartLotteryResult, lotteryData);
            if (isLast)
            {
                AddTask(StartLastEnd, lotteryData);
            }
            else
            {
                AddTask(StartEnd, lotteryData);
            }

            mSingleTask.Play(onCompleted);
        }

        #endregion

        /// <summary>
        /// Wraps a step so its completion callback reaches OnEnded only on the first call.
        /// StartLottery and StartLotteryResult give the same onCompleted to both the background tap
        /// and the LWF end event; without the guard, a tap followed by the end event would move the
        /// queue forward twice.
        /// </summary>
        private void AddTask(System.Action<DraftLotteryData, System.Action> act, DraftLotteryData data)
        {
            var isEnd = false;
            mSingleTask.Add(OnEnded =>
            {
                act.Call(data, () =>
                {
                    if (!isEnd)
                    {
                        isEnd = true;
                        OnEnded.Call();
                    }
                });
            });
        }

        /// <summary>
        /// Image i is shown when i is below OtherTeamCount; for example, OtherTeamCount 2 shows
        /// images 0 and 1. A team panel is shown for each entry of TeamDataList, so PercentList
        /// needs at least as many entries.
        /// </summary>
        private void StartLotteryWait(DraftLotteryData lotteryData, System.Action onCompleted)
        {
            mMemberInfoUI.SetActive(true);
            var otherTeamCount = lotteryData.OtherTeamCount;
            for (int i = 0; i < DraftResultSettings.LotteryCharaNum; ++i)
            {
                mCharaImgList[i].SetActiveIfNotNull(otherTeamCount > i);
            }

            var teamCount = lotteryData.TeamDataList.Count;
            for (int i = 0; i < DraftResultSettings.LotteryCharaNum; ++i)
            {
                var isActive = teamCount > i;
                mTeamInfoUIList[i].SetActive(isActive);
                if (isActive)
                {
                    var c = mTeamInfoUIList[i];
                    var isMyTeam = (i == lotteryData.MyTeamIndex);
                    c.UpdateUI(lotteryData.TeamDataList[i],
                        lotteryData.PercentList[i],
                        isMyTeam);
                }
            }

            mMemberInfoUI.UpdateUI(lotteryData.MemberData);

            // 待ってる間に戻ると演出が詰まるので
            mReleasedOnce = () => { };
            // The step waits for the opening animation to end and then for a background tap; in
            // skip mode it moves on right away.
            mInstanceLwf.mEndEventOnce = () =>
            {
                // skipのときはすぐに次へ進む
                if (TutorialMessageUI.IsSkip)
                {
                    onCompleted.Call();
                    return;
                }
                mReleasedOnce = onCompleted;
            };

            // IsEven and IsSingle pick the matching labels in the instance and telop animations.
            var isEven = lotteryData.IsEven;
            var labelName = isEven ? DraftLotteryInstance.LABEL_EVEN_PLAYERDETAIL_START : DraftLotteryInstance.LABEL_ODD_PLAYERDETAIL_START;
            mInstanceLwf.Play(labelName);

            mMyCharaLwf.LabelPlayerDetailStart();

            var isSingle = lotteryData.IsSingle;
            labelName = isSingle ? DraftLotteryTelop.LABEL_SINGLE_START : DraftLotteryTelop.LABEL_MULTI_START;
            mTelopLwf.Play(labelName);
        }

        /// <summary>
        /// A single-team lottery has no drawing animation, so this step completes at once.
        /// </summary>
        private void StartLottery(DraftLotteryData data, System.Action onCompleted)
        {
            if (data.IsSingle)
            {
                onCompleted.Call();
                return;
            }

            var isEven = data.IsEven;
            var labelName = string.Empty;

            // チュートリアルが終わっていないのであれば待った演出にいかない
            if (MngTutorialInfo.IsEnd)
            {
                mReleasedOnce = onCompleted;
            }
            // The animation's end always completes the step; after the tutorial a tap can complete
            // it earlier, and AddTask drops whichever signal arrives second.
            mInstanceLwf.mEndEventOnce = onCompleted;

            labelName = isEven ? DraftLotteryInstance.LABEL_EVEN_START : DraftLotteryInstance.LABEL_ODD_START;
            mInstanceLwf.Play(labelName);

            mMyCharaLwf.LabelStart();

            mTelopLwf.LabelStart();
        }

        /// <summary>
        /// When the member is acquired, the step ends at the animation's end or, after the
        /// tutorial, on an earlier tap. When it is not acquired, the tap handler is armed only once
        /// the animation ends, so the player watches it fully and then taps.
        /// </summary>
        private void StartLotteryResult(DraftLotteryData data, System.Action onCompleted)
        {
            if (data.IsAcquired)
            {
                // チュートリアルが終わっていないのであれば待った演出にいかない
                if (MngTutorialInfo.IsEnd)
                {
                    mReleasedOnce = onCompleted;
                }
                mInstanceLwf.mEndEventOnce = onCompleted;
            }
            else
            {
                mInstanceLwf.mEndEventOnce = () => mReleasedOnce = onCompleted;
            }

            var labelName =
                (data.IsAcquired) ? DraftLotteryInstance.LABEL_GET_START : DraftLotteryInstance.LABEL_SHAME_START;
            mInstanceLwf.Play(labelName);

            labelName = (data.IsAcquired) ? DraftMyCharacter.LABEL_GET_START : DraftMyCharacter.LABEL_SHAME_START;

            data.PlayJingle();
            mMyCharaLwf.Play(labelName);

            labelName =
                (data.IsAcquired) ? DraftLotteryTelop.LABEL_GET_START : DraftLotteryTelop.LABEL_SHAME_START;
            mTelopLwf.Play(labelName);
        }

        /// <summary>
        /// Restarts the draft BGM that the box sound faded out. When the member was acquired, the
        /// step ends only when the MemberAcquiredUI dialog calls back.
        /// </summary>
        private void StartEnd(DraftLotteryData data, System.Action onCompleted)
        {
            SoundManager.PlayBgm(BGM_TYPE.DRAFT);

            if (!data.IsAcquired)
            {
                onCompleted.Call();
                return;
            }
            MemberAcquiredUI.Open(data.MemberData, onCompleted);
        }

        /// <summary>
        /// Same as StartEnd, but for the final lottery: the acquired dialog adds a warehouse
        /// button, and during the LOTTERY_DRAFT_1 tutorial a KPI step is sent.
        /// </summary>
        private void StartLastEnd(DraftLotteryData data, System.Action onCompleted)
        {
            SoundManager.PlayBgm(BGM_TYPE.DRAFT);

            if (!data.IsAcquired)
            {
                onCompleted.Call();
                return;
            }
            MemberAcquiredUI.OpenWithWarehouseButton(data.MemberData, onCompleted);
            if (MngTutorialInfo.Id == TUTORIAL_ID.LOTTERY_DRAFT_1)
            {
                MngKPI.SendStep(KPI_STEP_ID.DRAFT_LOTTERY_1, string.Empty, string.Empty, string.Empty, string.Empty, null);
            }
        }

        private void SetActiveIfNotNull(bool isActive)
        {
            gameObject.SetActiveIfNotNull(isActive);
        }
    }
}
