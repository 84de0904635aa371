/*
 * Drives a single LWF effect loaded from
 * "LWF/DigestScoreBoardEffect.lwfdata/DigestScoreBoardEffect": LabelStart plays its one label, and
 * the content's "EndEvent" is forwarded to a persistent event and a one-shot delegate. The static
 * Create chain builds the GameObject under a parent, loads the asset, applies the render queue and
 * passes the instance to onCreated. Forwarding exists only once Load or LoadFromLocal has
 * finished, and DoDispose clears both delegates.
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
    public sealed class DigestScoreBoardEffect : LWFBase
    {
        /// <summary>
        /// クローン
        /// </summary>
        public DigestScoreBoardEffect Clone()
        {
            // Only the GameObject is cloned; the returned wrapper has its own empty end delegates.
            return new DigestScoreBoardEffect(GameObjectUtils.Clone(GameObject));
        }

        public static readonly string LABEL_START = "Label_Start";        // スタートラベル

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
        public DigestScoreBoardEffect(GameObject gameObject)
            : base(gameObject)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DigestScoreBoardEffect(GameObject gameObject, string name)
            : base(gameObject, name)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DigestScoreBoardEffect(LwfUI lwfUI)
            : base(lwfUI)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DigestScoreBoardEffect(DigestScoreBoardEffect original)
            : base(original.GameObject)
        {
        }

        /// <summary>
        /// 破棄処理
        /// </summary>
        protected override void DoDispose()
        {
            // Resetting to empty delegates, as the initializers do, releases every subscriber and
            // any one-shot handler not yet run.
            mEndEvent = delegate { };           // 再生終了イベント
            mEndEventOnce = delegate { };       // 再生終了イベント一回だけ呼出
        }

        //================================
        // ラベル再生処理
        //================================
        /// <summary>
        /// スタートラベル再生
        /// </summary>
        public void LabelStart()
        {
            Play(LABEL_START);
        }

        //================================
        // ロード
        //================================
        /// <summary>
        /// ロード
        /// </summary>
        public override void Load(System.Action act = null)
        {
            Load("LWF/DigestScoreBoardEffect.lwfdata/DigestScoreBoardEffect", () =>
            {
                // 再生終了イベントＳＥＴ
                SetEvent("EndEvent", () =>
                {
                    mEndEvent.Call();
                    // mEndEvent fires on every end event; mEndEventOnce is taken into a local and
                    // replaced before it runs, so it fires once, and a handler it installs during
                    // the call stays for the next end event.
                    var a = mEndEventOnce;
                    mEndEventOnce = delegate { };
                    a.Call();
                });
                // Called after SetEvent, so act can start playback knowing the end handler is
                // already wired.
                act.Call();
            });
        }

        /// <summary>
        /// ローカルからロード
        /// </summary>
        public override void LoadFromLocal(System.Action act = null)
        {
            // Same asset path and EndEvent wiring as Load; only the base loading method differs.
            LoadFromLocal("LWF/DigestScoreBoardEffect.lwfdata/DigestScoreBoardEffect", () =>
            {
                // 再生終了イベントＳＥＴ
                SetEvent("EndEvent", () =>
                {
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
            Action<DigestScoreBoardEffect> onCreated = null
        )
        {
            // Missing arguments are filled in along the chain: DEFAULT_RENDERQUEUE here, the name
            // "DigestScoreBoardEffect" in the third overload.
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create
        (
            string name,
            GameObject parent,
            Action<DigestScoreBoardEffect> onCreated = null
        )
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create
        (
            GameObject parent,
            int renderQueue,
            Action<DigestScoreBoardEffect> onCreated = null
        )
        {
            Create("DigestScoreBoardEffect", parent, renderQueue, onCreated);
        }

        public static void Create
        (
            string name,
            GameObject parent,
            int renderQueue,
            Action<DigestScoreBoardEffect> onCreated = null
        )
        {
            // Nothing is returned; the caller gets the wrapper in onCreated, which runs inside the
            // load callback after SetRenderQueue.
            var gameObject = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new DigestScoreBoardEffect(gameObject);
            lwfData.Load(() =>
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
