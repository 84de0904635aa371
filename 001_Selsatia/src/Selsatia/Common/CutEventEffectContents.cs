/*
 * Wraps an LWF animation asset stored at a fixed resource path and connects it to C# code in two
 * directions: methods that play named labels in the asset, and eight named asset events routed to
 * C# handlers. Labels come in Monthly and Other groups, each with Start, FadeOut and End phases,
 * and can be played through fixed-name methods or methods that build the name from an argument.
 * Callers obtain a ready instance through Create, which builds a GameObject, loads the asset,
 * binds the events, applies a render queue and then hands over the instance. Each event has a
 * persistent subscriber list and a replaceable one-shot delegate, and both are reset on dispose.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
    [System.Serializable]
    public sealed class CutEventEffectContents : LWFBase, IDisposable
    {
        public CutEventEffectContents(GameObject gameObject) : base(gameObject)
        {
        }

        public CutEventEffectContents(GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public CutEventEffectContents(LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Wraps the same GameObject as the original, so both objects drive one asset; the new
        /// instance starts with empty handlers because subscribers live in per-instance fields.
        /// </summary>
        public CutEventEffectContents(CutEventEffectContents original) : base(original.GameObject)
        {
        }

        public static readonly string INSTANCE_NAME_INSTANCE_SPEAKERNAME = "Instance_SpeakerName";
        public static readonly string INSTANCE_NAME_INSTANCE_TEXTMESSAGE = "Instance_TextMessage";
        public static readonly string INSTANCE_NAME_INSTANCE_SPEAKER = "Instance_Speaker";
        public static readonly string INSTANCE_NAME_INSTANCE_TITLE = "Instance_Title";
        public static readonly string INSTANCE_NAME_INSTANCE_CATEGORYICON = "Instance_CategoryIcon";

        /// <summary>
        /// Label names follow the pattern Label_&lt;group&gt;_&lt;phase&gt;, the same pattern the
        /// argument-taking Label methods build at run time.
        /// </summary>
        public static readonly string LABEL_MONTHLY_END = "Label_Monthly_End";
        public static readonly string LABEL_MONTHLY_FADEOUT = "Label_Monthly_FadeOut";

        public static readonly string LABEL_MONTHLY_START = "Label_Monthly_Start";
        public static readonly string LABEL_OTHER_END = "Label_Other_End";
        public static readonly string LABEL_OTHER_FADEOUT = "Label_Other_FadeOut";

        public static readonly string LABEL_OTHER_START = "Label_Other_Start";

        /// <summary>
        /// Wraps the GameObject returned by GameObjectUtils.Clone rather than the current one; Load
        /// is not called here, so the new instance's asset events are not bound until the caller
        /// loads it.
        /// </summary>
        public CutEventEffectContents Clone()
        {
            return new CutEventEffectContents(GameObjectUtils.Clone(GameObject));
        }

        /// <summary>
        /// Replacing every event and one-shot delegate with an empty lambda drops all subscribers,
        /// so none is called or referenced after disposal, while later invocations still find a
        /// non-null delegate.
        /// </summary>
        protected override void DoDispose()
        {
            mCompleteMonthlyEvent = () => { };
            mCompleteMonthlyEventOnce = () => { };
            mCompleteOtherEvent = () => { };
            mCompleteOtherEventOnce = () => { };
            mMonthlySound1Event = () => { };
            mMonthlySound1EventOnce = () => { };
            mMonthlySound2Event = () => { };
            mMonthlySound2EventOnce = () => { };
            mOtherSound1Event = () => { };
            mOtherSound1EventOnce = () => { };
            mOtherSound2Event = () => { };
            mOtherSound2EventOnce = () => { };
            mStopMonthlyEvent = () => { };
            mStopMonthlyEventOnce = () => { };
            mStopOtherEvent = () => { };
            mStopOtherEventOnce = () => { };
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
        /// Appends the argument to the Monthly prefix, so LabelMonthly("End") plays
        /// "Label_Monthly_End", the same label as LabelMonthlyEnd.
        /// </summary>
        public void LabelMonthly(object arg0)
        {
            Play("Label_Monthly_" + arg0);
        }

        /// <summary>
        /// Builds the group part from the argument: LabelEnd("Other") plays "Label_Other_End"; a
        /// null argument concatenates as an empty string, giving "Label__End".
        /// </summary>
        public void LabelEnd(object arg0)
        {
            Play("Label_" + arg0 + "_End");
        }

        /// <summary>
        /// Passes "Label_" plus the argument unchanged, so Label("Monthly_Start") plays the same
        /// label as LabelMonthlyStart.
        /// </summary>
        public void Label(object arg0)
        {
            Play("Label_" + arg0);
        }

        public void LabelFadeOut(object arg0)
        {
            Play("Label_" + arg0 + "_FadeOut");
        }

        /// <summary>
        /// LabelStart("Monthly") plays "Label_Monthly_Start"; the argument is converted with
        /// ToString, so any object whose text matches a group name works.
        /// </summary>
        public void LabelStart(object arg0)
        {
            Play("Label_" + arg0 + "_Start");
        }

        public void LabelOther(object arg0)
        {
            Play("Label_Other_" + arg0);
        }

        /// <summary>
        /// Event binding happens inside the load callback, so before loading finishes no asset
        /// event reaches the C# handlers.
        /// </summary>
        public override void Load(Action act = null)
        {
            Load("LWF/CutEventEffectContents.lwfdata/CutEventEffectContents", () =>
            {
                // Each of the eight bindings runs the persistent subscribers first and the
                // one-shot delegate second.
                SetEvent("CompleteMonthlyEvent", () =>
                {
                    mCompleteMonthlyEvent.Call();
                    // The one-shot delegate is read into a local and reset before it runs, so it
                    // fires at most once, and a handler that assigns a new one-shot during its own
                    // call keeps it for the next occurrence instead of having it wiped.
                    var act2 = mCompleteMonthlyEventOnce;
                    mCompleteMonthlyEventOnce = () => { };
                    act2.Call();
                });

                SetEvent("CompleteOtherEvent", () =>
                {
                    mCompleteOtherEvent.Call();
                    var act2 = mCompleteOtherEventOnce;
                    mCompleteOtherEventOnce = () => { };
                    act2.Call();
                });

                SetEvent("MonthlySound1Event", () =>
                {
                    mMonthlySound1Event.Call();
                    var act2 = mMonthlySound1EventOnce;
                    mMonthlySound1EventOnce = () => { };
                    act2.Call();
                });

                SetEvent("MonthlySound2Event", () =>
                {
                    mMonthlySound2Event.Call();
                    var act2 = mMonthlySound2EventOnce;
                    mMonthlySound2EventOnce = () => { };
                    act2.Call();
                });

                SetEvent("OtherSound1Event", () =>
                {
                    mOtherSound1Event.Call();
                    var act2 = mOtherSound1EventOnce;
                    mOtherSound1EventOnce = () => { };
                    act2.Call();
                });

                SetEvent("OtherSound2Event", () =>
                {
                    mOtherSound2Event.Call();
                    var act2 = mOtherSound2EventOnce;
                    mOtherSound2EventOnce = () => { };
                    act2.Call();
                });

                SetEvent("StopMonthlyEvent", () =>
                {
                    mStopMonthlyEvent.Call();
                    var act2 = mStopMonthlyEventOnce;
                    mStopMonthlyEventOnce = () => { };
                    act2.Call();
                });

                SetEvent("StopOtherEvent", () =>
                {
                    mStopOtherEvent.Call();
                    var act2 = mStopOtherEventOnce;
                    mStopOtherEventOnce = () => { };
                    act2.Call();
                });

                // The caller's callback runs only after all eight events are bound, so code in it
                // can rely on the bindings.
                act.Call();
            });
        }

        /// <summary>
        /// Same resource path and same eight bindings as Load, going through the base LoadFromLocal
        /// instead; a binding changed in one method has to be changed in the other as well.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/CutEventEffectContents.lwfdata/CutEventEffectContents", () =>
            {
                SetEvent("CompleteMonthlyEvent", () =>
                {
                    mCompleteMonthlyEvent.Call();
                    var act2 = mCompleteMonthlyEventOnce;
                    mCompleteMonthlyEventOnce = () => { };
                    act2.Call();
                });

                SetEvent("CompleteOtherEvent", () =>
                {
                    mCompleteOtherEvent.Call();
                    var act2 = mCompleteOtherEventOnce;
                    mCompleteOtherEventOnce = () => { };
                    act2.Call();
                });

                SetEvent("MonthlySound1Event", () =>
                {
                    mMonthlySound1Event.Call();
                    var act2 = mMonthlySound1EventOnce;
                    mMonthlySound1EventOnce = () => { };
                    act2.Call();
                });

                SetEvent("MonthlySound2Event", () =>
                {
                    mMonthlySound2Event.Call();
                    var act2 = mMonthlySound2EventOnce;
                    mMonthlySound2EventOnce = () => { };
                    act2.Call();
                });

                SetEvent("OtherSound1Event", () =>
                {
                    mOtherSound1Event.Call();
                    var act2 = mOtherSound1EventOnce;
                    mOtherSound1EventOnce = () => { };
                    act2.Call();
                });

                SetEvent("OtherSound2Event", () =>
                {
                    mOtherSound2Event.Call();
                    var act2 = mOtherSound2EventOnce;
                    mOtherSound2EventOnce = () => { };
                    act2.Call();
                });

                SetEvent("StopMonthlyEvent", () =>
                {
                    mStopMonthlyEvent.Call();
                    var act2 = mStopMonthlyEventOnce;
                    mStopMonthlyEventOnce = () => { };
                    act2.Call();
                });

                SetEvent("StopOtherEvent", () =>
                {
                    mStopOtherEvent.Call();
                    var act2 = mStopOtherEventOnce;
                    mStopOtherEventOnce = () => { };
                    act2.Call();
                });

                act.Call();
            });
        }

        /// <summary>
        /// Outside code can only add or remove handlers with += and -=; the empty initial lambda
        /// keeps the delegate non-null even when nobody has subscribed.
        /// </summary>
        public event Action mCompleteMonthlyEvent = () => { };
        public event Action mCompleteOtherEvent = () => { };
        public event Action mMonthlySound1Event = () => { };
        public event Action mMonthlySound2Event = () => { };
        public event Action mOtherSound1Event = () => { };
        public event Action mOtherSound2Event = () => { };
        public event Action mStopMonthlyEvent = () => { };
        public event Action mStopOtherEvent = () => { };

        /// <summary>
        /// Plain public fields, so callers assign a handler with = and replace any earlier one; the
        /// event handler resets the field after reading it, making each assignment good for one
        /// firing.
        /// </summary>
        public Action mCompleteMonthlyEventOnce = () => { };
        public Action mCompleteOtherEventOnce = () => { };
        public Action mMonthlySound1EventOnce = () => { };
        public Action mMonthlySound2EventOnce = () => { };
        public Action mOtherSound1EventOnce = () => { };
        public Action mOtherSound2EventOnce = () => { };
        public Action mStopMonthlyEventOnce = () => { };
        public Action mStopOtherEventOnce = () => { };

        /// <summary>
        /// The three shorter overloads fill in the name "CutEventEffectContents" and
        /// DEFAULT_RENDERQUEUE as needed and end in the four-argument overload.
        /// </summary>
        public static void Create(GameObject parent, Action<CutEventEffectContents> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<CutEventEffectContents> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<CutEventEffectContents> onCreated = null)
        {
            Create("CutEventEffectContents", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// Returns nothing; the instance reaches the caller only through onCreated, after the asset
        /// has loaded.
        /// </summary>
        public static void Create(string name, GameObject parent, int renderQueue, Action<CutEventEffectContents> onCreated = null)
        {
            var obj = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new CutEventEffectContents(obj);
            lwfData.Load(
            () =>
            {
                // The render queue is applied before onCreated runs, so the callback sees the
                // instance with its final render queue.
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
