/*
 * Wraps the LWF result animation at "LWF/Sugoroku_Result.lwfdata/Sugoroku_Result", with play
 * methods for the Failed, Good and Great labels and their Close variants, plus generic builders
 * for "Label_{0}" and "Label_{0}_Close". The content events "EndEvent" and "WindowEvent" are each
 * forwarded to a persistent event and a one-shot delegate, registered by Load or LoadFromLocal
 * before their completion callback runs. Create builds the GameObject under a parent, loads, sets
 * the render queue and hands the instance to onCreated. DoDispose resets all four delegates to
 * empty ones.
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
    public sealed class Sugoroku_Result : LWFBase
    {
        /// <summary>
        /// クローン
        /// </summary>
        public Sugoroku_Result Clone()
        {
            // The clone gets a copied GameObject but new, empty delegates; handlers set on this
            // wrapper are not carried across.
            return new Sugoroku_Result(GameObjectUtils.Clone(GameObject));
        }

        public static readonly string INSTANCE_NAME_BONUS = "bonus";                  // ボーナスインスタンス名
        public static readonly string LABEL_FAILED = "Label_Failed";                  // Failedラベル
        public static readonly string LABEL_FAILED_CLOSE = "Label_Failed_Close";      // Failedラベル[Close]
        public static readonly string LABEL_GOOD = "Label_Good";                      // Goodラベル
        public static readonly string LABEL_GOOD_CLOSE = "Label_Good_Close";          // Goodラベル[Close]
        public static readonly string LABEL_GREAT_CLOSE = "Label_Great_Close";        // Greatラベル[Close]
        /// <summary>
        /// LABEL_GREAT is spelled with a lowercase "great", unlike LABEL_GREAT_CLOSE;
        /// Label("great") reproduces it, while LabelClose("Great") reproduces "Label_Great_Close".
        /// </summary>
        public static readonly string LABEL_GREAT = "Label_great";                    // Greatラベル

        /// <summary>
        /// 再生終了イベント
        /// </summary>
        public event Action mEndEvent = delegate { };

        /// <summary>
        /// 再生終了イベント一回だけ呼出
        /// </summary>
        public System.Action mEndEventOnce = delegate { };

        /// <summary>
        /// ウインドウ呼出イベント
        /// </summary>
        public event Action mWindowEvent = delegate { };

        /// <summary>
        /// ウインドウ呼出イベント一回だけ呼出
        /// </summary>
        public System.Action mWindowEventOnce = delegate { };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sugoroku_Result(GameObject gameObject)
            : base(gameObject)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sugoroku_Result(GameObject gameObject, string name)
            : base(gameObject, name)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sugoroku_Result(LwfUI lwfUI)
            : base(lwfUI)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sugoroku_Result(Sugoroku_Result original)
            : base(original.GameObject)
        {
        }

        /// <summary>
        /// 破棄処理
        /// </summary>
        protected override void DoDispose()
        {
            // Reassigning empty delegates, as the initializers do, releases every subscriber and
            // discards any one-shot handler that has not fired.
            mEndEvent = delegate { };           // 再生終了イベント
            mEndEventOnce = delegate { };       // 再生終了イベント一回だけ呼出
            mWindowEvent = delegate { };        // ウインドウ呼出イベント
            mWindowEventOnce = delegate { };    // ウインドウ呼出イベント一回だけ呼出
        }

        //================================
        // ラベル再生処理
        //================================
        /// <summary>
        /// Failedラベル再生
        /// </summary>
        public void LabelFailed()
        {
            Play(LABEL_FAILED);
        }

        /// <summary>
        /// Failedラベル[Close]再生
        /// </summary>
        public void LabelFailedClose()
        {
            Play(LABEL_FAILED_CLOSE);
        }

        /// <summary>
        /// Goodラベル再生
        /// </summary>
        public void LabelGood()
        {
            Play(LABEL_GOOD);
        }

        /// <summary>
        /// Goodラベル[Close]再生
        /// </summary>
        public void LabelGoodClose()
        {
            Play(LABEL_GOOD_CLOSE);
        }

        /// <summary>
        /// Greatラベル[Close]再生
        /// </summary>
        public void LabelGreatClose()
        {
            Play(LABEL_GREAT_CLOSE);
        }

        /// <summary>
        /// Greatラベル再生
        /// </summary>
        public void Labelgreat()
        {
            Play(LABEL_GREAT);
        }

        /// <summary>
        /// {0}ラベル再生
        /// </summary>
        public void Label(object arg0)
        {
            // For example arg0 = "Good" gives "Label_Good", the same as LABEL_GOOD; string.Format
            // keeps the case of arg0 as given.
            Play(string.Format("Label_{0}", arg0));
        }

        /// <summary>
        /// {0}ラベル[Close]再生
        /// </summary>
        public void LabelClose(object arg0)
        {
            // Adds "_Close": arg0 = "Failed" gives "Label_Failed_Close", equal to
            // LABEL_FAILED_CLOSE.
            Play(string.Format("Label_{0}_Close", arg0));
        }

        //================================
        // ロード
        //================================
        /// <summary>
        /// ロード
        /// </summary>
        public override void Load(System.Action act = null)
        {
            Load("LWF/Sugoroku_Result.lwfdata/Sugoroku_Result", () =>
            {
                // 再生終了イベントＳＥＴ
                SetEvent("EndEvent", () =>
                {
                    // Persistent subscribers run on every end event; the one-shot delegate is then
                    // copied, reset and invoked, so it fires once even if the event repeats during
                    // the call, and a handler it assigns for next time is kept.
                    mEndEvent.Call();
                    var a = mEndEventOnce;
                    mEndEventOnce = delegate { };
                    a.Call();
                });

                // ウインドウ呼出イベントＳＥＴ
                SetEvent("WindowEvent", () =>
                {
                    // WindowEvent follows the same order: mWindowEvent each time, then
                    // mWindowEventOnce consumed by the first occurrence after assignment.
                    mWindowEvent.Call();
                    var a = mWindowEventOnce;
                    mWindowEventOnce = delegate { };
                    a.Call();
                });
                // act runs only after both handlers are registered, so playing a label from it
                // cannot outrun the wiring.
                act.Call();
            });
        }

        /// <summary>
        /// ローカルからロード
        /// </summary>
        public override void LoadFromLocal(System.Action act = null)
        {
            // Same path and same two handlers as Load, only read through the base LoadFromLocal;
            // an added content event must be wired in both.
            LoadFromLocal("LWF/Sugoroku_Result.lwfdata/Sugoroku_Result", () =>
            {
                // 再生終了イベントＳＥＴ
                SetEvent("EndEvent", () =>
                {
                    mEndEvent.Call();
                    var a = mEndEventOnce;
                    mEndEventOnce = delegate { };
                    a.Call();
                });

                // ウインドウ呼出イベントＳＥＴ
                SetEvent("WindowEvent", () =>
                {
                    mWindowEvent.Call();
                    var a = mWindowEventOnce;
                    mWindowEventOnce = delegate { };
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
            Action<Sugoroku_Result> onCreated = null
        )
        {
            // Fills in DEFAULT_RENDERQUEUE; the third overload fills in the name
            // "Sugoroku_Result", and all end in the four-argument Create.
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create
        (
            string name,
            GameObject parent,
            Action<Sugoroku_Result> onCreated = null
        )
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create
        (
            GameObject parent,
            int renderQueue,
            Action<Sugoroku_Result> onCreated = null
        )
        {
            Create("Sugoroku_Result", parent, renderQueue, onCreated);
        }

        public static void Create
        (
            string name,
            GameObject parent,
            int renderQueue,
            Action<Sugoroku_Result> onCreated = null
        )
        {
            // A new GameObject is made under parent with the given name and wrapped with the
            // single-argument constructor.
            var gameObject = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new Sugoroku_Result(gameObject);
            lwfData.Load(() =>
            {
                // Inside the load callback: the render queue is applied after loading, then
                // onCreated receives the instance; Create itself returns nothing.
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
