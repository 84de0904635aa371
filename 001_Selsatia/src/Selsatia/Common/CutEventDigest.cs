/*
 * Wraps an LWF animation on a GameObject, loaded from LWF/CutEventDigest.lwfdata/CutEventDigest,
 * and plays its labels by name. It also passes the animation's CardEvent and EndEvent on to C#
 * callbacks. The Create overloads make a child GameObject, load the animation and set its render
 * queue, and only then hand the wrapper to onCreated. Loading installs the event hooks before the
 * load callback runs. Each event has a persistent subscriber list and a one-shot slot that is
 * emptied every time the event fires. DoDispose resets both kinds of callback to no-ops.
 */
using System;
using SydeRel;
using UnityEngine;



namespace Selsatia.Common
{
	/// <summary>
	/// CutEventDigest
	/// </summary>
	/// <remarks>
	/// 演出(動画)ダイジェスト
	/// </remarks>
    [Serializable]
    public sealed class CutEventDigest : LWFBase
    {
        // LWFから取得
        public event Action mCardEvent = () => {};
        /// <summary>
        /// One-shot slot for CardEvent. Unlike the event above, it is a plain field, so assigning
        /// replaces any earlier one-shot instead of adding to it. The stored delegate runs once on
        /// the next CardEvent, after the persistent subscribers.
        /// </summary>
        public Action mCardEventOnce = () => {};
        public event Action mEndEvent = () => {};
        public Action mEndEventOnce = () => {};


        #region コンストラクタ
        public CutEventDigest(GameObject gameObject) : base(gameObject) {}
        public CutEventDigest(GameObject gameObject, string name) : base(gameObject, name) {}
        public CutEventDigest(LwfUI lwfUI) : base(lwfUI) {}
        /// <summary>
        /// Wraps the same GameObject as the original, not a copy. The original's subscribers and
        /// one-shots are not carried over; this wrapper starts with its own no-op callbacks.
        /// </summary>
        public CutEventDigest(CutEventDigest original) : base(original.GameObject) {}
        #endregion // コンストラクタ


        #region インスタンス名
        // card
        public static readonly string INSTANCE_NAME_CARD = "card";
        // text
        public static readonly string INSTANCE_NAME_TEXT = "text";
        // title_window
        public static readonly string INSTANCE_NAME_TITLE_WINDOW = "title_window";
        // illust
        public static readonly string INSTANCE_NAME_ILLUST = "illust";
        #endregion // インスタンス名


        #region ラベル名
        // Label_End
        public static readonly string LABEL_END = "Label_End";

        // Label_Start
        public static readonly string LABEL_START = "Label_Start";
        #endregion // ラベル名


        #region クローン作成
        /// <summary>
        /// 複製
        /// </summary>
        public CutEventDigest Clone()
        {
            // The clone gets a new wrapper with fresh no-op callbacks. Its SetEvent hooks are
            // installed only if Load or LoadFromLocal is later called on it.
            var instance = GameObjectUtils.Clone(GameObject);
            return new CutEventDigest(instance);
        }
        #endregion // クローン作成


        #region DoDispose
        protected override void DoDispose()
        {
            // Replacing the delegates drops every subscriber and any pending one-shot, so a hook
            // that still fires later calls only no-ops.
            mCardEvent = () => {};
            mCardEventOnce = () => {};
            mEndEvent = () => {};
            mEndEventOnce = () => {};
        }
        #endregion // DoDispose


        #region ラベル関数
        // Label_End
        public void LabelEnd()
        {
            this.Play(LABEL_END);
        }

        // Label_Start
        public void LabelStart()
        {
            this.Play(LABEL_START);
        }

        // Label_xxx
        public void Label(object arg0)
        {
            // Builds the label from the argument: Label("End") plays "Label_End", the same as
            // LabelEnd. A null argument formats as empty and gives "Label_".
            this.Play(String.Format("Label_{0}", arg0));
        }

        #endregion // ラベル関数


        #region ロード
        public override void Load(Action act = null)
        {
            base.Load("LWF/CutEventDigest.lwfdata/CutEventDigest",
                () => {
                    // Persistent subscribers run first. The one-shot is then copied to a local and
                    // the slot cleared before it is called. A one-shot that registers another
                    // one-shot for the next CardEvent therefore keeps it instead of having it
                    // wiped.
                    SetEvent("CardEvent", () => {
                        mCardEvent.Call();
                        var cb = mCardEventOnce;
                        mCardEventOnce = () => {};
                        cb.Call();
                    });                
                    SetEvent("EndEvent", () => {
                        mEndEvent.Call();
                        var cb = mEndEventOnce;
                        mEndEventOnce = () => {};
                        cb.Call();
                    });                
                    act.Call();
                });
        }
        #endregion // ロード


        #region ローカルからのロード
        public override void LoadFromLocal(Action act = null)
        {
            // Installs the same two hooks as Load. Only the base loading call differs.
            base.LoadFromLocal("LWF/CutEventDigest.lwfdata/CutEventDigest",
                () => {
                    SetEvent("CardEvent", () => {
                        mCardEvent.Call();
                        var cb = mCardEventOnce;
                        mCardEventOnce = () => {};
                        cb.Call();
                    });                
                    SetEvent("EndEvent", () => {
                        mEndEvent.Call();
                        var cb = mEndEventOnce;
                        mEndEventOnce = () => {};
                        cb.Call();
                    });                
                    act.Call();
                });
        }
        #endregion // ローカルからのロード


        #region インスタンスの作成
        public static void Create(GameObject parent, Action<CutEventDigest> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<CutEventDigest> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<CutEventDigest> onCreated = null)
        {
            Create("CutEventDigest", parent, renderQueue, onCreated);
        }

        public static void Create(string name, GameObject parent, int renderQueue, Action<CutEventDigest> onCreated = null)
        {
            var gameObject = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new CutEventDigest(gameObject);
            // The instance reaches onCreated only after loading has finished and the render queue
            // is set. Nothing is returned, so callers must work inside the callback.
            lwfData.Load(() => {
                    lwfData.SetRenderQueue(renderQueue);
                    onCreated.Call(lwfData);
                });
        }
        #endregion // インスタンスの作成

    }
}
