/*
 * Wraps an LWF animation on a GameObject, loaded from
 * LWF/Town_Character_Appear.lwfdata/Town_Character_Appear, and plays its Appear Start, Loop and
 * End labels. The animation's single EndEvent is passed on to a persistent subscriber list and a
 * one-shot slot that is emptied every time EndEvent fires. Create loads the animation and applies
 * the render queue before handing the wrapper to the caller. DoDispose resets both callbacks to
 * no-ops.
 */
using System;
using SydeRel;
using UnityEngine;



namespace Selsatia.Common
{
	/// <summary>
	/// Town_Character_Appear
	/// </summary>
	/// <remarks>
	/// 街でのキャラ出現エフェクト
	/// </remarks>
    [Serializable]
    public sealed class Town_Character_Appear : LWFBase
    {
        // LWFから取得
        public event Action mEndEvent = () => {};
        /// <summary>
        /// One-shot slot for EndEvent. Assigning replaces a pending one-shot. It runs once, after
        /// the persistent subscribers, and is cleared before being called.
        /// </summary>
        public Action mEndEventOnce = () => {};


        #region コンストラクタ
        public Town_Character_Appear(GameObject gameObject) : base(gameObject) {}
        public Town_Character_Appear(GameObject gameObject, string name) : base(gameObject, name) {}
        public Town_Character_Appear(LwfUI lwfUI) : base(lwfUI) {}
        /// <summary>
        /// Wraps the original's GameObject itself; callbacks are not copied.
        /// </summary>
        public Town_Character_Appear(Town_Character_Appear original) : base(original.GameObject) {}
        #endregion // コンストラクタ


        #region ラベル名
        // Label_Appear_End
        public static readonly string LABEL_APPEAR_END = "Label_Appear_End";

        // Label_Appear_Loop
        public static readonly string LABEL_APPEAR_LOOP = "Label_Appear_Loop";

        // Label_Appear_Start
        public static readonly string LABEL_APPEAR_START = "Label_Appear_Start";
        #endregion // ラベル名


        #region クローン作成
        /// <summary>
        /// 複製
        /// </summary>
        public Town_Character_Appear Clone()
        {
            // The clone starts with no-op callbacks and gets no EndEvent hook until it is loaded.
            var instance = GameObjectUtils.Clone(GameObject);
            return new Town_Character_Appear(instance);
        }
        #endregion // クローン作成


        #region DoDispose
        protected override void DoDispose()
        {
            // Drops every subscriber and any pending one-shot.
            mEndEvent = () => {};
            mEndEventOnce = () => {};
        }
        #endregion // DoDispose


        #region ラベル関数
        // Label_Appear_End
        public void LabelAppearEnd()
        {
            this.Play(LABEL_APPEAR_END);
        }

        // Label_Appear_Loop
        public void LabelAppearLoop()
        {
            this.Play(LABEL_APPEAR_LOOP);
        }

        // Label_Appear_Start
        public void LabelAppearStart()
        {
            this.Play(LABEL_APPEAR_START);
        }

        // Label_Appear_xxx
        public void LabelAppear(object arg0)
        {
            // LabelAppear("Loop") plays "Label_Appear_Loop", the same as LabelAppearLoop.
            this.Play(String.Format("Label_Appear_{0}", arg0));
        }

        #endregion // ラベル関数


        #region ロード
        public override void Load(Action act = null)
        {
            base.Load("LWF/Town_Character_Appear.lwfdata/Town_Character_Appear",
                () => {
                    // Subscribers run first. The one-shot is then copied out and the slot reset
                    // before calling it, so a one-shot that registers a new one for the next
                    // EndEvent keeps it.
                    SetEvent("EndEvent", () => {
                        mEndEvent.Call();
                        var cb = mEndEventOnce;
                        mEndEventOnce = () => {};
                        cb.Call();
                    });                
                    // Runs after the hook is set.
                    act.Call();
                });
        }
        #endregion // ロード


        #region ローカルからのロード
        public override void LoadFromLocal(Action act = null)
        {
            // Same hook as Load; only the base loading call differs.
            base.LoadFromLocal("LWF/Town_Character_Appear.lwfdata/Town_Character_Appear",
                () => {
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
        public static void Create(GameObject parent, Action<Town_Character_Appear> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<Town_Character_Appear> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<Town_Character_Appear> onCreated = null)
        {
            Create("Town_Character_Appear", parent, renderQueue, onCreated);
        }

        public static void Create(string name, GameObject parent, int renderQueue, Action<Town_Character_Appear> onCreated = null)
        {
            var gameObject = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new Town_Character_Appear(gameObject);
            // onCreated gets the wrapper only after loading finishes and the render queue is
            // applied.
            lwfData.Load(() => {
                    lwfData.SetRenderQueue(renderQueue);
                    onCreated.Call(lwfData);
                });
        }
        #endregion // インスタンスの作成

    }
}
