/*
 * Wraps an LWF animation offering a start label, a loop label and one timeline event, EndEvent.
 * The EndEvent handler calls the persistent subscribers and then a one-shot delegate. Create
 * builds a child GameObject, loads the resource, sets the render queue and then hands the instance
 * over.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Title_BgEffect_add : LWFBase, IDisposable
	{
		public event System.Action mEndEvent = () => {};
		/// <summary>
		/// Fired at most once per assignment; the EndEvent handler replaces it with a no-op first.
		/// </summary>
		public System.Action mEndEventOnce = () => {};

		public static readonly string LABEL_START = "Label_Start";
		public static readonly string LOOP = "loop";

		public Title_BgEffect_add(GameObject gameObject) : base (gameObject) {}
		public Title_BgEffect_add(GameObject gameObject, string name) : base (gameObject, name) {}
		public Title_BgEffect_add(LwfUI lwfUI) : base (lwfUI) {}
		public Title_BgEffect_add(Title_BgEffect_add original) : base (original.GameObject) {}

		public Title_BgEffect_add Clone () {
			return new Title_BgEffect_add( GameObjectUtils.Clone(GameObject) );
		}

		/// <summary>
		/// Resetting both delegates releases every subscriber closure held by this wrapper.
		/// </summary>
		protected override void DoDispose() {
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}

		public void loop() { Play("loop"); }
		public void LabelStart() { Play("Label_Start"); }
		public override void Load(System.Action act = null) {
			Load("LWF/Title_BgEffect_add.lwfdata/Title_BgEffect_add", () => {
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					// Taking and clearing the one-shot before invoking it lets the callback assign
					// a fresh one-shot without it being lost.
					var tmp = mEndEventOnce;
					mEndEventOnce = () => {};
					tmp.Call();
				});
				if (act != null) act();
			});
		}

		public override void LoadFromLocal(System.Action act = null) {
			LoadFromLocal("LWF/Title_BgEffect_add.lwfdata/Title_BgEffect_add", () => {
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					var tmp = mEndEventOnce;
					mEndEventOnce = () => {};
					tmp.Call();
				});
				if (act != null) act();
			});
		}

		public static void Create(GameObject parent, Action<Title_BgEffect_add> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, GameObject parent, Action<Title_BgEffect_add> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(GameObject parent, int renderQueue, Action<Title_BgEffect_add> onCreated = null) {
			Create("Title_BgEffect_add", parent, renderQueue, onCreated);
		}

		public static void Create(string name, GameObject parent, int renderQueue, Action<Title_BgEffect_add> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Title_BgEffect_add(gameObject);

			// The render queue is applied after load and before onCreated, so the instance handed
			// over is already loaded.
			lwfData.Load( () => {
				lwfData.SetRenderQueue(renderQueue);

				onCreated.Call(lwfData);
			});
		}
	}
}
