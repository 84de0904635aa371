/*
 * Runs the gacha lottery animation. Init loads the animation assets through a MultiTask, creates
 * one character image per configured slot and hides the object. PlayStart then queues eight steps
 * on a SingleTask, so each step starts only after the previous one reports completion. The steps
 * drive the shared lottery instance, the telop and the rarity-change effects through one-shot
 * events, and they use iTween value tweens as fades and as plain timers. A background tap runs
 * mReleasedOnce, which every step resets, so a tap only acts on what the current step registered.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Settings;
using Selsatia.Manager;
using UnityEngine;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class GachaLotteryUI : CachableMonoBehaviour
    {
        /// <summary>
        /// Program object name for a slot; the first image binds to "chara_1" because slots are
        /// numbered from 1.
        /// </summary>
        const string INSTANCE_NAME_CHARA_FORMAT = "chara_{0}";

        const float ENABLED_ALPHA = 1.0f;

        const float DISABLED_ALPHA = 0.0f;

        /// <summary>
        /// 抽選インスタンス
        /// </summary>
        [SerializeField]
        private GachaLotteryInstance mInstanceLwf = null;

        /// <summary>
        /// テロップ
        /// </summary>
        [SerializeField]
        private GachaLotteryTelop mTelopLwf = null;

        /// <summary>
        /// キャラ画像の親
        /// </summary>
        [SerializeField]
        private GameObject mCharaImgParent = null;

        /// <summary>
        /// キャラ画像プレハブ
        /// </summary>
        [SerializeField]
        private GameObject mCharaImgPrefab = null;

        /// <summary>
        /// 背景
        /// </summary>
        [SerializeField]
        private ButtonUI mBackgroundUI = null;

        /// <summary>
        /// 白のフェード
        /// </summary>
        [SerializeField]
        private TextureUI mWhiteFade = null;

        /// <summary>
        /// レアリティ変更演出リスト
        /// </summary>
        [SerializeField]
        private List<GachaRarityChange> mRarityChangeLwfList = null;

        /// <summary>
        /// 画像リスト
        /// </summary>
        private readonly List<TextureUI> mCharaImgList = new List<TextureUI>();

        /// <summary>
        /// 逐次実行クラス
        /// </summary>
        private readonly SingleTask mSingleTask = new SingleTask();

        /// <summary>
        /// 一度のみ押した時の処理
        /// </summary>
        private Action mReleasedOnce = () => { };

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init(Action onCompleted = null)
        {
            // 選択時の処理
            mBackgroundUI.mReleased += () =>
            {
                // The action is swapped out before it runs, so a second tap, or a tap during the
                // call, finds only the empty action; each registered batch runs at most once.
                var action = mReleasedOnce;
                mReleasedOnce = () => { };
                action.Call();
            };

            // マルチタスク準備
            var multiTask = new MultiTask();
            // Each asset load gets the MultiTask's completion callback to report when it has
            // finished.
            multiTask.Add(OnEnded => { mInstanceLwf.Load(OnEnded); });
            multiTask.Add(OnEnded => { mTelopLwf.Load(OnEnded); });
            mRarityChangeLwfList.ForEach(lwf =>
            {
                multiTask.Add(OnEnded => { lwf.Load(OnEnded); });
            });

            // 削除
            mCharaImgList.ForEach(c => c.GameObject.DestroyIfNotNull());
            mCharaImgList.Clear();

            // 読み込み開始
            multiTask.Play(() =>
            {
                mInstanceLwf.IsDisabledProgramObjAlpha = true;
                for (int i = 0; i < GachaSettings.LotteryCharaNum; i++)
                {
                    // The slot count comes from settings, not from the draw data; later steps
                    // index images by member position, so they expect no more members than slots.
                    var instance = GameObjectUtils.Instantiate(mCharaImgPrefab);
                    var texture = new TextureUI(instance);
                    instance.SafeSetParent(mCharaImgParent);
                    var index = i + 1;
                    // Binds this image to the animation's numbered program object for the slot.
                    mInstanceLwf.SetProgramObjectConstructor(INSTANCE_NAME_CHARA_FORMAT.FormatWith(index), texture);
                    mCharaImgList.Add(new TextureUI(instance));
                }

                // The background button is bound to the animation's background object; its taps
                // feed mReleasedOnce.
                mInstanceLwf.SetProgramObjectConstructor(GachaLotteryInstance.INSTANCE_NAME_INSTANCE_BG, mBackgroundUI);

                onCompleted.Call();
            });

            // The whole UI stays hidden until PlayStart shows it.
            SetActiveIfNotNull(false);
        }

        /// <summary>
        /// 再生開始
        /// </summary>
        public void PlayStart(List<GachaLotteryData> memberDatas, Action onCompleted)
        {
            // Drops steps queued by any earlier run before queueing a new sequence.
            mSingleTask.Clear();

            // Only the first two steps get this shuffled copy; the later steps get the caller's
            // list in its original order.
            var dataList = memberDatas.ToList();
            dataList.Shuffle();

            SetActiveIfNotNull(true);
            mCharaImgList.ForEach(c => c.SetActiveIfNotNull(false));
            mBackgroundUI.SetActiveIfNotNull(false);
            mWhiteFade.SetActiveIfNotNull(false);

            AddTask(StartTrial, dataList);
            AddTask(StartFadeDummy, dataList);
            AddTask(StartCentering, memberDatas);
            AddTask(StartCutIn, memberDatas);
            AddTask(StartFadeOutOtherChara, memberDatas);
            AddTask(StartChangeCharaRarity, memberDatas);
            AddTask(StartFadeInOtherChara, memberDatas);
            AddTask(StartEnd, memberDatas);
            mSingleTask.Play(() => { onCompleted.Call(); });
        }

        /// <summary>
        /// タスク追加
        /// </summary>
        private void AddTask(Action<List<GachaLotteryData>, Action> act, List<GachaLotteryData> data)
        {
            // 一回呼び出しを保証
            var isEnd = false;

            // 逐次で処理を実行
            mSingleTask.Add(OnEnded =>
            {
                // Only the first completion call from a step advances the queue. StartFadeDummy,
                // for example, can call onEnded both from a tap and from its timer.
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
        /// 試行開始
        /// </summary>
        private void StartTrial(List<GachaLotteryData> memberDatas, Action onEnded = null)
        {
            // Clears tap actions left over from an earlier step, so a tap does nothing during the
            // trial.
            mReleasedOnce = () => { };

            // 画像読み込みを開始するが、表示は後
            for (int i = 0; i < memberDatas.Count; i++)
            {
                var image = mCharaImgList[i];
                var path = memberDatas[i].ToBeforeTexturePath();
                // Images start fully opaque, but they stay inactive until the start event below
                // shows them.
                image.SetAlphaIfNotNull(ENABLED_ALPHA);
                TextureManager.Load(path, image.SetTextureAndSnap);
            }

            // 表示通知でキャラを表示
            mInstanceLwf.mStartEventOnce += () =>
            {
                // Depth counts down by slot; with 5 slots the images get depths 5, 4, 3, 2, 1.
                mCharaImgList.ForEach((c, index) => c.Depth = GachaSettings.LotteryCharaNum - index);
                mCharaImgList.ForEach(c => c.SetActiveIfNotNull(true));
                mBackgroundUI.SetActiveIfNotNull(true);
            };

            // ジングルを鳴らす
            CoroutineUtils.CallWaitForSeconds(GachaSettings.TrialStartJingleTime, () =>
            {
                // nullチェック
                if (this == null)
                {
                    // Unity's overloaded null check is true once this component is destroyed, so
                    // the delayed jingle is skipped if the UI is gone.
                    return;
                }

                SoundManager.PlaySe(JINGLE_TYPE.TRIAL_START);
            });

            // 演出の終了通知（キャラの終了イベントで通知している）
            mInstanceLwf.mCharacterDeleteEventOnce += () => onEnded.Call();

            // 試行の演出開始
            mInstanceLwf.LabelStart();
        }

        /// <summary>
        /// ダミーのフェード開始
        /// </summary>
        private void StartFadeDummy(List<GachaLotteryData> memberDatas, Action onEnded = null)
        {
            var minTimeSec = GachaSettings.LotteryFadeTimeSec;
            var lotteryTime = GachaSettings.LotteryMaxDelayTimeSec - GachaSettings.LotteryMinDelayTimeSec;
            var easeType = GachaSettings.LotteryFadeEaseType;

            mReleasedOnce = () => { };
            for (int i = 0; i < memberDatas.Count; i++)
            {
                bool isDummy = memberDatas[i].IsDummy;
                if (mCharaImgList.Count > i && isDummy)
                {
                    var objImgUI = mCharaImgList[i];

                    // ディレイをつける
                    var rand = RandomUtils.Value;
                    // Each dummy starts fading after a random delay. With min 0.5, max 2.0 and a
                    // random value of 0.4, the delay is 1.5 × 0.4 + 0.5 = 1.1 seconds.
                    var delay = lotteryTime * rand + GachaSettings.LotteryMinDelayTimeSec;
                    objImgUI.iTweenValueTo(ENABLED_ALPHA, DISABLED_ALPHA, minTimeSec, delay, easeType, value => objImgUI.Alpha = value);

                    // 一度だけ
                    mReleasedOnce += () =>
                    {
                        // A tap cancels this dummy's fade and hides it at once.
                        objImgUI.iTweenRemove();
                        objImgUI.SetAlphaIfNotNull(DISABLED_ALPHA);
                    };
                }
            }

            // どこか選択時に削除
            mReleasedOnce += () =>
            {
                // The same tap also stops the timer tween and ends the step early.
                gameObject.iTweenRemove();
                onEnded.Call();
            };

            var timeSec = minTimeSec + GachaSettings.LotteryMaxDelayTimeSec;
            // This 0-to-0 tween on the GameObject only acts as a timer. It lasts the fade time
            // plus the longest delay, so it ends once the latest dummy fade can have finished.
            gameObject.iTweenValueTo(0.0f, 0.0f, timeSec, easeType, null, onEnded);
        }

        /// <summary>
        /// センター演出開始
        /// </summary>
        private void StartCentering(List<GachaLotteryData> memberDatas, Action onEnded = null)
        {
            // Taps do nothing during centering.
            mReleasedOnce = () => { };

            // 設定まで完了
            mInstanceLwf.mCharaCenteringEventOnce += () =>
            {
                // 白のフェードを有効
                mWhiteFade.SetActiveIfNotNull(true);
                mWhiteFade.SetAlphaIfNotNull(GachaSettings.WhiteFadeAlpha);

                // Depthを洗いなおす
                mCharaImgList.ForEach((c, index) => c.Depth = GachaSettings.LotteryCharaNum + index);

                // Inside the centering event, the depth order is reversed (5 slots give 5 to 9).
                // Dummies become invisible, and each real member's before-texture is reloaded into
                // its slot from memberDatas in the caller's order.
                for (int i = 0; i < memberDatas.Count; i++)
                {
                    bool isDummy = memberDatas[i].IsDummy;

                    // キャラを変える
                    var image = mCharaImgList[i];
                    var alpha = (isDummy) ? DISABLED_ALPHA : ENABLED_ALPHA;
                    image.SetAlphaIfNotNull(alpha);
                    if (!isDummy)
                    {
                        var path = memberDatas[i].ToBeforeTexturePath();
                        TextureManager.Load(path, image.SetTextureAndSnap);
                    }
                }
            };

            // カットイン開始
            mInstanceLwf.mCutInStartEventOnce += () => onEnded.Call();

            // センタリング演出開始
            mInstanceLwf.LabelCharacterSet();
        }

        /// <summary>
        /// カットイン開始
        /// </summary>
        private void StartCutIn(List<GachaLotteryData> memberDatas, Action onEnded = null)
        {
            mReleasedOnce = () => { };

            // 一人でも変化していれば実施
            if (!memberDatas.Any(c => c.IsChange))
            {
                // With no changed member the cut-in is skipped and the step ends at once. The next
                // three steps use the same early exit.
                onEnded.Call();
                return;
            }

            // Completion comes from the telop's end event, which is registered before any label
            // starts it.
            mTelopLwf.mEndEventOnce += () => onEnded.Call();

            // 変化するメンバーがいるかどうか
            var isChangePitcher = memberDatas.Any(c => c.IsPitcher && c.IsChange && !c.IsDummy);
            var isChangeBatter = memberDatas.Any(c => !c.IsPitcher && c.IsChange && !c.IsDummy);
            // Dummies are ignored here. A changed pitcher together with a changed batter plays the
            // combined telop.
            if (isChangePitcher && isChangeBatter)
            {
                mTelopLwf.LabelAll();
                return;
            }

            if (isChangePitcher)
            {
                mTelopLwf.LabelPitcer();
                return;
            }

            // Reached for a batter-only change, and also when every changed member is a dummy.
            mTelopLwf.LabelBatter();
        }

        /// <summary>
        /// 対象キャラ以外のフェードアウト
        /// </summary>
        private void StartFadeOutOtherChara(List<GachaLotteryData> memberDatas, Action onEnded = null)
        {
            mReleasedOnce = () => { };

            // 一人でも変化していれば実施
            if (!memberDatas.Any(c => c.IsChange))
            {
                onEnded.Call();
                return;
            }

            var timeSec = GachaSettings.LotteryFadeTimeSec;
            var ease = GachaSettings.LotteryFadeEaseType;

            for (int i = 0; i < memberDatas.Count; i++)
            {
                // 変化キャラは変更
                if (!memberDatas[i].IsChange)
                {
                    // Only unchanged real members fade out, so changed members stay visible for
                    // the rarity effect.
                    if (!memberDatas[i].IsDummy)
                    {
                        var image = mCharaImgList[i];
                        image.iTweenValueTo(ENABLED_ALPHA, DISABLED_ALPHA, timeSec, 0.0f, ease, value => image.Alpha = value);
                    }
                }
            }

            // This timer tween lasts one fade time, so the step ends as the fades finish.
            gameObject.iTweenValueTo(0.0f, 0.0f, timeSec, ease, null, onEnded);
        }

        /// <summary>
        /// キャラのレア度を変更
        /// </summary>
        private void StartChangeCharaRarity(List<GachaLotteryData> memberDatas, Action onEnded = null)
        {
            mReleasedOnce = () => { };

            // 一人でも変化していれば実施
            if (!memberDatas.Any(c => c.IsChange))
            {
                onEnded.Call();
                return;
            }

            // Stays true until the first effect is started; only that first effect's end event
            // ends the step.
            var isEnded = true;

            // ジングル
            SoundManager.PlaySe(JINGLE_TYPE.CHARA_GOLD);

            for (int i = 0; i < memberDatas.Count; i++)
            {
                // 変更キャラ
                var memberData = memberDatas[i];
                // Effects pair with slots by index, so a changed member at an index past the end
                // of the effect list gets no effect.
                if (memberData.IsChange && !memberData.IsDummy && i < mRarityChangeLwfList.Count)
                {
                    var image = mCharaImgList[i];
                    var lwf = mRarityChangeLwfList[i];

                    // 変更
                    lwf.mCharaChangeEventOnce += () =>
                    {
                        // The after-texture loads when the effect signals its change moment, not
                        // when the effect starts.
                        var path = memberData.ToAfterTexturePath();
                        TextureManager.Load(path, image.SetTextureAndSnap);
                    };

                    // 終了イベント
                    if (isEnded)
                    {
                        lwf.mEndEventOnce += () => onEnded.Call();
                        isEnded = false;
                    }

                    // ローカル座標をセット
                    lwf.SetLocalPosition(image.GlobalPosition);

                    // レベルアップ演出開始 
                    lwf.LabelStart();
                }
            }

            // No effect was started, so nothing will report the end.
            if (isEnded)
            {
                onEnded.Call();
            }
        }

        /// <summary>
        /// 対象キャラ以外のフェードイン
        /// </summary>
        private void StartFadeInOtherChara(List<GachaLotteryData> memberDatas, Action onEnded = null)
        {
            mReleasedOnce = () => { };

            // 一人でも変化していれば実施
            if (!memberDatas.Any(c => c.IsChange))
            {
                onEnded.Call();
                return;
            }

            var timeSec = GachaSettings.LotteryFadeTimeSec;
            var ease = GachaSettings.LotteryFadeEaseType;

            for (int i = 0; i < memberDatas.Count; i++)
            {
                if (!memberDatas[i].IsChange)
                {
                    if (!memberDatas[i].IsDummy)
                    {
                        var image = mCharaImgList[i];
                        // This mirrors the fade-out step: the same unchanged real members fade
                        // back in over the same time.
                        image.iTweenValueTo(DISABLED_ALPHA, ENABLED_ALPHA, timeSec, 0.0f, ease, value => image.Alpha = value);
                    }
                }
            }

            // This timer tween ends the step after one fade time.
            gameObject.iTweenValueTo(0.0f, 0.0f, timeSec, ease, null, onEnded);
        }

        /// <summary>
        /// 演出終了
        /// </summary>
        private void StartEnd(List<GachaLotteryData> memberDatas, Action onEnded = null)
        {
            mReleasedOnce = () => { };

            // The end event is registered before the label starts, so the sequence completes when
            // the closing animation ends.
            mInstanceLwf.mEndEventOnce += () => onEnded.Call();
            mInstanceLwf.LabelNormalStart();
        }

        /// <summary>
        /// active状態を指定する。ただしnullではない場合のみ
        /// </summary>
        private void SetActiveIfNotNull(bool isActive)
        {
            gameObject.SetActiveIfNotNull(isActive);
        }
    }
}
