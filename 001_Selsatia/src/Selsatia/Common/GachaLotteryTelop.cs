/*
 * Wraps an LWF animation asset stored at a fixed path, with three fixed labels that can be played
 * and a single asset event, EndEvent, routed to C# handlers. Create builds a GameObject, loads the
 * asset, binds the event, sets the render queue and then passes the instance to the caller.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
    [System.Serializable]
    public sealed class GachaLotteryTelop : LWFBase, IDisposable
    {
        public GachaLotteryTelop(GameObject gameObject) : base(gameObject)
        {
        }

        public GachaLotteryTelop(GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public GachaLotteryTelop(LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Shares the original's GameObject; handlers are per-instance fields, so none carry over.
        /// </summary>
        public GachaLotteryTelop(GachaLotteryTelop original) : base(original.GameObject)
        {
        }

        public static readonly string LABEL_ALL = "Label_All";
        public static readonly string LABEL_BATTER = "Label_Batter";
        public static readonly string LABEL_PITCER = "Label_Pitcer";

        public GachaLotteryTelop Clone()
        {
            return new GachaLotteryTelop(GameObjectUtils.Clone(GameObject));
        }

        protected override void DoDispose()
        {
            mEndEvent = () => { };
            mEndEventOnce = () => { };
        }

        public void LabelAll()
        {
            Play(LABEL_ALL);
        }

        public void LabelBatter()
        {
            Play(LABEL_BATTER);
        }

        public void LabelPitcer()
        {
            Play(LABEL_PITCER);
        }

        /// <summary>
        /// Label("Batter") plays "Label_Batter", the same label as LabelBatter.
        /// </summary>
        public void Label(object arg0)
        {
            Play("Label_" + arg0);
        }

        public override void Load(Action act = null)
        {
            Load("LWF/GachaLotteryTelop.lwfdata/GachaLotteryTelop", () =>
            {
                // Persistent subscribers run first, then the one-shot delegate, which is reset
                // before it runs so it fires once and a replacement assigned inside it survives.
                SetEvent("EndEvent", () =>
                {
                    mEndEvent.Call();
                    var act2 = mEndEventOnce;
                    mEndEventOnce = () => { };
                    act2.Call();
                });

                act.Call();
            });
        }

        /// <summary>
        /// Mirrors Load with the same path and binding through the base LoadFromLocal; changes to
        /// the binding belong in both.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/GachaLotteryTelop.lwfdata/GachaLotteryTelop", () =>
            {
                SetEvent("EndEvent", () =>
                {
                    mEndEvent.Call();
                    var act2 = mEndEventOnce;
                    mEndEventOnce = () => { };
                    act2.Call();
                });

                act.Call();
            });
        }

        public event Action mEndEvent = () => { };

        /// <summary>
        /// Assigned with =, replacing any earlier one-shot handler.
        /// </summary>
        public Action mEndEventOnce = () => { };

        public static void Create(GameObject parent, Action<GachaLotteryTelop> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<GachaLotteryTelop> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<GachaLotteryTelop> onCreated = null)
        {
            Create("GachaLotteryTelop", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// The instance reaches the caller only through onCreated, called after loading and after
        /// the render queue is set.
        /// </summary>
        public static void Create(string name, GameObject parent, int renderQueue, Action<GachaLotteryTelop> onCreated = null)
        {
            var obj = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new GachaLotteryTelop(obj);
            lwfData.Load(
            () =>
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
