/*
 * Wraps one LWF animation resource on a GameObject, exposing its playback labels and four timeline
 * events: monthly and other, each with complete and stop. Load or LoadFromLocal fetches the
 * resource and then binds each event name to a handler. That handler fires the persistent
 * subscribers, then a pending one-shot delegate. Create builds a child GameObject, loads it and
 * sets a render queue before handing the instance to the caller.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class CutEventEffectMemberCard : LWFBase, IDisposable
	{
		/// <summary>
		/// Persistent subscribers are invoked on every occurrence of the matching LWF event. The
		/// no-op initializer lets the handlers call them directly even when nobody has subscribed.
		/// </summary>
		public event System.Action mCompleteMonthlyEvent = () => {};
		public event System.Action mCompleteOtherEvent = () => {};
		public event System.Action mStopMonthlyEvent = () => {};
		public event System.Action mStopOtherEvent = () => {};
		/// <summary>
		/// One-shot callbacks: assigning one replaces any pending callback rather than adding to
		/// it. It runs at most once, because the handler puts a no-op back before calling it.
		/// </summary>
		public System.Action mCompleteMonthlyEventOnce = () => {};
		public System.Action mCompleteOtherEventOnce = () => {};
		public System.Action mStopMonthlyEventOnce = () => {};
		public System.Action mStopOtherEventOnce = () => {};

		public static readonly string INSTANCE_NAME_INSTANCE_MEMBERCARD = "Instance_MemberCard";
		public static readonly string LABEL_MONTHLY_END = "Label_Monthly_End";
		public static readonly string LABEL_MONTHLY_FADEOUT = "Label_Monthly_FadeOut";
		public static readonly string LABEL_MONTHLY_START = "Label_Monthly_Start";
		public static readonly string LABEL_OTHER_END = "Label_Other_End";
		public static readonly string LABEL_OTHER_FADEOUT = "Label_Other_FadeOut";
		public static readonly string LABEL_OTHER_START = "Label_Other_Start";

		public CutEventEffectMemberCard(GameObject gameObject) : base (gameObject) {}
		public CutEventEffectMemberCard(GameObject gameObject, string name) : base (gameObject, name) {}
		public CutEventEffectMemberCard(LwfUI lwfUI) : base (lwfUI) {}
		/// <summary>
		/// Wraps the same GameObject as original rather than a copy, so both wrappers drive one
		/// animation; Clone gives an independent object.
		/// </summary>
		public CutEventEffectMemberCard(CutEventEffectMemberCard original) : base (original.GameObject) {}

		/// <summary>
		/// The new wrapper starts with fresh no-op delegates, so this instance's subscribers are
		/// not carried over, and Load is not called here.
		/// </summary>
		public CutEventEffectMemberCard Clone () {
			return new CutEventEffectMemberCard( GameObjectUtils.Clone(GameObject) );
		}

		/// <summary>
		/// Replaces each delegate with a no-op, so subscriber closures are no longer referenced
		/// from this wrapper.
		/// </summary>
		protected override void DoDispose() {
			mCompleteMonthlyEvent = () => {};
			mCompleteMonthlyEventOnce = () => {};
			mCompleteOtherEvent = () => {};
			mCompleteOtherEventOnce = () => {};
			mStopMonthlyEvent = () => {};
			mStopMonthlyEventOnce = () => {};
			mStopOtherEvent = () => {};
			mStopOtherEventOnce = () => {};
		}

		public void LabelMonthlyEnd() { Play("Label_Monthly_End"); }
		public void LabelMonthlyFadeOut() { Play("Label_Monthly_FadeOut"); }
		public void LabelMonthlyStart() { Play("Label_Monthly_Start"); }
		public void LabelOtherEnd() { Play("Label_Other_End"); }
		public void LabelOtherFadeOut() { Play("Label_Other_FadeOut"); }
		public void LabelOtherStart() { Play("Label_Other_Start"); }
		/// <summary>
		/// Label names are built by concatenation, so LabelMonthly("End"), LabelEnd("Monthly") and
		/// LabelMonthlyEnd() all play Label_Monthly_End.
		/// </summary>
		public void LabelMonthly(object arg0) { Play("Label_Monthly_"+arg0); }
		public void LabelEnd(object arg0) { Play("Label_"+arg0+"_End"); }
		public void Label(object arg0) { Play("Label_"+arg0); }
		public void LabelFadeOut(object arg0) { Play("Label_"+arg0+"_FadeOut"); }
		public void LabelStart(object arg0) { Play("Label_"+arg0+"_Start"); }
		public void LabelOther(object arg0) { Play("Label_Other_"+arg0); }
		public override void Load(System.Action act = null) {
			Load("LWF/CutEventEffectMemberCard.lwfdata/CutEventEffectMemberCard", () => {
				SetEvent("CompleteMonthlyEvent", () => {
					mCompleteMonthlyEvent();
					// The one-shot is copied and cleared before it runs. A callback that assigns a
					// new one-shot during its own call therefore keeps it, instead of having it
					// wiped afterward.
					var tmp = mCompleteMonthlyEventOnce;
					mCompleteMonthlyEventOnce = () => {};
					tmp.Call();
				});
				SetEvent("CompleteOtherEvent", () => {
					mCompleteOtherEvent();
					var tmp = mCompleteOtherEventOnce;
					mCompleteOtherEventOnce = () => {};
					tmp.Call();
				});
				SetEvent("StopMonthlyEvent", () => {
					mStopMonthlyEvent();
					var tmp = mStopMonthlyEventOnce;
					mStopMonthlyEventOnce = () => {};
					tmp.Call();
				});
				SetEvent("StopOtherEvent", () => {
					mStopOtherEvent();
					var tmp = mStopOtherEventOnce;
					mStopOtherEventOnce = () => {};
					tmp.Call();
				});
				// Runs last, so the caller's completion callback sees all four events already
				// bound.
				if (act != null) act();
			});
		}

		public override void LoadFromLocal(System.Action act = null) {
			LoadFromLocal("LWF/CutEventEffectMemberCard.lwfdata/CutEventEffectMemberCard", () => {
				SetEvent("CompleteMonthlyEvent", () => {
					mCompleteMonthlyEvent();
					var tmp = mCompleteMonthlyEventOnce;
					mCompleteMonthlyEventOnce = () => {};
					tmp.Call();
				});
				SetEvent("CompleteOtherEvent", () => {
					mCompleteOtherEvent();
					var tmp = mCompleteOtherEventOnce;
					mCompleteOtherEventOnce = () => {};
					tmp.Call();
				});
				SetEvent("StopMonthlyEvent", () => {
					mStopMonthlyEvent();
					var tmp = mStopMonthlyEventOnce;
					mStopMonthlyEventOnce = () => {};
					tmp.Call();
				});
				SetEvent("StopOtherEvent", () => {
					mStopOtherEvent();
					var tmp = mStopOtherEventOnce;
					mStopOtherEventOnce = () => {};
					tmp.Call();
				});
				if (act != null) act();
			});
		}

		public static void Create(GameObject parent, Action<CutEventEffectMemberCard> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, GameObject parent, Action<CutEventEffectMemberCard> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(GameObject parent, int renderQueue, Action<CutEventEffectMemberCard> onCreated = null) {
			Create("CutEventEffectMemberCard", parent, renderQueue, onCreated);
		}

		public static void Create(string name, GameObject parent, int renderQueue, Action<CutEventEffectMemberCard> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new CutEventEffectMemberCard(gameObject);

			// The render queue is set inside the load callback, after the events are bound, so
			// onCreated receives a loaded, configured instance.
			lwfData.Load( () => {
				lwfData.SetRenderQueue(renderQueue);

				onCreated.Call(lwfData);
			});
		}
	}
}
