/*
 * Wraps an LWF animation asset that has four named labels and three animation events: ChangeEvent,
 * EndEvent and NextEvent. Loading binds each event name through SetEvent to a closure that first
 * raises the persistent C# event and then fires and clears the matching one-shot Action field. The
 * Create overloads build the GameObject, load it, set the render queue and then pass the instance
 * to the callback. Dispose replaces every handler with an empty delegate, which drops all
 * subscribers.
 */
using System;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class GachaResultRarity : LWFBase, IDisposable
	{
		public static readonly string LABEL_END = "Label_End";
		public static readonly string LABEL_REA_END = "Label_Rea_End";
		public static readonly string LABEL_REA_START = "Label_Rea_Start";
		public static readonly string LABEL_START = "Label_Start";
		public event Action mChangeEvent = delegate(){};
		/// <summary>
		/// One-shot handler: assign it before ChangeEvent fires. It is reset to an empty delegate
		/// as the event fires, after mChangeEvent's subscribers have run, so each assignment runs
		/// at most once.
		/// </summary>
		public Action mChangeEventOnce = delegate(){};
		public event Action mEndEvent = delegate(){};
		public Action mEndEventOnce = delegate(){};
		public event Action mNextEvent = delegate(){};
		public Action mNextEventOnce = delegate(){};

		public GachaResultRarity(UnityEngine.GameObject gameObject) : base(gameObject) { }
		public GachaResultRarity(UnityEngine.GameObject gameObject, string name) : base(gameObject, name) { }
		public GachaResultRarity(LwfUI lwfUI) : base(lwfUI) { }
		public GachaResultRarity(GachaResultRarity original) : base(original.GameObject) { }

		public GachaResultRarity Clone()
		{
			// The copy starts with fresh, empty event fields, so subscribers attached to this
			// instance are not carried over.
			return new GachaResultRarity(GameObjectUtils.Clone(GameObject));
		}

		protected override void DoDispose()
		{
			// Empty delegates rather than null keep every field non-null, matching the field
			// initialisers, while dropping all subscribers.
			mChangeEvent = delegate(){};
			mChangeEventOnce = delegate(){};
			mEndEvent = delegate(){};
			mEndEventOnce = delegate(){};
			mNextEvent = delegate(){};
			mNextEventOnce = delegate(){};
		}

		public override void Load(Action act = null)
		{
			Load("LWF/GachaResultRarity.lwfdata/GachaResultRarity", delegate(){
				SetEvent("ChangeEvent", delegate(){
					ActionExtensions.Call(mChangeEvent);
					// The field is swapped out before the handler runs. A handler that assigns a
					// new once-handler therefore keeps it for the next firing instead of having it
					// wiped.
					var once = mChangeEventOnce;
					mChangeEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				SetEvent("EndEvent", delegate(){
					ActionExtensions.Call(mEndEvent);
					var once = mEndEventOnce;
					mEndEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				SetEvent("NextEvent", delegate(){
					ActionExtensions.Call(mNextEvent);
					var once = mNextEventOnce;
					mNextEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				// act runs only after all three events are bound, so code in act already sees the
				// events wired.
				ActionExtensions.Call(act);
			});
		}

		public override void LoadFromLocal(Action act = null)
		{
			// Same wiring as Load but through the base LoadFromLocal, so any change to event
			// handling must be made in both methods.
			LoadFromLocal("LWF/GachaResultRarity.lwfdata/GachaResultRarity", delegate(){
				SetEvent("ChangeEvent", delegate(){
					ActionExtensions.Call(mChangeEvent);
					var once = mChangeEventOnce;
					mChangeEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				SetEvent("EndEvent", delegate(){
					ActionExtensions.Call(mEndEvent);
					var once = mEndEventOnce;
					mEndEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				SetEvent("NextEvent", delegate(){
					ActionExtensions.Call(mNextEvent);
					var once = mNextEventOnce;
					mNextEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				ActionExtensions.Call(act);
			});
		}

		public static void Create(UnityEngine.GameObject parent, Action<GachaResultRarity> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, UnityEngine.GameObject parent, Action<GachaResultRarity> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(UnityEngine.GameObject parent, int renderQueue, Action<GachaResultRarity> onCreated = null)
		{
			Create("GachaResultRarity", parent, renderQueue, onCreated);
		}

		public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, Action<GachaResultRarity> onCreated = null)
		{
			UnityEngine.GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new GachaResultRarity(gameObject);
			// onCreated is called from inside the load callback, after the render queue is set.
			// The method returns nothing, so the instance is reachable only through that callback.
			lwfData.Load(delegate(){
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}

		public void LabelEnd()
		{
			Play("Label_End");
		}

		public void LabelReaEnd()
		{
			Play("Label_Rea_End");
		}

		public void LabelReaStart()
		{
			Play("Label_Rea_Start");
		}

		public void LabelStart()
		{
			Play("Label_Start");
		}

		public void Label(object arg0)
		{
			Play("Label_" + arg0);
		}

		public void LabelRea(object arg0)
		{
			// For example, "Start" gives "Label_Rea_Start", the same label as LabelReaStart().
			Play("Label_Rea_" + arg0);
		}

	}
}
