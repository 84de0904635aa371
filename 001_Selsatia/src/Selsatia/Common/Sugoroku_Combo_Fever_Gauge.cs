/*
 * Wraps an LWF animation on a GameObject, loaded from
 * LWF/Sugoroku_Combo_Fever_Gauge.lwfdata/Sugoroku_Combo_Fever_Gauge. It plays the animation's
 * combo, gauge and loop labels. Fixed-label methods each play one named constant. The methods that
 * take an argument splice it into a pattern, so several of them can reach the same label. Two
 * animation events, CountDownEvent and FeverStartEvent, are passed on to a persistent subscriber
 * list and a one-shot slot each; the slot is emptied every time its event fires. Create loads the
 * animation and sets the render queue before handing the wrapper to the caller, and DoDispose
 * resets every callback to a no-op.
 */
using System;
using SydeRel;
using UnityEngine;



namespace Selsatia.Common
{
	/// <summary>
	/// Sugoroku_Combo_Fever_Gauge
	/// </summary>
	/// <remarks>
	/// すごろくコンボ、フィーバーゲージ
	/// </remarks>
    [Serializable]
    public sealed class Sugoroku_Combo_Fever_Gauge : LWFBase
    {
        // LWFから取得
        public event Action mCountDownEvent = () => {};
        /// <summary>
        /// One-shot slot for CountDownEvent. Assigning replaces any pending one-shot. It runs once,
        /// after the persistent CountDownEvent subscribers, and the slot is reset first.
        /// </summary>
        public Action mCountDownEventOnce = () => {};
        public event Action mFeverStartEvent = () => {};
        public Action mFeverStartEventOnce = () => {};


        #region コンストラクタ
        public Sugoroku_Combo_Fever_Gauge(GameObject gameObject) : base(gameObject) {}
        public Sugoroku_Combo_Fever_Gauge(GameObject gameObject, string name) : base(gameObject, name) {}
        public Sugoroku_Combo_Fever_Gauge(LwfUI lwfUI) : base(lwfUI) {}
        /// <summary>
        /// Shares the original's GameObject and starts with fresh no-op callbacks.
        /// </summary>
        public Sugoroku_Combo_Fever_Gauge(Sugoroku_Combo_Fever_Gauge original) : base(original.GameObject) {}
        #endregion // コンストラクタ


        #region ラベル名
        // Label_combo0_out
        public static readonly string LABEL_COMBO0_OUT = "Label_combo0_out";

        // Label_combo1_delete
        public static readonly string LABEL_COMBO1_DELETE = "Label_combo1_delete";

        // Label_combo1_out
        public static readonly string LABEL_COMBO1_OUT = "Label_combo1_out";

        // Label_combo1_start
        public static readonly string LABEL_COMBO1_START = "Label_combo1_start";

        // Label_combo2_delete
        public static readonly string LABEL_COMBO2_DELETE = "Label_combo2_delete";

        // Label_combo2_out
        public static readonly string LABEL_COMBO2_OUT = "Label_combo2_out";

        // Label_combo2_start
        public static readonly string LABEL_COMBO2_START = "Label_combo2_start";

        // Label_combo3_delete
        public static readonly string LABEL_COMBO3_DELETE = "Label_combo3_delete";

        // Label_combo3_out
        public static readonly string LABEL_COMBO3_OUT = "Label_combo3_out";

        // Label_combo3_start
        public static readonly string LABEL_COMBO3_START = "Label_combo3_start";

        // Label_combo4_delete
        public static readonly string LABEL_COMBO4_DELETE = "Label_combo4_delete";

        // Label_combo4_out
        public static readonly string LABEL_COMBO4_OUT = "Label_combo4_out";

        // Label_combo4_start
        public static readonly string LABEL_COMBO4_START = "Label_combo4_start";

        // Label_combo5_start
        public static readonly string LABEL_COMBO5_START = "Label_combo5_start";

        // Label_combo_0
        public static readonly string LABEL_COMBO_0 = "Label_combo_0";

        // Label_gauge_in
        public static readonly string LABEL_GAUGE_IN = "Label_gauge_in";

        // Loop_1
        public static readonly string LOOP_1 = "Loop_1";

        // Loop_2
        public static readonly string LOOP_2 = "Loop_2";

        // Loop_3
        public static readonly string LOOP_3 = "Loop_3";

