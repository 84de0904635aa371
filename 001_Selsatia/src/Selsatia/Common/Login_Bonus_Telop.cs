/*
 * Wraps an LWF animation on a GameObject, loaded from
 * LWF/Login_Bonus_Telop.lwfdata/Login_Bonus_Telop, and plays its Get and Next labels. It passes
 * three animation events, EndEvent, GetEndEvent and NextEndEvent, on to C# callbacks. Each of the
 * three has its own persistent subscriber list and its own one-shot slot, which is emptied every
 * time that event fires. Load and LoadFromLocal install all three hooks before running their
 * callback. The Create overloads build a child GameObject, load it and set the render queue before
 * handing the wrapper to the caller. DoDispose resets all six delegates to no-ops.
 */
using System;
using SydeRel;
using UnityEngine;



namespace Selsatia.Common
{
	/// <summary>
	/// Login_Bonus_Telop
	/// </summary>
	/// <remarks>
	/// ログインボーナス、案内テロップ
	/// </remarks>
    [Serializable]
    public sealed class Login_Bonus_Telop : LWFBase
    {
        // LWFから取得
        public event Action mEndEvent = () => {};
        /// <summary>
        /// One-shot slot for EndEvent. As a plain field, assigning replaces a pending one-shot
        /// rather than adding to it. It fires at most once per assignment, after the persistent
        /// EndEvent subscribers.
        /// </summary>
        public Action mEndEventOnce = () => {};
        public event Action mGetEndEvent = () => {};
        public Action mGetEndEventOnce = () => {};
        public event Action mNextEndEvent = () => {};
        public Action mNextEndEventOnce = () => {};


        #region コンストラクタ
        public Login_Bonus_Telop(GameObject gameObject) : base(gameObject) {}
        public Login_Bonus_Telop(GameObject gameObject, string name) : base(gameObject, name) {}
        public Login_Bonus_Telop(LwfUI lwfUI) : base(lwfUI) {}
        /// <summary>
        /// Shares the original's GameObject and copies none of its callbacks.
        /// </summary>
        public Login_Bonus_Telop(Login_Bonus_Telop original) : base(original.GameObject) {}
        #endregion // コンストラクタ


        #region ラベル名
        // Label_Get_End
        public static readonly string LABEL_GET_END = "Label_Get_End";

        // Label_Get_Start
        public static readonly string LABEL_GET_START = "Label_Get_Start";

        // Label_Next_End
        public static readonly string LABEL_NEXT_END = "Label_Next_End";

        // Label_Next_Start
        public static readonly string LABEL_NEXT_START = "Label_Next_Start";
        #endregion // ラベル名


        #region クローン作成
        /// <summary>
        /// 複製
        /// </summary>
        public Login_Bonus_Telop Clone()
        {
            // The clone has fresh no-op callbacks and no event hooks until it is loaded.
            var instance = GameObjectUtils.Clone(GameObject);
            return new Login_Bonus_Telop(instance);
        }
        #endregion // クローン作成


        #region DoDispose
        protected override void DoDispose()
        {
            // All three event pairs are cleared, so nothing registered before disposal runs
            // afterwards.
            mEndEvent = () => {};
            mEndEventOnce = () => {};
            mGetEndEvent = () => {};
            mGetEndEventOnce = () => {};
            mNextEndEvent = () => {};
            mNextEndEventOnce = () => {};
        }
        #endregion // DoDispose


        #region ラベル関数
        // Label_Get_End
        public void LabelGetEnd()
        {
            this.Play(LABEL_GET_END);
        }

        // Label_Get_Start
        public void LabelGetStart()
        {
            this.Play(LABEL_GET_START);
        }

        // Label_Next_End
        public void LabelNextEnd()
        {
            this.Play(LABEL_NEXT_END);
        }

        // Label_Next_Start
        public void LabelNextStart()
        {
            this.Play(LABEL_NEXT_START);
        }

