/*
 * Wraps an LWF animation loaded from the fixed asset path
 * "LWF/Common_Scene_Change.lwfdata/Common_Scene_Change", letting callers play its fade-in,
 * fade-out or other start labels and react when the content raises "EndEvent". Create makes a
 * GameObject under a parent, wraps it, loads the asset, sets the render queue and only then hands
 * the instance to onCreated. End notifications reach mEndEvent and mEndEventOnce only after Load
 * or LoadFromLocal has registered the handler, and DoDispose swaps both back to empty delegates.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;


namespace Selsatia.Common
{
    /// <summary>
    /// LWFUIクラス
    /// </summary>
    [Serializable]
    public sealed class Common_Scene_Change : LWFBase
    {
        /// <summary>
        /// クローン
        /// </summary>
        public Common_Scene_Change Clone()
        {
            // The new wrapper gets a cloned GameObject but fresh empty delegates, so handlers
            // attached to this instance are not copied.
            return new Common_Scene_Change(GameObjectUtils.Clone(GameObject));
        }

        public static readonly string LABEL_FADEIN_START = "Label_fadeIn_Start";      // Fadeinラベル
        public static readonly string LABEL_FADEOUT_START = "Label_fadeOut_Start";    // Fadeoutラベル

        /// <summary>
        /// 再生終了イベント
        /// </summary>
        public event Action mEndEvent = delegate { };

        /// <summary>
        /// 再生終了イベント一回だけ呼出
        /// </summary>
        public System.Action mEndEventOnce = delegate { };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Common_Scene_Change(GameObject gameObject)
            : base(gameObject)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Common_Scene_Change(GameObject gameObject, string name)
            : base(gameObject, name)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Common_Scene_Change(LwfUI lwfUI)
            : base(lwfUI)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Common_Scene_Change(Common_Scene_Change original)
            : base(original.GameObject)
        {
        }

        /// <summary>
        /// 破棄処理
        /// </summary>
        protected override void DoDispose()
        {
            // Empty delegates instead of null match the field initializers and drop every
            // subscriber, including a one-shot handler that is still pending.
            mEndEvent = delegate { };           // 再生終了イベント
            mEndEventOnce = delegate { };       // 再生終了イベント一回だけ呼出
        }

        //================================
        // ラベル再生処理
        //================================
        /// <summary>
        /// Fadeinラベル再生
        /// </summary>
        public void LabelfadeInStart()
        {
            Play(LABEL_FADEIN_START);
        }

        /// <summary>
        /// Fadeoutラベル再生
        /// </summary>
        public void LabelfadeOutStart()
        {
            Play(LABEL_FADEOUT_START);
        }

        /// <summary>
        /// {0}ラベル再生
        /// </summary>
        public void LabelStart(object arg0)
        {
            // For example arg0 = "fadeOut" gives "Label_fadeOut_Start", the same label as
            // LABEL_FADEOUT_START.
            Play(string.Format("Label_{0}_Start", arg0));
        }

        //================================
        // ロード
        //================================
        /// <summary>
        /// ロード
        /// </summary>
        public override void Load(System.Action act = null)
        {
            Load("LWF/Common_Scene_Change.lwfdata/Common_Scene_Change", () =>
            {
                // 再生終了イベントＳＥＴ
                SetEvent("EndEvent", () =>
                {
                    // Persistent subscribers run first, then the one-shot handler; it is copied
                    // and reset before the call, so it is consumed even if the event fires again
                    // meanwhile, and a handler it assigns for next time survives.
                    mEndEvent.Call();
                    var a = mEndEventOnce;
                    mEndEventOnce = delegate { };
                    a.Call();
                });
                // act runs after registration, so the completion callback can rely on end
                // notifications already being forwarded.
                act.Call();
            });
        }

        /// <summary>
        /// ローカルからロード
        /// </summary>
        public override void LoadFromLocal(System.Action act = null)
        {
            LoadFromLocal("LWF/Common_Scene_Change.lwfdata/Common_Scene_Change", () =>
            {
                // 再生終了イベントＳＥＴ
                SetEvent("EndEvent", () =>
                {
                    // Mirrors Load with the same path and wiring, only reading through the base
                    // LoadFromLocal.
                    mEndEvent.Call();
                    var a = mEndEventOnce;
                    mEndEventOnce = delegate { };
                    a.Call();
                });
                act.Call();
            });
        }

        //================================
        // 作成
        //================================
        public static void Create
        (
            GameObject parent,
            Action<Common_Scene_Change> onCreated = null
        )
        {
            // The overloads chain down to the four-argument Create, filling in DEFAULT_RENDERQUEUE
            // and the name "Common_Scene_Change" where they are omitted.
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create
        (
            string name,
            GameObject parent,
            Action<Common_Scene_Change> onCreated = null
        )
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create
        (
            GameObject parent,
            int renderQueue,
            Action<Common_Scene_Change> onCreated = null
        )
        {
            Create("Common_Scene_Change", parent, renderQueue, onCreated);
        }

        public static void Create
        (
            string name,
            GameObject parent,
            int renderQueue,
            Action<Common_Scene_Change> onCreated = null
        )
        {
            var gameObject = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new Common_Scene_Change(gameObject);
            lwfData.Load(() =>
            {
                // The render queue is applied in the load callback, after loading completes, and
                // onCreated then receives the loaded instance; Create itself returns nothing.
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