        // Loop_4
        public static readonly string LOOP_4 = "Loop_4";
        #endregion // ラベル名


        #region クローン作成
        /// <summary>
        /// 複製
        /// </summary>
        public Sugoroku_Combo_Fever_Gauge Clone()
        {
            // The cloned wrapper has its own no-op callbacks and no event hooks until Load or
            // LoadFromLocal is called on it.
            var instance = GameObjectUtils.Clone(GameObject);
            return new Sugoroku_Combo_Fever_Gauge(instance);
        }
        #endregion // クローン作成


        #region DoDispose
        protected override void DoDispose()
        {
            // Dropping all four delegates means neither event reaches old subscribers after
            // disposal.
            mCountDownEvent = () => {};
            mCountDownEventOnce = () => {};
            mFeverStartEvent = () => {};
            mFeverStartEventOnce = () => {};
        }
        #endregion // DoDispose


        #region ラベル関数
        // Label_combo0_out
        public void Labelcombo0out()
        {
            // Plays "Label_combo0_out". Labelcombo0 further down plays "Label_combo_0", a
            // different label.
            this.Play(LABEL_COMBO0_OUT);
        }

        // Label_combo1_delete
        public void Labelcombo1delete()
        {
            this.Play(LABEL_COMBO1_DELETE);
        }

        // Label_combo1_out
        public void Labelcombo1out()
        {
            this.Play(LABEL_COMBO1_OUT);
        }

        // Label_combo1_start
        public void Labelcombo1start()
        {
            this.Play(LABEL_COMBO1_START);
        }

        // Label_combo2_delete
        public void Labelcombo2delete()
        {
            this.Play(LABEL_COMBO2_DELETE);
        }

        // Label_combo2_out
        public void Labelcombo2out()
        {
            this.Play(LABEL_COMBO2_OUT);
        }

        // Label_combo2_start
        public void Labelcombo2start()
        {
            this.Play(LABEL_COMBO2_START);
        }

        // Label_combo3_delete
        public void Labelcombo3delete()
        {
            this.Play(LABEL_COMBO3_DELETE);
        }

        // Label_combo3_out
        public void Labelcombo3out()
        {
            this.Play(LABEL_COMBO3_OUT);
        }

        // Label_combo3_start
        public void Labelcombo3start()
        {
            this.Play(LABEL_COMBO3_START);
        }

        // Label_combo4_delete
        public void Labelcombo4delete()
        {
            this.Play(LABEL_COMBO4_DELETE);
        }

        // Label_combo4_out
        public void Labelcombo4out()
        {
            this.Play(LABEL_COMBO4_OUT);
        }

        // Label_combo4_start
        public void Labelcombo4start()
        {
            this.Play(LABEL_COMBO4_START);
        }

        // Label_combo5_start
        public void Labelcombo5start()
        {
            this.Play(LABEL_COMBO5_START);
        }

        // Label_combo_0
        public void Labelcombo0()
        {
            this.Play(LABEL_COMBO_0);
        }

        // Label_gauge_in
        public void Labelgaugein()
        {
            this.Play(LABEL_GAUGE_IN);
        }

        // Loop_1
        public void Loop1()
        {
            this.Play(LOOP_1);
        }

        // Loop_2
        public void Loop2()
        {
            this.Play(LOOP_2);
        }

        // Loop_3
        public void Loop3()
        {
            this.Play(LOOP_3);
        }

        // Loop_4
        public void Loop4()
        {
            this.Play(LOOP_4);
        }

        // Label_xxx
        public void Label(object arg0)
        {
            // Label("gauge_in") plays "Label_gauge_in", the same as Labelgaugein.
            this.Play(String.Format("Label_{0}", arg0));
        }

        // Label_xxx_out
        public void Labelout(object arg0)
        {
            // Labelout("combo2") plays "Label_combo2_out", the same as Labelcombo2out.
            this.Play(String.Format("Label_{0}_out", arg0));
        }

        // Label_combo1_xxx
        public void Labelcombo1(object arg0)
        {
            // Labelcombo1("delete") plays "Label_combo1_delete", the same as Labelcombo1delete.
            this.Play(String.Format("Label_combo1_{0}", arg0));
        }

        // Label_xxx_delete
        public void Labeldelete(object arg0)
        {
            // Labeldelete("combo3") plays "Label_combo3_delete".
            this.Play(String.Format("Label_{0}_delete", arg0));
        }

