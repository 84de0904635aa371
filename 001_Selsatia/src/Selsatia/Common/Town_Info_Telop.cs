/*
 * Wraps an LWF animation on a GameObject, loaded from LWF/Town_Info_Telop.lwfdata/Town_Info_Telop,
 * and plays its Season and DraftEnd labels. The animation's EndEvent is passed on to a persistent
 * subscriber list and a one-shot slot that is emptied every time the event fires. Create loads the
 * animation and sets the render queue before passing the wrapper to onCreated. DoDispose resets
 * both callbacks to no-ops.
 */
using System;
using SydeRel;
using UnityEngine;



namespace Selsatia.Common
{
	/// <summary>
	/// Town_Info_Telop
	/// </summary>
	/// <remarks>
	/// 街へのUI情報通知
	/// </remarks>
    [Serializable]
    public sealed class Town_Info_Telop : LWFBase
    {
        // LWFから取得
        public event Action mEndEvent = () => {};
        /// <summary>
        /// One-shot slot for EndEvent. A new assignment replaces a pending one. It runs once, after
        /// the persistent subscribers.
        /// </summary>
        public Action mEndEventOnce = () => {};


        #region コンストラクタ
        public Town_Info_Telop(GameObject gameObject) : base(gameObject) {}
        public Town_Info_Telop(GameObject gameObject, string name) : base(gameObject, name) {}
        public Town_Info_Telop(LwfUI lwfUI) : base(lwfUI) {}
        /// <summary>
        /// Shares the original's GameObject; subscribers and one-shots are not copied.
        /// </summary>
        public Town_Info_Telop(Town_Info_Telop original) : base(original.GameObject) {}
        #endregion // コンストラクタ


        #region ラベル名
        // Label_DraftEnd_Start
        public static readonly string LABEL_DRAFTEND_START = "Label_DraftEnd_Start";

        // Label_Season_End
        public static readonly string LABEL_SEASON_END = "Label_Season_End";

        // Label_Season_Start
        public static readonly string LABEL_SEASON_START = "Label_Season_Start";
        #endregion // ラベル名


        #region クローン作成
        /// <summary>
        /// 複製
        /// </summary>
        public Town_Info_Telop Clone()
        {
            // The new wrapper has no-op callbacks and no EndEvent hook until Load or LoadFromLocal
            // is called.
            var instance = GameObjectUtils.Clone(GameObject);
            return new Town_Info_Telop(instance);
        }
        #endregion // クローン作成


        #region DoDispose
        protected override void DoDispose()
        {
            // Clears all callbacks so nothing registered earlier runs after disposal.
            mEndEvent = () => {};
            mEndEventOnce = () => {};
        }
        #endregion // DoDispose


        #region ラベル関数
        // Label_DraftEnd_Start
        public void LabelDraftEndStart()
        {
            this.Play(LABEL_DRAFTEND_START);
        }

        // Label_Season_End
        public void LabelSeasonEnd()
        {
            this.Play(LABEL_SEASON_END);
        }

        // Label_Season_Start
        public void LabelSeasonStart()
        {
            this.Play(LABEL_SEASON_START);
        }

        // Label_xxx
        public void Label(object arg0)
        {
            // Label("Season_End") plays "Label_Season_End", the same as LabelSeasonEnd.
            this.Play(String.Format("Label_{0}", arg0));
        }

        // Label_xxx_Start
        public void LabelStart(object arg0)
        {
            // LabelStart("DraftEnd") plays "Label_DraftEnd_Start", the same as LabelDraftEndStart.
            this.Play(String.Format("Label_{0}_Start", arg0));
        }

        // Label_Season_xxx
        public void LabelSeason(object arg0)
        {
            // LabelSeason("Start") plays "Label_Season_Start".
            this.Play(String.Format("Label_Season_{0}", arg0));
        }

        #endregion // ラベル関数


        #region ロード
        public override void Load(Action act = null)
        {
            base.Load("LWF/Town_Info_Telop.lwfdata/Town_Info_Telop",
                () => {
                    // Subscribers run first. The one-shot is then moved to a local and the slot
                    // reset before the call, so a one-shot that sets another for the next EndEvent
                    // keeps it.
                    SetEvent("EndEvent", () => {
                        mEndEvent.Call();
                        var cb = mEndEventOnce;
                        mEndEventOnce = () => {};
                        cb.Call();
                    });                
                    // Runs only after the hook is installed.
                    act.Call();
                });
        }
        #endregion // ロード


        #region ローカルからのロード
        public override void LoadFromLocal(Action act = null)
        {
            // Same hook as Load; only the base loading call differs.
            base.LoadFromLocal("LWF/Town_Info_Telop.lwfdata/Town_Info_Telop",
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
        public static void Create(GameObject parent, Action<Town_Info_Telop> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<Town_Info_Telop> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<Town_Info_Telop> onCreated = null)
        {
            Create("Town_Info_Telop", parent, renderQueue, onCreated);
        }

        public static void Create(string name, GameObject parent, int renderQueue, Action<Town_Info_Telop> onCreated = null)
        {
            var gameObject = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new Town_Info_Telop(gameObject);
            // The wrapper reaches onCreated only after the load completes and the render queue is
            // set; no instance is returned.
            lwfData.Load(() => {
                    lwfData.SetRenderQueue(renderQueue);
                    onCreated.Call(lwfData);
                });
        }
        #endregion // インスタンスの作成

    }
}
