/*
 * Wraps an LWF animation with three start labels and two animation events, EffectEvent and
 * EndEvent, and publishes six rank instance names as before/after pairs. Loading binds each event
 * name through SetEvent to a closure that raises the persistent event and then fires and clears a
 * one-shot field. The Create overloads build a GameObject, load it, set the render queue and then
 * call back. Dispose resets the handlers to empty delegates.
 */
using System;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class Sugoroku_TeamRankUp : LWFBase, IDisposable
	{
		/// <summary>
		/// Before/After instance-name pairs for the ParamRank, GMRank and Rank kinds, held as
		/// public strings.
		/// </summary>
		public static readonly string INSTANCE_NAME_INSTANCE_AFTER_PARAMRANK = "Instance_After_ParamRank";
		public static readonly string INSTANCE_NAME_INSTANCE_BEFORE_PARAMRANK = "Instance_Before_ParamRank";
		public static readonly string INSTANCE_NAME_INSTANCE_AFTER_GMRANK = "Instance_After_GMRank";
		public static readonly string INSTANCE_NAME_INSTANCE_BEFORE_GMRANK = "Instance_Before_GMRank";
		public static readonly string INSTANCE_NAME_INSTANCE_AFTER_RANK = "Instance_After_Rank";
		public static readonly string INSTANCE_NAME_INSTANCE_BEFORE_RANK = "Instance_Before_Rank";
		public static readonly string LABEL_GM_START = "Label_GM_Start";
		public static readonly string LABEL_PARAMRANK_START = "Label_ParamRank_Start";
		public static readonly string LABEL_START = "Label_Start";
		public event Action mEffectEvent = delegate(){};
		/// <summary>
		/// One-shot handler for EffectEvent. It is reset to an empty delegate as the event fires,
		/// after mEffectEvent's subscribers have run, so each assignment runs at most once.
		/// </summary>
		public Action mEffectEventOnce = delegate(){};
		public event Action mEndEvent = delegate(){};
		public Action mEndEventOnce = delegate(){};

		public Sugoroku_TeamRankUp(UnityEngine.GameObject gameObject) : base(gameObject) { }
		public Sugoroku_TeamRankUp(UnityEngine.GameObject gameObject, string name) : base(gameObject, name) { }
		public Sugoroku_TeamRankUp(LwfUI lwfUI) : base(lwfUI) { }
		public Sugoroku_TeamRankUp(Sugoroku_TeamRankUp original) : base(original.GameObject) { }

		public Sugoroku_TeamRankUp Clone()
		{
			// The copy begins with empty event fields, so subscribers on this instance are not
			// copied.
			return new Sugoroku_TeamRankUp(GameObjectUtils.Clone(GameObject));
		}

		protected override void DoDispose()
		{
			mEffectEvent = delegate(){};
			mEffectEventOnce = delegate(){};
			mEndEvent = delegate(){};
			mEndEventOnce = delegate(){};
		}

		public override void Load(Action act = null)
		{
			Load("LWF/Sugoroku_TeamRankUp.lwfdata/Sugoroku_TeamRankUp", delegate(){
				SetEvent("EffectEvent", delegate(){
					ActionExtensions.Call(mEffectEvent);
					// The field is replaced before the handler is invoked, so a handler that
					// assigns a new once-handler keeps it for the next firing.
					var once = mEffectEventOnce;
					mEffectEventOnce = delegate(){};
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
			// Same wiring as Load through the base LoadFromLocal, so a change to either event
			// binding belongs in both methods.
			LoadFromLocal("LWF/Sugoroku_TeamRankUp.lwfdata/Sugoroku_TeamRankUp", delegate(){
				SetEvent("EffectEvent", delegate(){
					ActionExtensions.Call(mEffectEvent);
					var once = mEffectEventOnce;
					mEffectEventOnce = delegate(){};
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

		public static void Create(UnityEngine.GameObject parent, Action<Sugoroku_TeamRankUp> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, UnityEngine.GameObject parent, Action<Sugoroku_TeamRankUp> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(UnityEngine.GameObject parent, int renderQueue, Action<Sugoroku_TeamRankUp> onCreated = null)
		{
			Create("Sugoroku_TeamRankUp", parent, renderQueue, onCreated);
		}

		public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, Action<Sugoroku_TeamRankUp> onCreated = null)
		{
			UnityEngine.GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Sugoroku_TeamRankUp(gameObject);
			// onCreated runs inside the load callback, after the render queue is set. Because the
			// method returns nothing, that callback is the only way to get the instance.
			lwfData.Load(delegate(){
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}

		public void LabelGMStart()
		{
			Play("Label_GM_Start");
		}

		public void LabelParamRankStart()
		{
			Play("Label_ParamRank_Start");
		}

		public void LabelStart()
		{
			Play("Label_Start");
		}

		public void LabelStart(object arg0)
		{
			// "GM" gives "Label_GM_Start" and "ParamRank" gives "Label_ParamRank_Start". An empty
			// string gives "Label__Start", which matches none of the constants.
			Play("Label_" + arg0 + "_Start");
		}

		public void Label(object arg0)
		{
			Play("Label_" + arg0);
		}

	}
}
