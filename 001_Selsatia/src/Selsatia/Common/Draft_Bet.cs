/*
 * Wraps the Draft_Bet LWF animation. Load or LoadFromLocal reads it from
 * LWF/Draft_Bet.lwfdata/Draft_Bet and, once loading completes, binds the animation's EndEvent and
 * SoundEvent to the C# delegates below. The label methods jump playback to named labels. Create
 * builds a child GameObject, loads into it, and applies the render queue before handing the
 * instance to the caller.
 */
using LitJson;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Draft_Bet : LWFBase, System.IDisposable
	{
		public static readonly string LABEL_FIRST_BET = "Label_First_Bet";
		public static readonly string LABEL_REBIDDING = "Label_ReBidding";
		public Draft_Bet(GameObject gameObject) : base(gameObject) { }
		public Draft_Bet(GameObject gameObject, string name) : base(gameObject, name) { }
		public Draft_Bet(LwfUI lwfUI) : base(lwfUI) { }
		public Draft_Bet(Draft_Bet original) : base(original.GameObject) { }
		
		/// <summary>
		/// Persistent subscribers run on every EndEvent from the animation. The Once delegate runs
		/// after them and is then replaced, so it fires for one event only.
		/// </summary>
		public event System.Action mEndEvent = delegate { };
		public System.Action mEndEventOnce = delegate { };
		
		public event System.Action mSoundEvent = delegate { };
		public System.Action mSoundEventOnce = delegate { };
		
		/// <summary>
		/// The copy wraps a cloned GameObject but starts with fresh empty delegates, so handlers
		/// are not carried over, and this method calls no Load.
		/// </summary>
		public Draft_Bet Clone()
		{
			return new Draft_Bet(GameObjectUtils.Clone(GameObject));
		}
		
		/// <summary>
		/// Swapping in empty delegates drops every subscriber. Because the SetEvent lambdas read
		/// these fields when they fire, later animation events then do nothing.
		/// </summary>
		protected override void DoDispose()
		{
			mEndEvent = delegate { };
			
			mEndEventOnce = delegate { };
			
			mSoundEvent = delegate { };
			
			mSoundEventOnce = delegate { };
		}
		
		public void LabelFirstBet()
		{
			Play("Label_First_Bet");
		}
		
		public void LabelReBidding()
		{
			Play("Label_ReBidding");
		}
		
		/// <summary>
		/// Builds the label from arg0, so Label("ReBidding") plays Label_ReBidding, the same as
		/// LabelReBidding.
		/// </summary>
		public void Label(object arg0)
		{
			Play(string.Format("Label_{0}", arg0));
		}
		
		public override void Load(System.Action act = null)
		{
			Load("LWF/Draft_Bet.lwfdata/Draft_Bet", () =>
			{
				SetEvent("EndEvent", () =>
				{
					// The one-shot delegate is copied and reset before it is invoked. A handler
					// that assigns a new Once delegate therefore keeps it for the next firing
					// instead of having it wiped.
					mEndEvent.Call(); var act2 = mEndEventOnce; mEndEventOnce = delegate { }; act2.Call();
				});
				SetEvent("SoundEvent", () =>
				{
					mSoundEvent.Call(); var act2 = mSoundEventOnce; mSoundEventOnce = delegate { }; act2.Call();
				});
				// The caller's callback runs only after both events are bound.
				act.Call();
			});
		}
		
		public override void LoadFromLocal(System.Action act = null)
		{
			LoadFromLocal("LWF/Draft_Bet.lwfdata/Draft_Bet", () =>
			{
				SetEvent("EndEvent", () =>
				{
					mEndEvent.Call(); var act2 = mEndEventOnce; mEndEventOnce = delegate { }; act2.Call();
				});
				SetEvent("SoundEvent", () =>
				{
					mSoundEvent.Call(); var act2 = mSoundEventOnce; mSoundEventOnce = delegate { }; act2.Call();
				});
				act.Call();
			});
		}
		
		public static void Create(GameObject parent, System.Action<Draft_Bet> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		
		public static void Create(string name, GameObject parent, System.Action<Draft_Bet> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		
		public static void Create(GameObject parent, int renderQueue, System.Action<Draft_Bet> onCreated = null)
		{
			Create("Draft_Bet", parent, renderQueue, onCreated);
		}
		
		public static void Create(string name, GameObject parent, int renderQueue, System.Action<Draft_Bet> onCreated = null)
		{
			var go = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Draft_Bet(go);
			// The render queue and onCreated wait for loading to finish, so onCreated receives an
			// instance that is loaded and already has its render queue set.
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
