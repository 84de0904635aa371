/*
 * Wraps one LWF animation asset for a cut-event background. It plays the asset's named labels and
 * relays its four LWF events (monthly and other, complete and stop) to C# subscribers. Create
 * makes a GameObject, wraps it and calls Load. The Load callback binds the events, then runs the
 * caller's callback, which Create uses to set the render queue and hand over the ready instance.
 * Each event has a persistent multicast event plus a one-shot Action that is cleared as it fires,
 * and DoDispose resets all eight to empty lambdas.
 */
using System;
using UnityEngine;

namespace Selsatia.Common
{
    [Serializable]
    public sealed class CutEventEffectBG : LWFBase, IDisposable
    {
        public CutEventEffectBG(GameObject gameObject) : base(gameObject) {}

        public CutEventEffectBG(GameObject gameObject, string name) : base(gameObject, name) {}

        public CutEventEffectBG(LwfUI lwfUI) : base(lwfUI) {}

        /// <summary>
        /// Passes original.GameObject itself to the base, so both wrappers drive one GameObject;
        /// Clone instead wraps the GameObject returned by SydeRel.GameObjectUtils.Clone.
        /// </summary>
        public CutEventEffectBG(CutEventEffectBG original) : base(original.GameObject) {}

        public static readonly string INSTANCE_NAME_INSTANCE_MAINTEXTURE = "Instance_MainTexture";
        /// <summary>
        /// Each label constant is the exact string one parameterless method below passes to Play;
        /// the formatting methods build the same strings from a variable fragment.
        /// </summary>
        public static readonly string LABEL_MONTHLY_END = "Label_Monthly_End";
        public static readonly string LABEL_MONTHLY_FADEOUT = "Label_Monthly_FadeOut";
        public static readonly string LABEL_MONTHLY_START = "Label_Monthly_Start";
        public static readonly string LABEL_OTHER_END = "Label_Other_End";
        public static readonly string LABEL_OTHER_FADEOUT = "Label_Other_FadeOut";
        public static readonly string LABEL_OTHER_START = "Label_Other_Start";

        public CutEventEffectBG Clone()
        {
            return new CutEventEffectBG(SydeRel.GameObjectUtils.Clone(this.GameObject));
        }

        /// <summary>
        /// Replaces every subscriber list and pending one-shot action with an empty lambda, so
        /// handlers added by other objects are dropped and an event firing after disposal reaches
        /// none of them.
        /// </summary>
        protected override void DoDispose()
        {
            mCompleteMonthlyEvent = () => {};
            mCompleteMonthlyEventOnce = () => {};
            mCompleteOtherEvent = () => {};
            mCompleteOtherEventOnce = () => {};
            mStopMonthlyEvent = () => {};
            mStopMonthlyEventOnce = () => {};
            mStopOtherEvent = () => {};
            mStopOtherEventOnce = () => {};
        }

        public void LabelMonthlyEnd()
        {
            Play(LABEL_MONTHLY_END);
        }

        public void LabelMonthlyFadeOut()
        {
            Play(LABEL_MONTHLY_FADEOUT);
        }

        public void LabelMonthlyStart()
        {
            Play(LABEL_MONTHLY_START);
        }

        public void LabelOtherEnd()
        {
            Play(LABEL_OTHER_END);
        }

        public void LabelOtherFadeOut()
        {
            Play(LABEL_OTHER_FADEOUT);
        }

        public void LabelOtherStart()
        {
            Play(LABEL_OTHER_START);
        }

        /// <summary>
        /// Appends arg0 to "Label_Monthly_": LabelMonthly("End") plays "Label_Monthly_End", the
        /// same string as LABEL_MONTHLY_END.
        /// </summary>
        public void LabelMonthly(object arg0)
        {
            Play(String.Format("Label_Monthly_{0}", arg0));
        }

        /// <summary>
        /// Fills the middle of "Label_{0}_End": LabelEnd("Other") plays "Label_Other_End", and a
        /// null arg0 formats as empty, giving "Label__End".
        /// </summary>
        public void LabelEnd(object arg0)
        {
            Play(String.Format("Label_{0}_End", arg0));
        }

        /// <summary>
        /// Adds only the "Label_" prefix, so the caller supplies the whole rest of the name:
        /// Label("Monthly_FadeOut") plays LABEL_MONTHLY_FADEOUT.
        /// </summary>
        public void Label(object arg0)
        {
            Play(String.Format("Label_{0}", arg0));
        }

        public void LabelFadeOut(object arg0)
        {
            Play(String.Format("Label_{0}_FadeOut", arg0));
        }