        // Label_xxx_start
        public void Labelstart(object arg0)
        {
            // Labelstart("combo5") plays "Label_combo5_start". Nothing here checks that a built
            // name is one of the constants above, so Labelstart("combo0") builds
            // "Label_combo0_start", which has no constant.
            this.Play(String.Format("Label_{0}_start", arg0));
        }

        // Label_combo2_xxx
        public void Labelcombo2(object arg0)
        {
            // Labelcombo2("out") plays "Label_combo2_out".
            this.Play(String.Format("Label_combo2_{0}", arg0));
        }

        // Label_combo3_xxx
        public void Labelcombo3(object arg0)
        {
            // Labelcombo3("start") plays "Label_combo3_start".
            this.Play(String.Format("Label_combo3_{0}", arg0));
        }

        // Label_combo4_xxx
        public void Labelcombo4(object arg0)
        {
            // Labelcombo4("delete") plays "Label_combo4_delete".
            this.Play(String.Format("Label_combo4_{0}", arg0));
        }

        // Loop_xxx
        public void Loop(object arg0)
        {
            // An int is formatted by String.Format, so Loop(1) plays "Loop_1", the same as Loop1.
            this.Play(String.Format("Loop_{0}", arg0));
        }

        #endregion // ラベル関数


        #region ロード
        public override void Load(Action act = null)
        {
            base.Load("LWF/Sugoroku_Combo_Fever_Gauge.lwfdata/Sugoroku_Combo_Fever_Gauge",
                () => {
                    // Persistent CountDownEvent subscribers run first. The one-shot is then moved
                    // to a local and the slot cleared before the call. A one-shot that
                    // re-registers itself for the next countdown keeps that registration.
                    SetEvent("CountDownEvent", () => {
                        mCountDownEvent.Call();
                        var cb = mCountDownEventOnce;
                        mCountDownEventOnce = () => {};
                        cb.Call();
                    });                
                    // Same pattern for FeverStartEvent, with its own slot. Firing it leaves a
                    // pending CountDownEvent one-shot untouched.
                    SetEvent("FeverStartEvent", () => {
                        mFeverStartEvent.Call();
                        var cb = mFeverStartEventOnce;
                        mFeverStartEventOnce = () => {};
                        cb.Call();
                    });                
                    // act runs only after both hooks are installed.
                    act.Call();
                });
        }
        #endregion // ロード


        #region ローカルからのロード
        public override void LoadFromLocal(Action act = null)
        {
            // Identical hooks to Load; only the base loading call differs.
            base.LoadFromLocal("LWF/Sugoroku_Combo_Fever_Gauge.lwfdata/Sugoroku_Combo_Fever_Gauge",
                () => {
                    SetEvent("CountDownEvent", () => {
                        mCountDownEvent.Call();
                        var cb = mCountDownEventOnce;
                        mCountDownEventOnce = () => {};
                        cb.Call();
                    });                
                    SetEvent("FeverStartEvent", () => {
                        mFeverStartEvent.Call();
                        var cb = mFeverStartEventOnce;
                        mFeverStartEventOnce = () => {};
                        cb.Call();
                    });                
                    act.Call();
                });
        }
        #endregion // ローカルからのロード


        #region インスタンスの作成
        public static void Create(GameObject parent, Action<Sugoroku_Combo_Fever_Gauge> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<Sugoroku_Combo_Fever_Gauge> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<Sugoroku_Combo_Fever_Gauge> onCreated = null)
        {
            // Defaults the GameObject name to the class name; the shorter overloads also default
            // the render queue to DEFAULT_RENDERQUEUE.
            Create("Sugoroku_Combo_Fever_Gauge", parent, renderQueue, onCreated);
        }

        public static void Create(string name, GameObject parent, int renderQueue, Action<Sugoroku_Combo_Fever_Gauge> onCreated = null)
        {
            var gameObject = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new Sugoroku_Combo_Fever_Gauge(gameObject);
            // The render queue is set and onCreated called only inside the load callback. Until
            // then the caller has no reference to the instance.
            lwfData.Load(() => {
                    lwfData.SetRenderQueue(renderQueue);
                    onCreated.Call(lwfData);
                });
        }
        #endregion // インスタンスの作成

    }
}
