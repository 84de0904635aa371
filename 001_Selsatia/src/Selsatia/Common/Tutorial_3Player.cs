/*
 * Wraps an LWF animation asset stored at a fixed path and exposes three start labels plus three
 * asset events, CardEvent, EffectEvent and EndEvent, to C# code. The start labels follow the
 * pattern Label_<name>_Start and can be played by fixed methods or by LabelStart with a name
 * argument. Each event has persistent subscribers and a one-shot delegate, both bound once the
 * asset has loaded. Create wraps the whole sequence and returns the ready instance through a
 * callback.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
    [System.Serializable]
    public sealed class Tutorial_3Player : LWFBase, IDisposable
    {
        public Tutorial_3Player(GameObject gameObject) : base(gameObject)
        {
        }

        public Tutorial_3Player(GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public Tutorial_3Player(LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Shares the original's GameObject, so both instances drive one asset, while the new
        /// instance starts with empty handlers.
        /// </summary>
        public Tutorial_3Player(Tutorial_3Player original) : base(original.GameObject)
        {
        }

        public static readonly string LABEL_ACE_START = "Label_Ace_Start";
        public static readonly string LABEL_CLOSER_START = "Label_Closer_Start";
        public static readonly string LABEL_SLUGGER_START = "Label_Slugger_Start";

        /// <summary>
        /// Wraps the GameObject returned by GameObjectUtils.Clone; Load is not called here, so the
        /// new instance's events are unbound until it is loaded.
        /// </summary>
        public Tutorial_3Player Clone()
        {
            return new Tutorial_3Player(GameObjectUtils.Clone(GameObject));
        }

        /// <summary>
        /// Resetting all six delegates to empty lambdas drops every subscriber while keeping later
        /// invocations non-null.
        /// </summary>
        protected override void DoDispose()
        {
            mCardEvent = () => { };
            mCardEventOnce = () => { };
            mEffectEvent = () => { };
            mEffectEventOnce = () => { };
            mEndEvent = () => { };
            mEndEventOnce = () => { };
        }

        public void LabelAceStart()
        {
            Play(LABEL_ACE_START);
        }

        public void LabelCloserStart()
        {
            Play(LABEL_CLOSER_START);
        }

        public void LabelSluggerStart()
        {
            Play(LABEL_SLUGGER_START);
        }

        /// <summary>
        /// LabelStart("Closer") plays "Label_Closer_Start", the same label as LabelCloserStart; a
        /// null argument gives "Label__Start".
        /// </summary>
        public void LabelStart(object arg0)
        {
            Play("Label_" + arg0 + "_Start");
        }

        public override void Load(Action act = null)
        {
            Load("LWF/Tutorial_3Player.lwfdata/Tutorial_3Player", () =>
            {
                // Each of the three bindings runs the persistent subscribers, then the one-shot
                // delegate.
                SetEvent("CardEvent", () =>
                {
                    mCardEvent.Call();
                    // Resetting the field before invoking the saved delegate makes it fire only
                    // once and keeps any new one-shot handler that it assigns during its own call.
                    var act2 = mCardEventOnce;
                    mCardEventOnce = () => { };
                    act2.Call();
                });

                SetEvent("EffectEvent", () =>
                {
                    mEffectEvent.Call();
                    var act2 = mEffectEventOnce;
                    mEffectEventOnce = () => { };
                    act2.Call();
                });

                SetEvent("EndEvent", () =>
                {
                    mEndEvent.Call();
                    var act2 = mEndEventOnce;
                    mEndEventOnce = () => { };
                    act2.Call();
                });

                // The caller's callback runs only after all three events are bound.
                act.Call();
            });
        }

        /// <summary>
        /// Same path and same three bindings as Load but through the base LoadFromLocal; keep the
        /// two in step.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/Tutorial_3Player.lwfdata/Tutorial_3Player", () =>
            {
                SetEvent("CardEvent", () =>
                {
                    mCardEvent.Call();
                    var act2 = mCardEventOnce;
                    mCardEventOnce = () => { };
                    act2.Call();
                });

                SetEvent("EffectEvent", () =>
                {
                    mEffectEvent.Call();
                    var act2 = mEffectEventOnce;
                    mEffectEventOnce = () => { };
                    act2.Call();
                });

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
        /// Outside code subscribes with += and -=; the empty initial lambda keeps each delegate
        /// non-null.
        /// </summary>
        public event Action mCardEvent = () => { };
        public event Action mEffectEvent = () => { };
        public event Action mEndEvent = () => { };

        /// <summary>
        /// Assigned with =, so a new one-shot handler replaces the previous one.
        /// </summary>
        public Action mCardEventOnce = () => { };
        public Action mEffectEventOnce = () => { };
        public Action mEndEventOnce = () => { };

        public static void Create(GameObject parent, Action<Tutorial_3Player> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<Tutorial_3Player> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<Tutorial_3Player> onCreated = null)
        {
            Create("Tutorial_3Player", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// The shorter overloads default the name to "Tutorial_3Player" and the queue to
        /// DEFAULT_RENDERQUEUE before reaching this one, which returns nothing itself.
        /// </summary>
        public static void Create(string name, GameObject parent, int renderQueue, Action<Tutorial_3Player> onCreated = null)
        {
            var obj = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new Tutorial_3Player(obj);
            lwfData.Load(
            () =>
            {
                // The render queue is set before onCreated runs, so the callback receives a loaded
                // instance with its final queue.
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
