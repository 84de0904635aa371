/*
 * Town character message dialog. Init wires the OK and close buttons and the inner dialog's open
 * and close events, then loads the effect. Each Open fills the name, message, buttons and type
 * from the data, and rebinds which data the button events report. The card overload can slide the
 * character image in along a Bezier path. In that case, Close runs the dialog close and a straight
 * slide back as one task group that receives the callback. mIsSlide and mTween carry that state
 * from Open to Close.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Data;
using DG.Tweening;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// チュートリアルのDialogTownCharacterMessageを親密度、缶詰ガチャで出てくる
    /// キャラクター用に作り直してます
    /// ビュー作成メソッドとかを明示化してます
    /// 機能に応じてビュー作成メソッドを変える感じ
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class DialogTownCharaMessage : CachableMonoBehaviour, ITutorialUI
    {
        #region Serialize Field
        /// <summary>
        /// キャラメッセージダイアログ
        /// </summary>
        [SerializeField]
        private DialogBaseComponent mDialog;

        /// <summary>
        /// 名前用ラベル
        /// </summary>
        [SerializeField]
        private LabelUI mName;

        /// <summary>
        /// キャラアイコン置き場
        /// </summary>
        [SerializeField]
        private SpriteUI mIcon;

        /// <summary>
        /// キャラクターイメージ
        /// </summary>
        [SerializeField]
        private MemberImageUI mTexture;

        /// <summary>
        /// メッセージ用ラベル
        /// </summary>
        [SerializeField]
        private LabelUI mMessage;

        /// <summary>
        /// クローズボタン
        /// </summary>
        [SerializeField]
        private ButtonUI mCloseButton;

        /// <summary>
        /// OKボタン
        /// </summary>
        [SerializeField]
        private LabelButtonUI mOKButton;

        /// <summary>
        /// Marks where the image sits before it slides in. It is shown when there is no slide and
        /// hidden while sliding.
        /// </summary>
        [SerializeField]
        private TextureUI mSlideTarget;

        [SerializeField]
        private Town_Card_Effect mLwf;

        [SerializeField]
        private TownCharacterTypeUI mTypeUI;
        #endregion Serialize Field

        /// <summary>
        /// mStartPosition is the image's local position when it sits over mSlideTarget.
        /// mEndPosition is its resting local position.
        /// </summary>
        private Vector3 mStartPosition;
        private Vector3 mEndPosition;
        /// <summary>
        /// Set by the card Open, and chooses between the sliding and plain close paths.
        /// </summary>
        private bool mIsSlide;
        /// <summary>
        /// The current open or close tween. It is killed when a new Open starts.
        /// </summary>
        private Tween mTween;

        #region Event
        public event Action mStartedOpen = () => { };
        /// <summary>
        /// Rebound on every Open so that the call's data reaches the public button events.
        /// </summary>
        private event Action mReleasedOK = () => { };
        private event Action mReleasedClose = () => { };

        public event Action<TownCharacterBaseData> mReleasedOKButton = (a) => { };
        /// <summary>
        /// Reset after each OK release, so handlers added here run for one release only.
        /// </summary>
        public event Action mReleasedOKButtonOnce = () => { };
        public event Action<TownCharacterBaseData> mReleasedCloseButton = (a) => { };
        #endregion Event

        #region Public Propaty
        public bool IsOpen
        {
            get
            {
                return !this.mDialog.IsClosed;
            }
        }
        #endregion Public Propaty

        #region Monobehaviour Method
        /// <summary>
        /// Offsets the image's default local position by the world gap between the slide target and
        /// the image. For example, a target at x 300, the image at x 100 and a default local x of 0
        /// give a start x of 200. This reads the positions laid out in the prefab before anything
        /// moves the image.
        /// </summary>
        private void Awake()
        {
            // プレハブ時点からスライド先の位置を計算
            mStartPosition = mSlideTarget.GlobalPosition - mTexture.GlobalPosition + mTexture.DefaultLocalPos;
            mEndPosition = mTexture.DefaultLocalPos;
        }
        #endregion Monobehaviour Method

        #region Public Method
        /// <summary>
        /// 初期化
        /// </summary>
        public void Init(Action onEnded = null)
        {
            // OKボタンが押された時処理をする
            mOKButton.mReleased += () =>
            {
                // The once-handlers are swapped out for an empty action before they run, so a
                // handler that subscribes again during the call waits for the next release.
                Action temp = mReleasedOKButtonOnce;

                mReleasedOKButtonOnce = () => { };

                temp.Call();
            };

            // OKボタンが押された時、それとは別で閉じた時の処理
            this.mOKButton.mReleased +=
                () =>
                {
                    // OK also closes the dialog, and the OK data is reported only after closing
                    // finishes.
                    this.Close(() =>
                    {
                        this.mReleasedOK.Call();
                    });
                };

            // キャンセルボタンが押された時に処理
            this.mCloseButton.mReleased += () => this.mReleasedClose.Call();
            // The close button reports its data first and then starts closing, so unlike OK the
            // report does not wait for the close to end.
            this.mCloseButton.mReleased += () => this.Close();

            // ダイアログのイベント関係

            // 開く前に呼方法
            this.mDialog.mStartedOpen += () =>
            {
                // Reset after one call, so subscribers run only at the first opening after they
                // subscribed.
                this.mStartedOpen.Call();
                this.mStartedOpen = () => { };
            };

            // こっちは毎回 呼ばれるやつ
            this.mDialog.mStartedOpen += () =>
            {
                // Runs on every opening and makes this object active.
                this.SetActive(true);
            };

            this.mDialog.mStartedClose += () =>
            {
                // Without a slide, the image hides as soon as closing starts. With a slide, it
                // stays visible for the slide back.
                if(!mIsSlide)
                {
                    this.mTexture.Active = false;
                }
            };

            this.mDialog.mClosed += () =>
            {
                this.mTexture.Active = false;
                // After closing, the image is hidden and the slide target shown again, ready for
                // the next Open.
                this.mSlideTarget.Active = true;
                this.SetActive(false);
            };

            // onEnded is passed on to the effect's Load.
            this.mLwf.Load(onEnded);
        }

        /// <summary>
        /// 開く
        /// </summary>
        public void Open(TownCharacterBaseData townCharaData)
        {
            // Uses the character's own name and shows the sprite icon instead of the card image.
            this.Open(townCharaData, townCharaData.CharaName);

            //チュートリアル演出のため通常開閉のままにしておきます
            this.SetCharacterIcon(townCharaData.ToIconSpriteName());
        }

        private Vector3 GetDefaultPosition(bool isSlide)
        {
            // A slide starts from over the slide target, while a plain open places the image
            // straight at its resting position.
            return isSlide ? this.mStartPosition : this.mEndPosition;
        }

        /// <summary>
        ///  挨拶キャラ用 Open
        ///  位置とか透明度操作してる
        /// </summary>
        /// <param name="townCharaData"></param>
        /// <param name="cardId"></param>
        public void Open(TownCharacterBaseData townCharaData, int cardId, bool isSlide = false)
        {
            mIsSlide = isSlide;
            mSlideTarget.Active = !isSlide;
            // The displayed name comes from the card entry found for cardId, not from the town
            // character data.
            var cardData = ClNewCharacterTable.FindAtCardId(ClNewCharacterTable.Items, cardId);
            this.Open(townCharaData, cardData.FullName);

            this.SetCharacterIcon(cardId);
            // Any old iTween motion is removed before the position is reset.
            mTexture.iTweenRemove();
            var defaultPos = GetDefaultPosition(isSlide);
            mTexture.SetLocalPosition(defaultPos.x, defaultPos.y);

            if(!isSlide)
            {
                // Without a slide, the image stays transparent until the dialog has finished
                // opening, then appears at full alpha.
                mTexture.Alpha = 0;
                this.mDialog.mOpenedOnce += () =>
                {
                    mTexture.Alpha = 1;
                };
                return;
            }

            // The private Open has already killed any previous tween, so only this slide moves the
            // image.
            this.PlayOpenMove();
        }

        private void PlayOpenMove(Action onCompleted = null)
        {
            // Builds a cubic Bezier curve from the start to the end position, with two control
            // points from settings, in local coordinates.
            var p1 = (Vector2)mStartPosition;
            var p2 = TownCharaMessageDialogSettings.OpenMoveControlPoint1;
            var p3 = TownCharaMessageDialogSettings.OpenMoveControlPoint2;
            var p4 = (Vector2)mEndPosition;

            float start = 0;
            float end   = 1;
            float time = TownCharaMessageDialogSettings.OpenMoveDuration;
            float delay = TownCharaMessageDialogSettings.OpenMoveDelay;

            var easeType = TownCharaMessageDialogSettings.OpenMoveEaseType;
            float startRotation = TownCharaMessageDialogSettings.OpenMoveStartRotation;

            Action<float> setter = (value) =>
            {
                var pos = MathfUtils.BezierCurve(p1, p2, p3, p4, value);
                mTexture.SetLocalPosition(pos);

                // Rotation falls linearly to zero over the same progress. For example, a start
                // rotation of 20 at progress 0.25 gives 15.
                var rotation = Mathf.Lerp(startRotation, 0, value);
                mTexture.SetLocalEulerAngleZ(rotation);
            };

            mTween = DOTween.To((value) => setter(value), start, end, time)
                .SetDelay(delay)
                .SetEase(easeType)
                .OnComplete(() =>
                    {
                        // Snaps to the exact resting position and rotation, then starts the effect
                        // label and the callback.
                        setter(1);
                        this.mLwf.LabelStart();
                        onCompleted.Call();
                    });
        }

        private void PlayCloseMove(Action onCompleted = null)
        {
            var p1 = (Vector2)mEndPosition;
            var p4 = (Vector2)mStartPosition;

            float start = 0;
            float end = 1;
            // The slide lasts at least as long as the common close time. For example, 0.2 from
            // settings and a common close time of 0.3 give 0.3.
            float time = Mathf.Max(TownCharaMessageDialogSettings.CloseMoveDuration, CommonSettings.CloseTime);
            float delay = TownCharaMessageDialogSettings.CloseMoveDelay;

            var easeType = TownCharaMessageDialogSettings.CloseMoveEaseType;

            Action<float> setter = (value) =>
            {
                // A straight line back from the resting position to the start position, with no
                // rotation.
                var x = Mathf.Lerp(p1.x, p4.x, value);
                var y = Mathf.Lerp(p1.y, p4.y, value);

                mTexture.SetLocalPosition(x, y);
            };

            mTween = DOTween.To((value) => setter(value), start, end, time)
                .SetDelay(delay)
                .SetEase(easeType)
                .OnComplete(() =>
                {
                    setter(1);
                    onCompleted.Call();
                });
        }

        /// <summary>
        /// Open時　遷移とか表示とか
        /// </summary>
        /// <param name="data"></param>
        /// <param name="charaName"></param>
        private void Open(TownCharacterBaseData data, string charaName)
        {
            // Stops a running slide so it cannot keep moving the image after the new content is
            // set.
            if (mTween != null)
            {
                mTween.Kill();
                mTween = null;
            }

            // ダイアログを開く前に見えるようにする
            this.SetActive(true);
            this.mDialog.Open();

            // キャラ名表示
            this.mName.SetText(charaName);

            // メッセージ表示
            var text = data.TalkMessageData.Message;
            var colorTag = TownCharaMessageDialogSettings.DefaultColorTag;
            // Keywords in the message are replaced before the color tag from settings is put in
            // front.
            text = AdventureUtils.ReplaceKeyword(text);
            this.mMessage.SetText(colorTag + text);
            // 遷移元ごとにボタンの表示・非表示を決める
            ChangeActiveButton(data.TalkMessageData.SceneType);
            SetOKButtonText(data.TalkMessageData.SceneType);

            // ボタンからReleasedイベントを実行できるようにする
            this.mReleasedOK =
                () => this.mReleasedOKButton.Call(data);

            // Both events are rebound on each Open, so the button events always report the data
            // from the latest Open.
            this.mReleasedClose =
                () => this.mReleasedCloseButton.Call(data);

            mTypeUI.SetDispFromData(data);
        }

        public void Close(Action onClosed = null)
        {
            if(mIsSlide)
            {
                // In slide mode, the dialog close and the slide back are added as two tasks to one
                // MultiTask, which is given onClosed.
                var task = new MultiTask();
                task.Add(onEnded => this.mDialog.Close(onEnded));
                task.Add(onEnded => this.PlayCloseMove(onEnded));
                task.Play(onClosed);
            }
            else
            {
                this.mDialog.Close(onClosed);
            }
        }

        /// <summary>
        /// キャラアイコンを設定する
        /// </summary>
        /// <param name="cardId"></param>
        private void SetCharacterIcon(int cardId)
        {
            // These two setters switch between the card image and the sprite icon, turning one on
            // and the other off.
            this.mIcon.Active = false;
            this.mTexture.Active = true;
            this.mTexture.SetCardId(cardId);
        }

        private void SetCharacterIcon(string spriteName)
        {
            this.mTexture.Active = false;
            this.mIcon.Active = true;
            this.mIcon.SetSpriteName(spriteName);
        }

        /// <summary>
        /// OKボタンのテキストを設定
        /// </summary>
        /// <param name="sceneType"></param>
        public void SetOKButtonText(TOWN_CHARA_MESSAGE_SCENE_TYPE sceneType)
        {
            // The label text comes from the scene type, so it changes with each Open.
            this.mOKButton.SetText(sceneType.ToButtonName());
        }

        /// <summary>
        /// ボタン表示の切り替え
        /// </summary>
        /// <param name="sceneType"></param>
        private void ChangeActiveButton(TOWN_CHARA_MESSAGE_SCENE_TYPE sceneType)
        {
            // 遷移先によって表示をOFFにしましょう
            bool isActiveOKButton = sceneType != TOWN_CHARA_MESSAGE_SCENE_TYPE.NONE;

            // The OK button is hidden only for NONE.
            mOKButton.Active = isActiveOKButton;

            // 種別によってはボタンを広げる
            var buttonWidth = sceneType == TOWN_CHARA_MESSAGE_SCENE_TYPE.Reaction_Eat ? this.mOKButton.DefaultWidth * 1.8f : this.mOKButton.DefaultWidth;
            // Reaction_Eat widens the OK button to 1.8 times its default width. For example, 200
            // becomes 360, and the result is truncated to an int.
            mOKButton.Width = (int)buttonWidth;

            // 移動先があるなら
            if (isActiveOKButton)
            {
                // Both buttons go back to their default spots, undoing any centring from an
                // earlier NONE call.
                mCloseButton.SetLocalPosition(mCloseButton.DefaultLocalPos.x, mCloseButton.DefaultLocalPos.y);
                mOKButton.SetLocalPosition(mOKButton.DefaultLocalPos.x, mOKButton.DefaultLocalPos.y);
                return;
            }
            // どこにも移動しないなら
            // 真ん中にずらして表示
            var posX = Mathf.Lerp(mCloseButton.DefaultLocalPos.x, mOKButton.DefaultLocalPos.x, 0.5f);
            var posY = Mathf.Lerp(mCloseButton.DefaultLocalPos.y, mOKButton.DefaultLocalPos.y, 0.5f);

            // With OK hidden, the close button moves to the midpoint of the two default spots. For
            // example, close at x -100 and OK at x 100 puts it at x 0.
            mCloseButton.SetLocalPosition(posX, posY);
        }

        public void SetLayerRecursively(int layer)
        {
            // Only the OK button's layer is changed, and RevertLayerRecursively restores only that
            // button.
            this.mOKButton.SetLayerRecursively(layer);
        }

        public void RevertLayerRecursively()
        {
            this.mOKButton.RevertLayerRecursively();
        }
        #endregion Public Method

        private void OnDestroy()
        {
            // The effect is disposed once when this object is destroyed, and the reference is
            // dropped.
            if(mLwf != null)
            {
                mLwf.Dispose();
                mLwf = null;
            }
        }
    }
}