        // Label_Get_xxx
        public void LabelGet(object arg0)
        {
            // LabelGet("End") plays "Label_Get_End", the same as LabelGetEnd.
            this.Play(String.Format("Label_Get_{0}", arg0));
        }

        // Label_xxx_End
        public void LabelEnd(object arg0)
        {
            // The argument fills the middle of the name: LabelEnd("Next") plays "Label_Next_End",
            // the same as LabelNextEnd.
            this.Play(String.Format("Label_{0}_End", arg0));
        }

        // Label_xxx
        public void Label(object arg0)
        {
            this.Play(String.Format("Label_{0}", arg0));
        }

        // Label_xxx_Start
        public void LabelStart(object arg0)
        {
            // LabelStart("Get") plays "Label_Get_Start", the same as LabelGetStart.
            this.Play(String.Format("Label_{0}_Start", arg0));
        }

        // Label_Next_xxx
        public void LabelNext(object arg0)
        {
            // LabelNext("Start") plays "Label_Next_Start".
            this.Play(String.Format("Label_Next_{0}", arg0));
        }

        #endregion // ラベル関数


        #region ロード
        public override void Load(Action act = null)
        {
            base.Load("LWF/Login_Bonus_Telop.lwfdata/Login_Bonus_Telop",
                () => {
                    // Each hook calls the persistent subscribers, then clears its own one-shot
                    // slot before calling the old value. A one-shot that sets a new one for the
                    // same event keeps it. The three slots are independent, so firing one event
                    // leaves the other two pending.
                    SetEvent("EndEvent", () => {
                        mEndEvent.Call();
                        var cb = mEndEventOnce;
                        mEndEventOnce = () => {};
                        cb.Call();
                    });                
                    SetEvent("GetEndEvent", () => {
                        mGetEndEvent.Call();
                        var cb = mGetEndEventOnce;
                        mGetEndEventOnce = () => {};
                        cb.Call();
                    });                
                    SetEvent("NextEndEvent", () => {
                        mNextEndEvent.Call();
                        var cb = mNextEndEventOnce;
                        mNextEndEventOnce = () => {};
                        cb.Call();
                    });                
                    // Runs after all three hooks are set, so events fired from here on reach the
                    // callbacks.
                    act.Call();
                });
        }
        #endregion // ロード


        #region ローカルからのロード
        public override void LoadFromLocal(Action act = null)
        {
            // Same hooks and order as Load; only the base loading call differs.
            base.LoadFromLocal("LWF/Login_Bonus_Telop.lwfdata/Login_Bonus_Telop",
                () => {
                    SetEvent("EndEvent", () => {
                        mEndEvent.Call();
                        var cb = mEndEventOnce;
                        mEndEventOnce = () => {};
                        cb.Call();
                    });                
                    SetEvent("GetEndEvent", () => {
                        mGetEndEvent.Call();
                        var cb = mGetEndEventOnce;
                        mGetEndEventOnce = () => {};
                        cb.Call();
                    });                
                    SetEvent("NextEndEvent", () => {
                        mNextEndEvent.Call();
                        var cb = mNextEndEventOnce;
                        mNextEndEventOnce = () => {};
                        cb.Call();
                    });                
                    act.Call();
                });
        }
        #endregion // ローカルからのロード


        #region インスタンスの作成
        public static void Create(GameObject parent, Action<Login_Bonus_Telop> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<Login_Bonus_Telop> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<Login_Bonus_Telop> onCreated = null)
        {
            // Defaults the GameObject name to the class name.
            Create("Login_Bonus_Telop", parent, renderQueue, onCreated);
        }

        public static void Create(string name, GameObject parent, int renderQueue, Action<Login_Bonus_Telop> onCreated = null)
        {
            var gameObject = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new Login_Bonus_Telop(gameObject);
            // onCreated receives the wrapper only after loading completes and the render queue is
            // applied. No instance is returned.
            lwfData.Load(() => {
                    lwfData.SetRenderQueue(renderQueue);
                    onCreated.Call(lwfData);
                });
        }
        #endregion // インスタンスの作成

    }
}
