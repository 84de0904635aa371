/*
 * Wraps an LWF animation with a single start label and one timeline event, EndEvent. Load and
 * LoadFromLocal bind EndEvent to a handler that calls the persistent subscribers, then a one-shot
 * delegate that is cleared before it runs. Create makes a child GameObject, loads it and sets its
 * render queue before passing it to onCreated.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Sugoroku_Combo_Fever_Life_Effect_add : LWFBase, IDisposable
	{
		public event System.Action mEndEvent = () => {};
		/// <summary>
		/// Set this for a single notification at the next EndEvent; a later assignment before then
		/// replaces it.
		/// </summary>
		public System.Action mEndEventOnce = () => {};

		public static readonly string LABEL_START = "Label_Start";

		public Sugoroku_Combo_Fever_Life_Effect_add(GameObject gameObject) : base (gameObject) {}
		public Sugoroku_Combo_Fever_Life_Effect_add(GameObject gameObject, string name) : base (gameObject, name) {}
		public Sugoroku_Combo_Fever_Life_Effect_add(LwfUI lwfUI) : base (lwfUI) {}
		/// <summary>
		/// Wraps the original's GameObject itself, not a copy.
		/// </summary>
		public Sugoroku_Combo_Fever_Life_Effect_add(Sugoroku_Combo_Fever_Life_Effect_add original) : base (original.GameObject) {}

		public Sugoroku_Combo_Fever_Life_Effect_add Clone () {
			// Duplicates the GameObject; the new wrapper has no subscribers and is not loaded
			// here.
			return new Sugoroku_Combo_Fever_Life_Effect_add( GameObjectUtils.Clone(GameObject) );
		}

		protected override void DoDispose() {
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}

		public void LabelStart() { Play("Label_Start"); }
		public override void Load(System.Action act = null) {
			Load("LWF/Sugoroku_Combo_Fever_Life_Effect_add.lwfdata/Sugoroku_Combo_Fever_Life_Effect_add", () => {
				SetEvent("EndEvent", () => {
					mEndEvent();
					// Cleared before calling, so a callback may re-arm itself for the next
					// EndEvent.
					var tmp = mEndEventOnce;
					mEndEventOnce = () => {};
					tmp.Call();
				});
				if (act != null) act();
			});
		}

		public override void LoadFromLocal(System.Action act = null) {
			LoadFromLocal("LWF/Sugoroku_Combo_Fever_Life_Effect_add.lwfdata/Sugoroku_Combo_Fever_Life_Effect_add", () => {
				SetEvent("EndEvent", () => {
					mEndEvent();
					var tmp = mEndEventOnce;
					mEndEventOnce = () => {};
					tmp.Call();
				});
				if (act != null) act();
			});
		}

		public static void Create(GameObject parent, Action<Sugoroku_Combo_Fever_Life_Effect_add> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, GameObject parent, Action<Sugoroku_Combo_Fever_Life_Effect_add> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(GameObject parent, int renderQueue, Action<Sugoroku_Combo_Fever_Life_Effect_add> onCreated = null) {
			Create("Sugoroku_Combo_Fever_Life_Effect_add", parent, renderQueue, onCreated);
		}

		/// <summary>
		/// Receives the defaults from the shorter overloads: name is the class name, and
		/// renderQueue is DEFAULT_RENDERQUEUE when omitted.
		/// </summary>
		public static void Create(string name, GameObject parent, int renderQueue, Action<Sugoroku_Combo_Fever_Life_Effect_add> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Sugoroku_Combo_Fever_Life_Effect_add(gameObject);

			lwfData.Load( () => {
				lwfData.SetRenderQueue(renderQueue);

				onCreated.Call(lwfData);
			});
		}
	}
}
