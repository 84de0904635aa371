/*
 * Wraps the Evolution_Instance LWF asset. It exposes ten numbered start labels and relays the
 * asset's EffectEvent and EndEvent to C# callbacks. Create makes a GameObject, wraps it and loads
 * the asset. The load callback binds both events, and only afterwards is the render queue applied
 * and the instance passed to onCreated. Each event pairs a persistent multicast event with a
 * one-shot Action that is reset as it fires, and DoDispose empties all four.
 */
using System;
using UnityEngine;

namespace Selsatia.Common
{
    [Serializable]
    public sealed class Evolution_Instance : LWFBase, IDisposable
    {
        public Evolution_Instance(GameObject gameObject) : base(gameObject) {}

        public Evolution_Instance(GameObject gameObject, string name) : base(gameObject, name) {}

        public Evolution_Instance(LwfUI lwfUI) : base(lwfUI) {}

        /// <summary>
        /// Passes original.GameObject itself to the base, so the new wrapper shares that
        /// GameObject; Clone wraps the GameObject returned by SydeRel.GameObjectUtils.Clone
        /// instead.
        /// </summary>
        public Evolution_Instance(Evolution_Instance original) : base(original.GameObject) {}

        /// <summary>
        /// Names of eleven card instances, numbered 10 down to 1 plus a base; this class passes
        /// none of them to Play.
        /// </summary>
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_10 = "Instance_card_10";
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_9 = "Instance_card_9";
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_8 = "Instance_card_8";
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_7 = "Instance_card_7";
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_6 = "Instance_card_6";
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_5 = "Instance_card_5";
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_4 = "Instance_card_4";
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_3 = "Instance_card_3";
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_2 = "Instance_card_2";
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_1 = "Instance_card_1";
        public static readonly string INSTANCE_NAME_INSTANCE_CARD_BASE = "Instance_card_base";
        /// <summary>
        /// Start labels for steps 1 to 10; each has a matching LabelNStart method, and LabelStart
        /// builds the same strings from a number.
        /// </summary>
        public static readonly string LABEL_10_START = "Label_10_Start";
        public static readonly string LABEL_1_START = "Label_1_Start";
        public static readonly string LABEL_2_START = "Label_2_Start";
        public static readonly string LABEL_3_START = "Label_3_Start";
        public static readonly string LABEL_4_START = "Label_4_Start";
        public static readonly string LABEL_5_START = "Label_5_Start";
        public static readonly string LABEL_6_START = "Label_6_Start";
        public static readonly string LABEL_7_START = "Label_7_Start";
        public static readonly string LABEL_8_START = "Label_8_Start";
        public static readonly string LABEL_9_START = "Label_9_Start";

        public Evolution_Instance Clone()
        {
            return new Evolution_Instance(SydeRel.GameObjectUtils.Clone(this.GameObject));
        }

        /// <summary>
        /// Resets both events and both one-shot slots to empty lambdas, dropping every outside
        /// subscriber so later firings call none of them.
        /// </summary>
        protected override void DoDispose()
        {
            mEffectEvent = () => {};
            mEffectEventOnce = () => {};
            mEndEvent = () => {};
            mEndEventOnce = () => {};
        }

        public void Label10Start()
        {
            Play(LABEL_10_START);
        }

        public void Label1Start()
        {
            Play(LABEL_1_START);
        }

        public void Label2Start()
        {
            Play(LABEL_2_START);
        }

        public void Label3Start()
        {
            Play(LABEL_3_START);
        }

        public void Label4Start()
        {
            Play(LABEL_4_START);
        }

        public void Label5Start()
        {
            Play(LABEL_5_START);
        }

        public void Label6Start()
        {
            Play(LABEL_6_START);
        }

        public void Label7Start()
        {
            Play(LABEL_7_START);
        }

        public void Label8Start()
        {
            Play(LABEL_8_START);
        }

        public void Label9Start()
        {
            Play(LABEL_9_START);
        }

        /// <summary>
        /// LabelStart(7) plays "Label_7_Start", the same as Label7Start; a value outside 1 to 10
        /// builds a name that none of the constants match.
        /// </summary>
        public void LabelStart(object arg0)
        {
            Play(String.Format("Label_{0}_Start", arg0));
        }

        /// <summary>
        /// Binds EffectEvent and EndEvent inside the load callback before calling act, so act can
        /// start a label with both events already wired.
        /// </summary>
        public override void Load(Action act = null)
        {
            Load("LWF/Evolution_Instance.lwfdata/Evolution_Instance",
                () => {
                    SetEvent("EffectEvent",
                        () => {
                            // Subscribers of the event run before the one-shot action.
                            SydeRel.ActionExtensions.Call(mEffectEvent);
                            // Copying the one-shot to a local and resetting the field before
                            // calling it makes it fire once per assignment, and keeps a
                            // replacement assigned during the call.
                            Action a = mEffectEventOnce;
                            mEffectEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SetEvent("EndEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mEndEvent);
                            Action a = mEndEventOnce;
                            mEndEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SydeRel.ActionExtensions.Call(act);
                }
            );
        }

        /// <summary>
        /// Does the same wiring as Load through LoadFromLocal on the same path; changes to the
        /// event set must be made in both.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/Evolution_Instance.lwfdata/Evolution_Instance",
                () => {
                    SetEvent("EffectEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mEffectEvent);
                            Action a = mEffectEventOnce;
                            mEffectEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SetEvent("EndEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mEndEvent);
                            Action a = mEndEventOnce;
                            mEndEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SydeRel.ActionExtensions.Call(act);
                }
            );
        }

        public static void Create(GameObject parent, Action<Evolution_Instance> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<Evolution_Instance> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        /// <summary>
        /// Supplies "Evolution_Instance" as the default GameObject name; the overloads above also
        /// supply DEFAULT_RENDERQUEUE.
        /// </summary>
        public static void Create(GameObject parent, int renderQueue, Action<Evolution_Instance> onCreated = null)
        {
            Create("Evolution_Instance", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// The render queue is applied and onCreated called only from the Load callback, after both
        /// events are bound.
        /// </summary>
        public static void Create(string name, GameObject parent, int renderQueue, Action<Evolution_Instance> onCreated = null)
        {
            GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
            Evolution_Instance lwfData = new Evolution_Instance(gameObject);
            lwfData.Load(
                () => {
                    lwfData.SetRenderQueue(renderQueue);
                    SydeRel.ActionExtensions.Call<Evolution_Instance>(onCreated, lwfData);
                }
            );
        }

        /// <summary>
        /// Multicast event for the LWF EffectEvent; its initial empty lambda cannot be removed from
        /// outside the class.
        /// </summary>
        public event Action mEffectEvent = () => {};

        /// <summary>
        /// Assigning replaces any pending one-shot, and each EffectEvent firing resets the slot to
        /// an empty lambda.
        /// </summary>
        public Action mEffectEventOnce = () => {};

        public event Action mEndEvent = () => {};

        public Action mEndEventOnce = () => {};
    }
}
