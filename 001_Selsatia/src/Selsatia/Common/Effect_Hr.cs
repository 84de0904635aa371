/*
 * Wraps the LWF effect at "LWF/Effect_Hr.lwfdata/Effect_Hr", whose LabelHrStart plays
 * "Label_Hr_Start", and forwards two content events, "Start" and "EndEvent", each to a persistent
 * event plus a one-shot delegate. Create makes a GameObject under a parent, loads the asset, sets
 * the render queue and then passes the instance to onCreated. Both load methods register the two
 * handlers before calling their completion callback, so notifications flow only after loading;
 * DoDispose resets all four delegates to empty ones.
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
    public sealed class Effect_Hr : LWFBase
    {
        /// <summary>
        /// クローン
        /// </summary>
        public Effect_Hr Clone()
        {
            // Handlers on this instance stay behind; the clone's wrapper begins with empty
            // delegates for both events.
            return new Effect_Hr(GameObjectUtils.Clone(GameObject));
        }

        public static readonly string LABEL_HR_START = "Label_Hr_Start";              // ＨＲスタートラベル

        /// <summary>
        /// 再生終了イベント
        /// </summary>
        public event Action mEndEvent = delegate { };

        /// <summary>
        /// 再生終了イベント一回だけ呼出
        /// </summary>
        public System.Action mEndEventOnce = delegate { };

        /// <summary>
        /// スタートイベント
        /// </summary>
        public event Action mStart = delegate { };

        /// <summary>
        /// スタートイベント一回だけ呼出
        /// </summary>
        public System.Action mStartOnce = delegate { };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Effect_Hr(GameObject gameObject)
            : base(gameObject)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Effect_Hr(GameObject gameObject, string name)
            : base(gameObject, name)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Effect_Hr(LwfUI lwfUI)
            : base(lwfUI)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Effect_Hr(Effect_Hr original)
            : base(original.GameObject)
        {
        }

        /// <summary>
        /// 破棄処理
        /// </summary>
        protected override void DoDispose()
        {
            // Each delegate goes back to an empty one, matching its initializer, so none of the
            // caller handlers stays referenced through these fields.
            mEndEvent = delegate { };           // 再生終了イベント
            mEndEventOnce = delegate { };       // 再生終了イベント一回だけ呼出
            mStart = delegate { };              // スタートイベント
            mStartOnce = delegate { };          // スタートイベント一回だけ呼出
        }

        //================================
        // ラベル再生処理
        //================================
        /// <summary>
        /// ＨＲスタートラベル再生
        /// </summary>
        public void LabelHrStart()
        {
            Play(LABEL_HR_START);
        }

        //================================
        // ロード
        //================================
        /// <summary>
        /// ロード
        /// </summary>
        public override void Load(System.Action act = null)
        {
            Load("LWF/Effect_Hr.lwfdata/Effect_Hr", () =>
            {
                // 再生終了イベントＳＥＴ
                SetEvent("EndEvent", () =>
                {
                    // The persistent event runs on every end event; the one-shot delegate is
                    // copied and reset first, then run, so it fires once and a replacement it sets
                    // during the call is kept.
                    mEndEvent.Call();
                    var a = mEndEventOnce;
                    mEndEventOnce = delegate { };
                    a.Call();
                });

                // スタートイベントＳＥＴ
                SetEvent("Start", () =>
                {
                    // Same pattern for "Start": mStart on every occurrence, mStartOnce consumed by
                    // the first one after it was set.
                    mStart.Call();
                    var a = mStartOnce;
                    mStartOnce = delegate { };
                    a.Call();
                });
                // Both handlers are in place before act runs, so act may start playback with both
                // notifications already wired.
                act.Call();
            });
        }

        /// <summary>
        /// ローカルからロード
        /// </summary>
        public override void LoadFromLocal(System.Action act = null)
        {
            // Mirrors Load: same path, same two handlers, read through the base LoadFromLocal
            // instead.
            LoadFromLocal("LWF/Effect_Hr.lwfdata/Effect_Hr", () =>
            {
                // 再生終了イベントＳＥＴ
                SetEvent("EndEvent", () =>
                {
                    mEndEvent.Call();
                    var a = mEndEventOnce;
                    mEndEventOnce = delegate { };
                    a.Call();
                });

                // スタートイベントＳＥＴ
                SetEvent("Start", () =>
                {
                    mStart.Call();
                    var a = mStartOnce;
                    mStartOnce = delegate { };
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
            Action<Effect_Hr> onCreated = null
        )
        {
            // All overloads end in the four-argument Create; this one supplies
            // DEFAULT_RENDERQUEUE, the third supplies the name "Effect_Hr".
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create
        (
            string name,
            GameObject parent,
            Action<Effect_Hr> onCreated = null
        )
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create
        (
            GameObject parent,
            int renderQueue,
            Action<Effect_Hr> onCreated = null
        )
        {
            Create("Effect_Hr", parent, renderQueue, onCreated);
        }

        public static void Create
        (
            string name,
            GameObject parent,
            int renderQueue,
            Action<Effect_Hr> onCreated = null
        )
        {
            var gameObject = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new Effect_Hr(gameObject);
            lwfData.Load(() =>
            {
                // Runs inside the load callback, so the render queue is applied after loading and
                // onCreated receives the loaded instance; the caller gets nothing back from
                // Create.
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
