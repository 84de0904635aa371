/*
 * Wraps an LWF animation whose labels come in Start, FadeOut_Start and End forms for seven groups:
 * Act, All, Charm, Dance, Mental, Physical and Sing. Fixed methods play each of these 21 labels.
 * The object-argument methods build label names from a group or suffix, so one call site can
 * choose the group at run time. Loading binds CompleteStartEvent and EndEvent to closures that
 * raise the persistent event and then the one-shot field. The Create overloads build, load, set
 * the render queue and then call back, and Dispose clears all handlers.
 */
using System;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class Shine_All : LWFBase, IDisposable
	{
		/// <summary>
		/// These constants repeat the literals in the Play calls below, and the methods do not read
		/// them, so renaming a label means editing both places.
		/// </summary>
		public static readonly string LABEL_ACT_END = "Label_Act_End";
		public static readonly string LABEL_ACT_FADEOUT_START = "Label_Act_FadeOut_Start";
		public static readonly string LABEL_ACT_START = "Label_Act_Start";
		public static readonly string LABEL_ALL_END = "Label_All_End";
		public static readonly string LABEL_ALL_FADEOUT_START = "Label_All_FadeOut_Start";
		public static readonly string LABEL_ALL_START = "Label_All_Start";
		public static readonly string LABEL_CHARM_END = "Label_Charm_End";
		public static readonly string LABEL_CHARM_FADEOUT_START = "Label_Charm_FadeOut_Start";
		public static readonly string LABEL_CHARM_START = "Label_Charm_Start";
		public static readonly string LABEL_DANCE_END = "Label_Dance_End";
		public static readonly string LABEL_DANCE_FADEOUT_START = "Label_Dance_FadeOut_Start";
		public static readonly string LABEL_DANCE_START = "Label_Dance_Start";
		public static readonly string LABEL_MENTAL_END = "Label_Mental_End";
		public static readonly string LABEL_MENTAL_FADEOUT_START = "Label_Mental_FadeOut_Start";
		public static readonly string LABEL_MENTAL_START = "Label_Mental_Start";
		public static readonly string LABEL_PHYSICAL_END = "Label_Physical_End";
		public static readonly string LABEL_PHYSICAL_FADEOUT_START = "Label_Physical_FadeOut_Start";
		public static readonly string LABEL_PHYSICAL_START = "Label_Physical_Start";
		public static readonly string LABEL_SING_END = "Label_Sing_End";
		public static readonly string LABEL_SING_FADEOUT_START = "Label_Sing_FadeOut_Start";
		public static readonly string LABEL_SING_START = "Label_Sing_Start";
		public event Action mCompleteStartEvent = delegate(){};
		/// <summary>
		/// One-shot handler, reset to an empty delegate as CompleteStartEvent fires, after
		/// mCompleteStartEvent's subscribers have run.
		/// </summary>
		public Action mCompleteStartEventOnce = delegate(){};
		public event Action mEndEvent = delegate(){};
		public Action mEndEventOnce = delegate(){};

		public Shine_All(UnityEngine.GameObject gameObject) : base(gameObject) { }
		public Shine_All(UnityEngine.GameObject gameObject, string name) : base(gameObject, name) { }
		public Shine_All(LwfUI lwfUI) : base(lwfUI) { }
		public Shine_All(Shine_All original) : base(original.GameObject) { }

		public Shine_All Clone()
		{
			// The copy gets fresh, empty event fields, so this instance's subscribers do not
			// follow it.
			return new Shine_All(GameObjectUtils.Clone(GameObject));
		}

		protected override void DoDispose()
		{
			// Empty delegates keep the fields non-null, as at construction, while releasing every
			// subscriber.
			mCompleteStartEvent = delegate(){};
			mCompleteStartEventOnce = delegate(){};
			mEndEvent = delegate(){};
			mEndEventOnce = delegate(){};
		}

		public override void Load(Action act = null)
		{
			Load("LWF/Shine_All.lwfdata/Shine_All", delegate(){
				SetEvent("CompleteStartEvent", delegate(){
					ActionExtensions.Call(mCompleteStartEvent);
					// Swapping the field before invoking means a handler that re-arms
					// mCompleteStartEventOnce keeps its new value for the next firing.
					var once = mCompleteStartEventOnce;
					mCompleteStartEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				SetEvent("EndEvent", delegate(){
					ActionExtensions.Call(mEndEvent);
					var once = mEndEventOnce;
					mEndEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				// act runs only after both events are bound.
				ActionExtensions.Call(act);
			});
		}

		public override void LoadFromLocal(Action act = null)
		{
			// Mirrors Load through the base LoadFromLocal, so keep the event wiring in both
			// methods identical.
			LoadFromLocal("LWF/Shine_All.lwfdata/Shine_All", delegate(){
				SetEvent("CompleteStartEvent", delegate(){
					ActionExtensions.Call(mCompleteStartEvent);
					var once = mCompleteStartEventOnce;
					mCompleteStartEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				SetEvent("EndEvent", delegate(){
					ActionExtensions.Call(mEndEvent);
					var once = mEndEventOnce;
					mEndEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				ActionExtensions.Call(act);
			});
		}

		public static void Create(UnityEngine.GameObject parent, Action<Shine_All> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, UnityEngine.GameObject parent, Action<Shine_All> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(UnityEngine.GameObject parent, int renderQueue, Action<Shine_All> onCreated = null)
		{
			Create("Shine_All", parent, renderQueue, onCreated);
		}

		public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, Action<Shine_All> onCreated = null)
		{
			UnityEngine.GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Shine_All(gameObject);
			// The render queue is applied before onCreated runs, and both happen inside the load
			// callback, so the instance is delivered only through onCreated.
			lwfData.Load(delegate(){
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}

		public void LabelActEnd()
		{
			Play("Label_Act_End");
		}

		public void LabelActFadeOutStart()
		{
			Play("Label_Act_FadeOut_Start");
		}

		public void LabelActStart()
		{
			Play("Label_Act_Start");
		}

		public void LabelAllEnd()
		{
			Play("Label_All_End");
		}

		public void LabelAllFadeOutStart()
		{
			Play("Label_All_FadeOut_Start");
		}

		public void LabelAllStart()
		{
			Play("Label_All_Start");
		}

		public void LabelCharmEnd()
		{
			Play("Label_Charm_End");
		}

		public void LabelCharmFadeOutStart()
		{
			Play("Label_Charm_FadeOut_Start");
		}

		public void LabelCharmStart()
		{
			Play("Label_Charm_Start");
		}

		public void LabelDanceEnd()
		{
			Play("Label_Dance_End");
		}

		public void LabelDanceFadeOutStart()
		{
			Play("Label_Dance_FadeOut_Start");
		}

		public void LabelDanceStart()
		{
			Play("Label_Dance_Start");
		}

		public void LabelMentalEnd()
		{
			Play("Label_Mental_End");
		}

		public void LabelMentalFadeOutStart()
		{
			Play("Label_Mental_FadeOut_Start");
		}

		public void LabelMentalStart()
		{
			Play("Label_Mental_Start");
		}

		public void LabelPhysicalEnd()
		{
			Play("Label_Physical_End");
		}

		public void LabelPhysicalFadeOutStart()
		{
			Play("Label_Physical_FadeOut_Start");
		}

		public void LabelPhysicalStart()
		{
			Play("Label_Physical_Start");
		}

		public void LabelSingEnd()
		{
			Play("Label_Sing_End");
		}

		public void LabelSingFadeOutStart()
		{
			Play("Label_Sing_FadeOut_Start");
		}

		public void LabelSingStart()
		{
			Play("Label_Sing_Start");
		}

		public void LabelAct(object arg0)
		{
			// "End" gives "Label_Act_End", and "FadeOut_Start" gives "Label_Act_FadeOut_Start".
			Play("Label_Act_" + arg0);
		}

		public void LabelEnd(object arg0)
		{
			// The group name goes in the middle: "Charm" gives "Label_Charm_End". There is no
			// parameterless LabelEnd here, since "Label_End" is not among the constants.
			Play("Label_" + arg0 + "_End");
		}

		public void Label(object arg0)
		{
			// Takes the whole suffix: "Sing_Start" gives "Label_Sing_Start", and null gives
			// "Label_".
			Play("Label_" + arg0);
		}

		public void LabelFadeOutStart(object arg0)
		{
			// "Dance" gives "Label_Dance_FadeOut_Start".
			Play("Label_" + arg0 + "_FadeOut_Start");
		}

		public void LabelStart(object arg0)
		{
			// "Mental" gives "Label_Mental_Start", the same label as LabelMentalStart().
			Play("Label_" + arg0 + "_Start");
		}

		public void LabelAll(object arg0)
		{
			// "FadeOut_Start" gives "Label_All_FadeOut_Start".
			Play("Label_All_" + arg0);
		}

		public void LabelCharm(object arg0)
		{
			Play("Label_Charm_" + arg0);
		}

		public void LabelDance(object arg0)
		{
			Play("Label_Dance_" + arg0);
		}

		public void LabelMental(object arg0)
		{
			Play("Label_Mental_" + arg0);
		}

		public void LabelPhysical(object arg0)
		{
			Play("Label_Physical_" + arg0);
		}

		public void LabelSing(object arg0)
		{
			Play("Label_Sing_" + arg0);
		}

	}
}
