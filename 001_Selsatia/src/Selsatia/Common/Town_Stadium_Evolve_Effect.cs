/*
 * Wraps the Town_Stadium_Evolve_Effect LWF animation, which has Start and End labels and raises
 * four named events: CompleteStartEvent, EndEvent, LevelUpTelopEvent and StadiumChangeEvent. After
 * Load or LoadFromLocal finishes reading
 * LWF/Town_Stadium_Evolve_Effect.lwfdata/Town_Stadium_Evolve_Effect, each event is bound to its
 * own pair of delegates: a persistent event and a one-shot field. Callers can therefore react to
 * several points of one playback. Create builds the GameObject, loads it and sets the render queue
 * before returning the instance through its callback.
 */
using LitJson;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Town_Stadium_Evolve_Effect : LWFBase, System.IDisposable
	{
		public static readonly string LABEL_START = "Label_Start";
		public static readonly string LABEL_END = "Label_End";
		public Town_Stadium_Evolve_Effect(GameObject gameObject) : base(gameObject) { }
		public Town_Stadium_Evolve_Effect(GameObject gameObject, string name) : base(gameObject, name) { }
		public Town_Stadium_Evolve_Effect(LwfUI lwfUI) : base(lwfUI) { }
		public Town_Stadium_Evolve_Effect(Town_Stadium_Evolve_Effect original) : base(original.GameObject) { }
		
		/// <summary>
		/// Each of the four animation events has a pair like this. The event runs on every firing,
		/// and the Once field runs after it for one firing only.
		/// </summary>
		public event System.Action mCompleteStartEvent = delegate { };
		public System.Action mCompleteStartEventOnce = delegate { };
		
		public event System.Action mEndEvent = delegate { };
		public System.Action mEndEventOnce = delegate { };
		
		public event System.Action mLevelUpTelopEvent = delegate { };
		public System.Action mLevelUpTelopEventOnce = delegate { };
		
		public event System.Action mStadiumChangeEvent = delegate { };
		public System.Action mStadiumChangeEventOnce = delegate { };
		
		/// <summary>
		/// The new wrapper gets a cloned GameObject, and all eight delegates start empty. No Load
		/// is called.
		/// </summary>
		public Town_Stadium_Evolve_Effect Clone()
		{
			return new Town_Stadium_Evolve_Effect(GameObjectUtils.Clone(GameObject));
		}
		
		/// <summary>
		/// All eight delegates are reset, so every subscriber is dropped and any later animation
		/// event does nothing.
		/// </summary>
		protected override void DoDispose()
		{
			mCompleteStartEvent = delegate { };
			
			mCompleteStartEventOnce = delegate { };
			
			mEndEvent = delegate { };
			
			mEndEventOnce = delegate { };
			
			mLevelUpTelopEvent = delegate { };
			
			mLevelUpTelopEventOnce = delegate { };
			
			mStadiumChangeEvent = delegate { };
			
			mStadiumChangeEventOnce = delegate { };
		}
		
		public void LabelStart()
		{
			Play("Label_Start");
		}
		
		public void LabelEnd()
		{
			Play("Label_End");
		}
		
		/// <summary>
		/// Label("Start") plays Label_Start, the same as LabelStart.
		/// </summary>
		public void Label(object arg0)
		{
			Play(string.Format("Label_{0}", arg0));
		}
		
		public override void Load(System.Action act = null)
		{
			Load("LWF/Town_Stadium_Evolve_Effect.lwfdata/Town_Stadium_Evolve_Effect", () =>
			{
				// The four bindings repeat one pattern and differ only in event name and fields.
				// Adding an event means adding its pair of delegates, a binding here and in
				// LoadFromLocal, and a reset in DoDispose.
				SetEvent("CompleteStartEvent", () =>
				{
					// The Once delegate is taken and cleared before it runs, so a handler that
					// sets a new one keeps it for the next CompleteStartEvent.
					mCompleteStartEvent.Call(); var act2 = mCompleteStartEventOnce; mCompleteStartEventOnce = delegate { }; act2.Call();
				});
				SetEvent("EndEvent", () =>
				{
					mEndEvent.Call(); var act2 = mEndEventOnce; mEndEventOnce = delegate { }; act2.Call();
				});
				SetEvent("LevelUpTelopEvent", () =>
				{
					mLevelUpTelopEvent.Call(); var act2 = mLevelUpTelopEventOnce; mLevelUpTelopEventOnce = delegate { }; act2.Call();
				});
				SetEvent("StadiumChangeEvent", () =>
				{
					mStadiumChangeEvent.Call(); var act2 = mStadiumChangeEventOnce; mStadiumChangeEventOnce = delegate { }; act2.Call();
				});
				// The caller's callback runs only after all four events are bound.
				act.Call();
			});
		}
		
		public override void LoadFromLocal(System.Action act = null)
		{
			LoadFromLocal("LWF/Town_Stadium_Evolve_Effect.lwfdata/Town_Stadium_Evolve_Effect", () =>
			{
				SetEvent("CompleteStartEvent", () =>
				{
					mCompleteStartEvent.Call(); var act2 = mCompleteStartEventOnce; mCompleteStartEventOnce = delegate { }; act2.Call();
				});
				SetEvent("EndEvent", () =>
				{
					mEndEvent.Call(); var act2 = mEndEventOnce; mEndEventOnce = delegate { }; act2.Call();
				});
				SetEvent("LevelUpTelopEvent", () =>
				{
					mLevelUpTelopEvent.Call(); var act2 = mLevelUpTelopEventOnce; mLevelUpTelopEventOnce = delegate { }; act2.Call();
				});
				SetEvent("StadiumChangeEvent", () =>
				{
					mStadiumChangeEvent.Call(); var act2 = mStadiumChangeEventOnce; mStadiumChangeEventOnce = delegate { }; act2.Call();
				});
				act.Call();
			});
		}
		
		public static void Create(GameObject parent, System.Action<Town_Stadium_Evolve_Effect> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		
		public static void Create(string name, GameObject parent, System.Action<Town_Stadium_Evolve_Effect> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		
		public static void Create(GameObject parent, int renderQueue, System.Action<Town_Stadium_Evolve_Effect> onCreated = null)
		{
			Create("Town_Stadium_Evolve_Effect", parent, renderQueue, onCreated);
		}
		
		/// <summary>
		/// The shorter overloads reach this one with the class name and DEFAULT_RENDERQUEUE. The
		/// render queue and onCreated wait until loading completes.
		/// </summary>
		public static void Create(string name, GameObject parent, int renderQueue, System.Action<Town_Stadium_Evolve_Effect> onCreated = null)
		{
			var go = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Town_Stadium_Evolve_Effect(go);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
