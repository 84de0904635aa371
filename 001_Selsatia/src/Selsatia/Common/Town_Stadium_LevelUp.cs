/*
 * Wraps the Town_Stadium_LevelUp LWF animation, which has Start and End labels and a single
 * EndEvent. Load or LoadFromLocal reads LWF/Town_Stadium_LevelUp.lwfdata/Town_Stadium_LevelUp, and
 * only when that completes is EndEvent bound to mEndEvent and mEndEventOnce. Create adds
 * GameObject creation and render-queue setup around Load.
 */
using LitJson;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Town_Stadium_LevelUp : LWFBase, System.IDisposable
	{
		public static readonly string LABEL_END = "Label_End";
		public static readonly string LABEL_START = "Label_Start";
		public Town_Stadium_LevelUp(GameObject gameObject) : base(gameObject) { }
		public Town_Stadium_LevelUp(GameObject gameObject, string name) : base(gameObject, name) { }
		public Town_Stadium_LevelUp(LwfUI lwfUI) : base(lwfUI) { }
		public Town_Stadium_LevelUp(Town_Stadium_LevelUp original) : base(original.GameObject) { }
		
		/// <summary>
		/// mEndEvent fires on every EndEvent. mEndEventOnce runs after it and is reset, so it fires
		/// once per assignment.
		/// </summary>
		public event System.Action mEndEvent = delegate { };
		public System.Action mEndEventOnce = delegate { };
		
		public Town_Stadium_LevelUp Clone()
		{
			return new Town_Stadium_LevelUp(GameObjectUtils.Clone(GameObject));
		}
		
		/// <summary>
		/// Emptying both delegates releases subscribers, and later EndEvents do nothing.
		/// </summary>
		protected override void DoDispose()
		{
			mEndEvent = delegate { };
			
			mEndEventOnce = delegate { };
		}
		
		public void LabelEnd()
		{
			Play("Label_End");
		}
		
		public void LabelStart()
		{
			Play("Label_Start");
		}
		
		public void Label(object arg0)
		{
			Play(string.Format("Label_{0}", arg0));
		}
		
		public override void Load(System.Action act = null)
		{
			Load("LWF/Town_Stadium_LevelUp.lwfdata/Town_Stadium_LevelUp", () =>
			{
				SetEvent("EndEvent", () =>
				{
					// The one-shot delegate is copied and cleared before invocation, so a handler
					// may safely assign a new one for the next EndEvent.
					mEndEvent.Call(); var act2 = mEndEventOnce; mEndEventOnce = delegate { }; act2.Call();
				});
				act.Call();
			});
		}
		
		public override void LoadFromLocal(System.Action act = null)
		{
			LoadFromLocal("LWF/Town_Stadium_LevelUp.lwfdata/Town_Stadium_LevelUp", () =>
			{
				SetEvent("EndEvent", () =>
				{
					mEndEvent.Call(); var act2 = mEndEventOnce; mEndEventOnce = delegate { }; act2.Call();
				});
				act.Call();
			});
		}
		
		public static void Create(GameObject parent, System.Action<Town_Stadium_LevelUp> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		
		public static void Create(string name, GameObject parent, System.Action<Town_Stadium_LevelUp> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		
		public static void Create(GameObject parent, int renderQueue, System.Action<Town_Stadium_LevelUp> onCreated = null)
		{
			Create("Town_Stadium_LevelUp", parent, renderQueue, onCreated);
		}
		
		/// <summary>
		/// Reached by every shorter overload. The render queue is applied and onCreated invoked
		/// inside the load callback, so the caller receives a loaded instance.
		/// </summary>
		public static void Create(string name, GameObject parent, int renderQueue, System.Action<Town_Stadium_LevelUp> onCreated = null)
		{
			var go = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Town_Stadium_LevelUp(go);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
