/*
 * Wraps an LWF animation that has no playback label helpers, only the EndEvent timeline event. Its
 * handler fires the persistent subscribers, then a one-shot delegate that is cleared before it
 * runs. Create builds a child GameObject, loads it and sets its render queue before calling
 * onCreated.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Town_Effect_MoveChara : LWFBase, IDisposable
	{
		public event System.Action mEndEvent = () => {};
		/// <summary>
		/// Assign, not add, a callback for the next EndEvent only.
		/// </summary>
		public System.Action mEndEventOnce = () => {};

		public Town_Effect_MoveChara(GameObject gameObject) : base (gameObject) {}
		public Town_Effect_MoveChara(GameObject gameObject, string name) : base (gameObject, name) {}
		public Town_Effect_MoveChara(LwfUI lwfUI) : base (lwfUI) {}
		/// <summary>
		/// Both wrappers then control the same GameObject.
		/// </summary>
		public Town_Effect_MoveChara(Town_Effect_MoveChara original) : base (original.GameObject) {}

		public Town_Effect_MoveChara Clone () {
			return new Town_Effect_MoveChara( GameObjectUtils.Clone(GameObject) );
		}

		protected override void DoDispose() {
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}

		public override void Load(System.Action act = null) {
			Load("LWF/Town_Effect_MoveChara.lwfdata/Town_Effect_MoveChara", () => {
				SetEvent("EndEvent", () => {
					mEndEvent();
					// Swap first: a callback that re-arms the one-shot during its call keeps the
					// new value.
					var tmp = mEndEventOnce;
					mEndEventOnce = () => {};
					tmp.Call();
				});
				if (act != null) act();
			});
		}

		/// <summary>
		/// Binds the same EndEvent handler as Load, reached through the base class's local loader.
		/// </summary>
		public override void LoadFromLocal(System.Action act = null) {
			LoadFromLocal("LWF/Town_Effect_MoveChara.lwfdata/Town_Effect_MoveChara", () => {
				SetEvent("EndEvent", () => {
					mEndEvent();
					var tmp = mEndEventOnce;
					mEndEventOnce = () => {};
					tmp.Call();
				});
				if (act != null) act();
			});
		}

		public static void Create(GameObject parent, Action<Town_Effect_MoveChara> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, GameObject parent, Action<Town_Effect_MoveChara> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(GameObject parent, int renderQueue, Action<Town_Effect_MoveChara> onCreated = null) {
			Create("Town_Effect_MoveChara", parent, renderQueue, onCreated);
		}

		public static void Create(string name, GameObject parent, int renderQueue, Action<Town_Effect_MoveChara> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Town_Effect_MoveChara(gameObject);

			// Load's callback runs after EndEvent is bound, so the render queue and onCreated come
			// last.
			lwfData.Load( () => {
				lwfData.SetRenderQueue(renderQueue);

				onCreated.Call(lwfData);
			});
		}
	}
}