        public void LabelStart(object arg0)
        {
            Play(String.Format("Label_{0}_Start", arg0));
        }

        public void LabelOther(object arg0)
        {
            Play(String.Format("Label_Other_{0}", arg0));
        }

        /// <summary>
        /// Loads the asset at a fixed path. When Load invokes the callback, the four events are
        /// bound with SetEvent and only then is act called, so act can play a label with the events
        /// already wired.
        /// </summary>
        public override void Load(Action act = null)
        {
            Load("LWF/CutEventEffectBG.lwfdata/CutEventEffectBG",
                () => {
                    // The persistent subscribers run first and the one-shot action after them, the
                    // same order for all four events.
                    SetEvent("CompleteMonthlyEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mCompleteMonthlyEvent);
                            // The one-shot action is copied to a local and the field reset before
                            // the call, so it runs at most once per assignment, and a new one-shot
                            // assigned from inside it survives instead of being wiped.
                            Action a = mCompleteMonthlyEventOnce;
                            mCompleteMonthlyEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SetEvent("CompleteOtherEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mCompleteOtherEvent);
                            Action a = mCompleteOtherEventOnce;
                            mCompleteOtherEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SetEvent("StopMonthlyEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mStopMonthlyEvent);
                            Action a = mStopMonthlyEventOnce;
                            mStopMonthlyEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SetEvent("StopOtherEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mStopOtherEvent);
                            Action a = mStopOtherEventOnce;
                            mStopOtherEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SydeRel.ActionExtensions.Call(act);
                }
            );
        }

        /// <summary>
        /// Does the same wiring as Load but goes through LoadFromLocal with the same asset path;
        /// when adding or renaming an event, keep the two bodies in step.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/CutEventEffectBG.lwfdata/CutEventEffectBG",
                () => {
                    SetEvent("CompleteMonthlyEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mCompleteMonthlyEvent);
                            Action a = mCompleteMonthlyEventOnce;
                            mCompleteMonthlyEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SetEvent("CompleteOtherEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mCompleteOtherEvent);
                            Action a = mCompleteOtherEventOnce;
                            mCompleteOtherEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SetEvent("StopMonthlyEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mStopMonthlyEvent);
                            Action a = mStopMonthlyEventOnce;
                            mStopMonthlyEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SetEvent("StopOtherEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mStopOtherEvent);
                            Action a = mStopOtherEventOnce;
                            mStopOtherEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SydeRel.ActionExtensions.Call(act);
                }
            );
        }

        /// <summary>
        /// Uses DEFAULT_RENDERQUEUE and, through the overload below, "CutEventEffectBG" as the
        /// GameObject name.
        /// </summary>
        public static void Create(GameObject parent, Action<CutEventEffectBG> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<CutEventEffectBG> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<CutEventEffectBG> onCreated = null)
        {
            Create("CutEventEffectBG", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// Every other Create overload ends up here. The render queue is set inside the Load
        /// callback, after event binding, and onCreated receives the instance only then, so it
        /// never sees one whose load callback has not run.
        /// </summary>
        public static void Create(string name, GameObject parent, int renderQueue, Action<CutEventEffectBG> onCreated = null)
        {
            GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
            CutEventEffectBG lwfData = new CutEventEffectBG(gameObject);
            lwfData.Load(
                () => {
                    lwfData.SetRenderQueue(renderQueue);
                    SydeRel.ActionExtensions.Call<CutEventEffectBG>(onCreated, lwfData);
                }
            );
        }

        /// <summary>
        /// Multicast event for the LWF CompleteMonthlyEvent; callers add with +=, and the initial
        /// empty lambda cannot be removed from outside the class.
        /// </summary>
        public event Action mCompleteMonthlyEvent = () => {};

        /// <summary>
        /// Public one-shot slot: assigning replaces any pending action rather than combining with
        /// it, and the slot is reset to an empty lambda each time CompleteMonthlyEvent fires.
        /// </summary>
        public Action mCompleteMonthlyEventOnce = () => {};

        /// <summary>
        /// The remaining event and one-shot pairs follow the same pattern, each bound to the LWF
        /// event of the matching name.
        /// </summary>
        public event Action mCompleteOtherEvent = () => {};

        public Action mCompleteOtherEventOnce = () => {};

        public event Action mStopMonthlyEvent = () => {};

        public Action mStopMonthlyEventOnce = () => {};

        public event Action mStopOtherEvent = () => {};

        public Action mStopOtherEventOnce = () => {};
    }
}
