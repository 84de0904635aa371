/*
 * Wraps an LWF animation on a GameObject, offering start and end labels and two timeline events,
 * BuildingDeleteEvent and EndEvent. Loading binds each event to a handler that fires the
 * persistent subscribers, then the pending one-shot delegate. Create builds a child GameObject,
 * loads it and sets its render queue before passing it on.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Sugoroku_Building_Delete : LWFBase, IDisposable
	{
		public event System.Action mBuildingDeleteEvent = () => {};
		public event System.Action mEndEvent = () => {};
		/// <summary>
		/// Consumed on first firing: the handler restores a no-op before running the stored
		/// callback.
		/// </summary>
		public System.Action mBuildingDeleteEventOnce = () => {};
		public System.Action mEndEventOnce = () => {};

		public static readonly string LABEL_END = "Label_End";
		public static readonly string LABEL_START = "Label_Start";

		public Sugoroku_Building_Delete(GameObject gameObject) : base (gameObject) {}
		public Sugoroku_Building_Delete(GameObject gameObject, string name) : base (gameObject, name) {}
		public Sugoroku_Building_Delete(LwfUI lwfUI) : base (lwfUI) {}
		/// <summary>
		/// Shares original's GameObject; Clone duplicates it instead.
		/// </summary>
		public Sugoroku_Building_Delete(Sugoroku_Building_Delete original) : base (original.GameObject) {}

		public Sugoroku_Building_Delete Clone () {
			return new Sugoroku_Building_Delete( GameObjectUtils.Clone(GameObject) );
		}

		protected override void DoDispose() {
			mBuildingDeleteEvent = () => {};
			mBuildingDeleteEventOnce = () => {};
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}

		public void LabelEnd() { Play("Label_End"); }
		public void LabelStart() { Play("Label_Start"); }
		/// <summary>
		/// The argument is appended after Label_, so Label("End") plays the same label as
		/// LabelEnd().
		/// </summary>
		public void Label(object arg0) { Play("Label_"+arg0); }
		public override void Load(System.Action act = null) {
			Load("LWF/Sugoroku_Building_Delete.lwfdata/Sugoroku_Building_Delete", () => {
				SetEvent("BuildingDeleteEvent", () => {
					mBuildingDeleteEvent();
					// Swapping before the call lets a one-shot set from inside the callback
					// survive for the next firing.
					var tmp = mBuildingDeleteEventOnce;
					mBuildingDeleteEventOnce = () => {};
					tmp.Call();
				});
				SetEvent("EndEvent", () => {
					mEndEvent();
					var tmp = mEndEventOnce;
					mEndEventOnce = () => {};
					tmp.Call();
				});
				// act runs only after both events are bound.
				if (act != null) act();
			});
		}

		/// <summary>
		/// Same event wiring as Load, through the base class's local loading path.
		/// </summary>
		public override void LoadFromLocal(System.Action act = null) {
			LoadFromLocal("LWF/Sugoroku_Building_Delete.lwfdata/Sugoroku_Building_Delete", () => {
				SetEvent("BuildingDeleteEvent", () => {
					mBuildingDeleteEvent();
					var tmp = mBuildingDeleteEventOnce;
					mBuildingDeleteEventOnce = () => {};
					tmp.Call();
				});
				SetEvent("EndEvent", () => {
					mEndEvent();
					var tmp = mEndEventOnce;
					mEndEventOnce = () => {};
					tmp.Call();
				});
				if (act != null) act();
			});
		}

		public static void Create(GameObject parent, Action<Sugoroku_Building_Delete> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, GameObject parent, Action<Sugoroku_Building_Delete> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(GameObject parent, int renderQueue, Action<Sugoroku_Building_Delete> onCreated = null) {
			Create("Sugoroku_Building_Delete", parent, renderQueue, onCreated);
		}

		public static void Create(string name, GameObject parent, int renderQueue, Action<Sugoroku_Building_Delete> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Sugoroku_Building_Delete(gameObject);

			// onCreated runs only after loading has finished and the render queue is applied.
			lwfData.Load( () => {
				lwfData.SetRenderQueue(renderQueue);

				onCreated.Call(lwfData);
			});
		}
	}
}
