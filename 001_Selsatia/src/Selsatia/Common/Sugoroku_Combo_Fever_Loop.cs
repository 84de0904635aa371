/*
 * Wraps the LWF animation at "LWF/Sugoroku_Combo_Fever_Loop.lwfdata/Sugoroku_Combo_Fever_Loop",
 * offering play methods for its Label_Start, Label_FadeStart, Label_End and Loop labels. On load,
 * the animation's EndEvent is bound so that each trigger runs every mEndEvent subscriber and then
 * the current one-shot mEndEventOnce, which is reset to a no-op before it is invoked. The Create
 * overloads create the GameObject under the parent, load it, and set the render queue before
 * calling onCreated.
 */
using System;
using SydeRel;
using UnityEngine;
namespace Selsatia.Common{
	[Serializable]
	public sealed class Sugoroku_Combo_Fever_Loop : LWFBase, IDisposable {
		public static readonly string LABEL_END = "Label_End";
		public static readonly string LABEL_FADESTART = "Label_FadeStart";
		public static readonly string LABEL_START = "Label_Start";
		public static readonly string LOOP = "Loop";
		public event Action mEndEvent = () => {};
		public Action mEndEventOnce = () => {};
		public Sugoroku_Combo_Fever_Loop(GameObject gameObject):base(gameObject){}
		public Sugoroku_Combo_Fever_Loop(GameObject gameObject, string name):base(gameObject, name){}
		public Sugoroku_Combo_Fever_Loop(LwfUI lwfUI):base(lwfUI){}
		public Sugoroku_Combo_Fever_Loop(Sugoroku_Combo_Fever_Loop original):base(original.GameObject) {}
		public Sugoroku_Combo_Fever_Loop Clone() {
			return new Sugoroku_Combo_Fever_Loop(GameObjectUtils.Clone(GameObject));
		}
		protected override void DoDispose() {
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		public void LabelEnd() {
			Play(LABEL_END);
		}
		public void LabelFadeStart() {
			Play(LABEL_FADESTART);
		}
		public void LabelStart() {
			Play(LABEL_START);
		}
		/// <summary>
		/// Plays the label named "Loop", which has no "Label_" prefix, so Label("Loop") would play
		/// "Label_Loop" instead.
		/// </summary>
		public void Loop() {
			Play(LOOP);
		}
		public void Label(object arg0) {
			Play(string.Format("Label_{0}", arg0));
		}
		public override void Load(Action act = null) {
			Load("LWF/Sugoroku_Combo_Fever_Loop.lwfdata/Sugoroku_Combo_Fever_Loop", () => {
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					// Taking the handler into a local and emptying the field first means an
					// EndEvent raised again from inside the handler does not run it a second time.
					var dst = mEndEventOnce;
					mEndEventOnce = () => {};
					dst.Call();
				});
				act.Call();
			});
		}
		public override void LoadFromLocal(Action act = null) {
			LoadFromLocal("LWF/Sugoroku_Combo_Fever_Loop.lwfdata/Sugoroku_Combo_Fever_Loop", () => {
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					var dst = mEndEventOnce;
					mEndEventOnce = () => {};
					dst.Call();
				});
				act.Call();
			});
		}
		public static void Create(GameObject parent, Action<Sugoroku_Combo_Fever_Loop> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, GameObject parent, Action<Sugoroku_Combo_Fever_Loop> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(GameObject parent, int renderQueue, Action<Sugoroku_Combo_Fever_Loop> onCreated = null) {
			// The class name becomes the GameObject name when the caller gives none.
			Create("Sugoroku_Combo_Fever_Loop", parent, renderQueue, onCreated);
		}
		public static void Create(string name, GameObject parent, int renderQueue, Action<Sugoroku_Combo_Fever_Loop> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Sugoroku_Combo_Fever_Loop(gameObject);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
