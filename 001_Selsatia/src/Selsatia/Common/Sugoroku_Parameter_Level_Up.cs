/*
 * Drives the Sugoroku_Parameter_Level_Up LWF animation, which has one label per parameter plus an
 * EndEvent. Load or LoadFromLocal reads
 * LWF/Sugoroku_Parameter_Level_Up.lwfdata/Sugoroku_Parameter_Level_Up and binds EndEvent to
 * mEndEvent and mEndEventOnce only when loading completes. Callers either call a fixed label
 * method or compose the label through one of the formatting methods. Create wraps construction,
 * loading and render-queue setup behind a single callback.
 */
using LitJson;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Sugoroku_Parameter_Level_Up : LWFBase, System.IDisposable
	{
		/// <summary>
		/// These names equal the literals the label methods pass to Play. The methods do not read
		/// these constants, so editing a constant alone changes nothing that is played.
		/// </summary>
		public static readonly string LABEL_DEFENSE = "Label_Defense";
		public static readonly string LABEL_HIT_POWER = "Label_Hit_Power";
		public static readonly string LABEL_HIT_TECH = "Label_Hit_Tech";
		public static readonly string LABEL_SPEED = "Label_Speed";
		public static readonly string LABEL_THORW_TECH = "Label_Thorw_Tech";
		public static readonly string LABEL_THROW_CHANGE_BALL = "Label_Throw_Change_Ball";
		public static readonly string LABEL_THROW_POWER = "Label_Throw_Power";
		public Sugoroku_Parameter_Level_Up(GameObject gameObject) : base(gameObject) { }
		public Sugoroku_Parameter_Level_Up(GameObject gameObject, string name) : base(gameObject, name) { }
		public Sugoroku_Parameter_Level_Up(LwfUI lwfUI) : base(lwfUI) { }
		public Sugoroku_Parameter_Level_Up(Sugoroku_Parameter_Level_Up original) : base(original.GameObject) { }
		
		/// <summary>
		/// mEndEvent runs on every EndEvent. mEndEventOnce runs after it and is reset to empty, so
		/// each assignment fires at most once.
		/// </summary>
		public event System.Action mEndEvent = delegate { };
		public System.Action mEndEventOnce = delegate { };
		
		/// <summary>
		/// The clone gets a copied GameObject but empty delegates. No Load is called here.
		/// </summary>
		public Sugoroku_Parameter_Level_Up Clone()
		{
			return new Sugoroku_Parameter_Level_Up(GameObjectUtils.Clone(GameObject));
		}
		
		/// <summary>
		/// Resetting both delegates drops all subscribers, and any later EndEvent does nothing.
		/// </summary>
		protected override void DoDispose()
		{
			mEndEvent = delegate { };
			
			mEndEventOnce = delegate { };
		}
		
		public void LabelDefense()
		{
			Play("Label_Defense");
		}
		
		public void LabelHitPower()
		{
			Play("Label_Hit_Power");
		}
		
		public void LabelHitTech()
		{
			Play("Label_Hit_Tech");
		}
		
		public void LabelSpeed()
		{
			Play("Label_Speed");
		}
		
		public void LabelThorwTech()
		{
			Play("Label_Thorw_Tech");
		}
		
		public void LabelThrowChangeBall()
		{
			Play("Label_Throw_Change_Ball");
		}
		
		public void LabelThrowPower()
		{
			Play("Label_Throw_Power");
		}
		
		public void Label(object arg0)
		{
			Play(string.Format("Label_{0}", arg0));
		}
		
		/// <summary>
		/// Each formatter fills one slot of the name. LabelHit("Power") and LabelPower("Hit") both
		/// play Label_Hit_Power, and LabelThrow("Change_Ball") plays Label_Throw_Change_Ball.
		/// </summary>
		public void LabelHit(object arg0)
		{
			Play(string.Format("Label_Hit_{0}", arg0));
		}
		
		public void LabelPower(object arg0)
		{
			Play(string.Format("Label_{0}_Power", arg0));
		}
		
		public void LabelTech(object arg0)
		{
			Play(string.Format("Label_{0}_Tech", arg0));
		}
		
		public void LabelThrow(object arg0)
		{
			Play(string.Format("Label_Throw_{0}", arg0));
		}
		
		public override void Load(System.Action act = null)
		{
			Load("LWF/Sugoroku_Parameter_Level_Up.lwfdata/Sugoroku_Parameter_Level_Up", () =>
			{
				SetEvent("EndEvent", () =>
				{
					// The Once delegate is taken and cleared before it is invoked, so a handler
					// can set a fresh Once delegate for the next EndEvent without it being erased.
					mEndEvent.Call(); var act2 = mEndEventOnce; mEndEventOnce = delegate { }; act2.Call();
				});
				act.Call();
			});
		}
		
		public override void LoadFromLocal(System.Action act = null)
		{
			LoadFromLocal("LWF/Sugoroku_Parameter_Level_Up.lwfdata/Sugoroku_Parameter_Level_Up", () =>
			{
				SetEvent("EndEvent", () =>
				{
					mEndEvent.Call(); var act2 = mEndEventOnce; mEndEventOnce = delegate { }; act2.Call();
				});
				act.Call();
			});
		}
		
		public static void Create(GameObject parent, System.Action<Sugoroku_Parameter_Level_Up> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		
		public static void Create(string name, GameObject parent, System.Action<Sugoroku_Parameter_Level_Up> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		
		public static void Create(GameObject parent, int renderQueue, System.Action<Sugoroku_Parameter_Level_Up> onCreated = null)
		{
			Create("Sugoroku_Parameter_Level_Up", parent, renderQueue, onCreated);
		}
		
		/// <summary>
		/// The shorter overloads end here, filling name with the class name and renderQueue with
		/// DEFAULT_RENDERQUEUE. SetRenderQueue and onCreated run inside the load callback, after
		/// loading.
		/// </summary>
		public static void Create(string name, GameObject parent, int renderQueue, System.Action<Sugoroku_Parameter_Level_Up> onCreated = null)
		{
			var go = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Sugoroku_Parameter_Level_Up(go);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
