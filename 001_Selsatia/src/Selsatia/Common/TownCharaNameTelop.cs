/*
 * Controls the TownCharaNameTelop LWF animation. Its labels come in Start, Loop and End phases for
 * the Change, Regress, Sugoroku and Welcome sequences, plus Start labels for Goodbye and
 * Goodbye_Multi. The animation is loaded by Load or LoadFromLocal, both from
 * LWF/TownCharaNameTelop.lwfdata/TownCharaNameTelop. Each label is reached either through a fixed
 * method or by formatting a sequence or phase name. The animation's EndEvent is bound to mEndEvent
 * and mEndEventOnce only inside the load callback, so handlers hear nothing before loading
 * completes. Create bundles GameObject creation, loading and render-queue setup.
 */
using LitJson;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class TownCharaNameTelop : LWFBase, System.IDisposable
	{
		public static readonly string INSTANCE_NAME_INSTANCE_CHARACTERCHANGE = "Instance_CharacterChange";
		public static readonly string INSTANCE_NAME_INSTANCE_CHARACTERGOODBYE_MULTI = "Instance_CharacterGoodbye_Multi";
		public static readonly string INSTANCE_NAME_INSTANCE_CHARACTERGOODBYE = "Instance_CharacterGoodbye";
		public static readonly string INSTANCE_NAME_INSTANCE_CHARACTERWELCOME = "Instance_CharacterWelcome";
		/// <summary>
		/// Label names match the literals passed to Play below. The methods do not read these
		/// constants.
		/// </summary>
		public static readonly string LABEL_CHANGE_END = "Label_Change_End";
		public static readonly string LABEL_CHANGE_LOOP = "Label_Change_Loop";
		public static readonly string LABEL_CHANGE_START = "Label_Change_Start";
		public static readonly string LABEL_GOODBYE_MULTI_START = "Label_Goodbye_Multi_Start";
		public static readonly string LABEL_GOODBYE_START = "Label_Goodbye_Start";
		public static readonly string LABEL_REGRESS_END = "Label_Regress_End";
		public static readonly string LABEL_REGRESS_LOOP = "Label_Regress_Loop";
		public static readonly string LABEL_REGRESS_START = "Label_Regress_Start";
		public static readonly string LABEL_SUGOROKU_END = "Label_Sugoroku_End";
		public static readonly string LABEL_SUGOROKU_LOOP = "Label_Sugoroku_Loop";
		public static readonly string LABEL_SUGOROKU_START = "Label_Sugoroku_Start";
		public static readonly string LABEL_WELCOME_END = "Label_Welcome_End";
		public static readonly string LABEL_WELCOME_LOOP = "Label_Welcome_Loop";
		public static readonly string LABEL_WELCOME_START = "Label_Welcome_Start";
		public TownCharaNameTelop(GameObject gameObject) : base(gameObject) { }
		public TownCharaNameTelop(GameObject gameObject, string name) : base(gameObject, name) { }
		public TownCharaNameTelop(LwfUI lwfUI) : base(lwfUI) { }
		public TownCharaNameTelop(TownCharaNameTelop original) : base(original.GameObject) { }
		
		/// <summary>
		/// The event runs on every EndEvent. The Once field runs after it and is then emptied, so
		/// it serves a single EndEvent.
		/// </summary>
		public event System.Action mEndEvent = delegate { };
		public System.Action mEndEventOnce = delegate { };
		
		/// <summary>
		/// The copy wraps a cloned GameObject with empty delegates, and this method starts no Load.
		/// </summary>
		public TownCharaNameTelop Clone()
		{
			return new TownCharaNameTelop(GameObjectUtils.Clone(GameObject));
		}
		
		/// <summary>
		/// Both delegates are replaced by empty ones, releasing subscribers and muting later
		/// EndEvents.
		/// </summary>
		protected override void DoDispose()
		{
			mEndEvent = delegate { };
			
			mEndEventOnce = delegate { };
		}
		
		public void LabelChangeEnd()
		{
			Play("Label_Change_End");
		}
		
		public void LabelChangeLoop()
		{
			Play("Label_Change_Loop");
		}
		
		public void LabelChangeStart()
		{
			Play("Label_Change_Start");
		}
		
		public void LabelGoodbyeMultiStart()
		{
			Play("Label_Goodbye_Multi_Start");
		}
		
		public void LabelGoodbyeStart()
		{
			Play("Label_Goodbye_Start");
		}
		
		public void LabelRegressEnd()
		{
			Play("Label_Regress_End");
		}
		
		public void LabelRegressLoop()
		{
			Play("Label_Regress_Loop");
		}
		
		public void LabelRegressStart()
		{
			Play("Label_Regress_Start");
		}
		
		public void LabelSugorokuEnd()
		{
			Play("Label_Sugoroku_End");
		}
		
		public void LabelSugorokuLoop()
		{
			Play("Label_Sugoroku_Loop");
		}
		
		public void LabelSugorokuStart()
		{
			Play("Label_Sugoroku_Start");
		}
		
		public void LabelWelcomeEnd()
		{
			Play("Label_Welcome_End");
		}
		
		public void LabelWelcomeLoop()
		{
			Play("Label_Welcome_Loop");
		}
		
		public void LabelWelcomeStart()
		{
			Play("Label_Welcome_Start");
		}
		
		/// <summary>
		/// LabelChange("Loop") plays Label_Change_Loop, the same as LabelChangeLoop.
		/// </summary>
		public void LabelChange(object arg0)
		{
			Play(string.Format("Label_Change_{0}", arg0));
		}
		
		public void Label(object arg0)
		{
			Play(string.Format("Label_{0}", arg0));
		}
		
		/// <summary>
		/// These phase-last formatters take the sequence name. LabelEnd("Welcome") plays
		/// Label_Welcome_End, and LabelStart("Goodbye_Multi") plays Label_Goodbye_Multi_Start.
		/// </summary>
		public void LabelEnd(object arg0)
		{
			Play(string.Format("Label_{0}_End", arg0));
		}
		
		public void LabelLoop(object arg0)
		{
			Play(string.Format("Label_{0}_Loop", arg0));
		}
		
		public void LabelStart(object arg0)
		{
			Play(string.Format("Label_{0}_Start", arg0));
		}
		
		/// <summary>
		/// LabelGoodbye("Multi_Start") plays Label_Goodbye_Multi_Start, matching
		/// LabelGoodbyeMultiStart.
		/// </summary>
		public void LabelGoodbye(object arg0)
		{
			Play(string.Format("Label_Goodbye_{0}", arg0));
		}
		
		public void LabelRegress(object arg0)
		{
			Play(string.Format("Label_Regress_{0}", arg0));
		}
		
		public void LabelSugoroku(object arg0)
		{
			Play(string.Format("Label_Sugoroku_{0}", arg0));
		}
		
		public void LabelWelcome(object arg0)
		{
			Play(string.Format("Label_Welcome_{0}", arg0));
		}
		
		public override void Load(System.Action act = null)
		{
			Load("LWF/TownCharaNameTelop.lwfdata/TownCharaNameTelop", () =>
			{
				SetEvent("EndEvent", () =>
				{
					// The one-shot delegate is copied and reset before the copy runs. A handler
					// that sets a new mEndEventOnce keeps it for the next EndEvent rather than
					// losing it to the reset.
					mEndEvent.Call(); var act2 = mEndEventOnce; mEndEventOnce = delegate { }; act2.Call();
				});
				// The caller's callback runs after EndEvent is bound, so it can subscribe and play
				// a label straight away.
				act.Call();
			});
		}
		
		public override void LoadFromLocal(System.Action act = null)
		{
			LoadFromLocal("LWF/TownCharaNameTelop.lwfdata/TownCharaNameTelop", () =>
			{
				SetEvent("EndEvent", () =>
				{
					mEndEvent.Call(); var act2 = mEndEventOnce; mEndEventOnce = delegate { }; act2.Call();
				});
				act.Call();
			});
		}
		
		public static void Create(GameObject parent, System.Action<TownCharaNameTelop> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		
		public static void Create(string name, GameObject parent, System.Action<TownCharaNameTelop> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		
		public static void Create(GameObject parent, int renderQueue, System.Action<TownCharaNameTelop> onCreated = null)
		{
			Create("TownCharaNameTelop", parent, renderQueue, onCreated);
		}
		
		/// <summary>
		/// The other Create overloads end here with the class name and DEFAULT_RENDERQUEUE as
		/// defaults. The render queue is set and onCreated called only once Load has finished.
		/// </summary>
		public static void Create(string name, GameObject parent, int renderQueue, System.Action<TownCharaNameTelop> onCreated = null)
		{
			var go = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new TownCharaNameTelop(go);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
