/*
 * Controls the LWF animation at "LWF/RoyalTV_intro.lwfdata/RoyalTV_intro": it plays the start, end
 * or any "Label_" label, and forwards the content events "EndEvent" and "StartStopEvent" to a
 * persistent event and a one-shot delegate each. Create builds a GameObject under a parent, loads
 * the asset, sets the render queue and passes the instance to onCreated. Load and LoadFromLocal
 * wire both handlers before calling back, so forwarding begins only after loading; DoDispose
 * clears all four delegates.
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
    public sealed class RoyalTV_intro : LWFBase
    {
        /// <summary>
        /// クローン
        /// </summary>
        public RoyalTV_intro Clone()
        {
            // Clones the GameObject only; the new wrapper has fresh empty delegates, so none of
            // this instance's handlers follow it.
            return new RoyalTV_intro(GameObjectUtils.Clone(GameObject));
        }

        public static readonly string LABEL_END = "Label_End";               // エンドラベル
        public static readonly string LABEL_START = "Label_Start";           // スタートラベル

        /// <summary>
        /// 再生終了イベント
        /// </summary>
        public event Action mEndEvent = delegate { };

        /// <summary>
        /// 再生終了イベント一回だけ呼出
        /// </summary>
        public System.Action mEndEventOnce = delegate { };

        /// <summary>
        /// スタート停止イベント
        /// </summary>
        public event Action mStartStopEvent = delegate { };

        /// <summary>
        /// スタート停止イベント一回だけ呼出
        /// </summary>
        public System.Action mStartStopEventOnce = delegate { };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RoyalTV_intro(GameObject gameObject)
            : base(gameObject)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RoyalTV_intro(GameObject gameObject, string name)
            : base(gameObject, name)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RoyalTV_intro(LwfUI lwfUI)
            : base(lwfUI)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RoyalTV_intro(RoyalTV_intro original)
            : base(original.GameObject)
        {
        }

        /// <summary>
        /// 破棄処理
        /// </summary>
        protected override void DoDispose()
        {
            // Empty delegates, like the initializers, replace every subscription and drop pending
            // one-shot handlers too.
            mEndEvent = delegate { };           // 再生終了イベント
            mEndEventOnce = delegate { };       // 再生終了イベント一回だけ呼出
            mStartStopEvent = delegate { };     // スタート停止イベント
            mStartStopEventOnce = delegate { }; // スタート停止イベント一回だけ呼出
        }

        //================================
        // ラベル再生処理
        //================================
        /// <summary>
        /// エンドラベル再生
        /// </summary>
        public void LabelEnd()
        {
            Play(LABEL_END);
        }

        /// <summary>
        /// スタートラベル再生
        /// </summary>
        public void LabelStart()
        {
            Play(LABEL_START);
        }

        /// <summary>
        /// {0}ラベル再生
        /// </summary>
        public void Label(object arg0)
        {
            // Prefixes arg0 with "Label_": arg0 = "Start" gives "Label_Start", equal to
            // LABEL_START.
            Play(string.Format("Label_{0}", arg0));
        }

        //================================
        // ロード
        //================================
        /// <summary>
        /// ロード
        /// </summary>
        public override void Load(System.Action act = null)
        {
            Load("LWF/RoyalTV_intro.lwfdata/RoyalTV_intro", () =>
            {
                // 再生終了イベントＳＥＴ
                SetEvent("EndEvent", () =>
                {
                    // Persistent subscribers run first on each end event; then the one-shot
                    // delegate, read into a local and reset before invoking, so it fires once and
                    // a handler it sets during the call is kept for next time.
                    mEndEvent.Call();
                    var a = mEndEventOnce;
                    mEndEventOnce = delegate { };
                    a.Call();
                });

                // スタート停止イベントＳＥＴ
                SetEvent("StartStopEvent", () =>
                {
                    // "StartStopEvent" uses the same pattern: mStartStopEvent each time,
                    // mStartStopEventOnce only for the first occurrence after it was assigned.
                    mStartStopEvent.Call();
                    var a = mStartStopEventOnce;
                    mStartStopEventOnce = delegate { };
                    a.Call();
                });
                // act runs after both SetEvent calls, so playback started from it already has its
                // notifications wired.
                act.Call();
            });
        }

        /// <summary>
        /// ローカルからロード
        /// </summary>
        public override void LoadFromLocal(System.Action act = null)
        {
            // Same path and both handlers as Load, only loaded through the base LoadFromLocal; a
            // new content event has to be added in both methods.
            LoadFromLocal("LWF/RoyalTV_intro.lwfdata/RoyalTV_intro", () =>
            {
                // 再生終了イベントＳＥＴ
                SetEvent("EndEvent", () =>
                {
                    mEndEvent.Call();
                    var a = mEndEventOnce;
                    mEndEventOnce = delegate { };
                    a.Call();
                });

                // スタート停止イベントＳＥＴ
                SetEvent("StartStopEvent", () =>
                {
                    mStartStopEvent.Call();
                    var a = mStartStopEventOnce;
                    mStartStopEventOnce = delegate { };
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
            Action<RoyalTV_intro> onCreated = null
        )
        {
            // Defaults flow down the chain: DEFAULT_RENDERQUEUE here, and the name "RoyalTV_intro"
            // in the third overload, before the four-argument Create does the work.
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create
        (
            string name,
            GameObject parent,
            Action<RoyalTV_intro> onCreated = null
        )
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create
        (
            GameObject parent,
            int renderQueue,
            Action<RoyalTV_intro> onCreated = null
        )
        {
            Create("RoyalTV_intro", parent, renderQueue, onCreated);
        }

        public static void Create
        (
            string name,
            GameObject parent,
            int renderQueue,
            Action<RoyalTV_intro> onCreated = null
        )
        {
            // The instance is never returned; onCreated receives it from inside the load callback,
            // after SetRenderQueue has applied renderQueue.
            var gameObject = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new RoyalTV_intro(gameObject);
            lwfData.Load(() =>
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
