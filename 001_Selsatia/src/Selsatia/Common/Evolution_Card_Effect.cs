/*
 * Wraps the LWF animation at "LWF/Evolution_Card_Effect.lwfdata/Evolution_Card_Effect", which has
 * ten start labels numbered 1 to 10, each with its own play method. Both load paths register
 * EffectEvent and EndEvent handlers in the load callback before calling the caller's callback, so
 * handlers attached by then are in place for the first play. Each event has a multicast subscriber
 * list that fires on every trigger and a one-shot field that runs once after it and is then reset.
 * The Create overloads build a child GameObject, load it and set the render queue before handing
 * the instance over.
 */
using System;
using SydeRel;
using UnityEngine;
namespace Selsatia.Common{
	[Serializable]
	public sealed class Evolution_Card_Effect : LWFBase, IDisposable {
		public static readonly string LABEL_10_START = "Label_10_Start";
		public static readonly string LABEL_1_START = "Label_1_Start";
		public static readonly string LABEL_2_START = "Label_2_Start";
		public static readonly string LABEL_3_START = "Label_3_Start";
		public static readonly string LABEL_4_START = "Label_4_Start";
		public static readonly string LABEL_5_START = "Label_5_Start";
		public static readonly string LABEL_6_START = "Label_6_Start";
		public static readonly string LABEL_7_START = "Label_7_Start";
		public static readonly string LABEL_8_START = "Label_8_Start";
		public static readonly string LABEL_9_START = "Label_9_Start";
		public event Action mEffectEvent = () => {};
		/// <summary>
		/// Assigning replaces any pending handler, while += combines them; the combined delegate is
		/// cleared as a whole after it runs once.
		/// </summary>
		public Action mEffectEventOnce = () => {};
		public event Action mEndEvent = () => {};
		public Action mEndEventOnce = () => {};
		public Evolution_Card_Effect(GameObject gameObject):base(gameObject){}
		public Evolution_Card_Effect(GameObject gameObject, string name):base(gameObject, name){}
		public Evolution_Card_Effect(LwfUI lwfUI):base(lwfUI){}
		public Evolution_Card_Effect(Evolution_Card_Effect original):base(original.GameObject) {}
		public Evolution_Card_Effect Clone() {
			return new Evolution_Card_Effect(GameObjectUtils.Clone(GameObject));
		}
		/// <summary>
		/// Assigning new no-op delegates drops every subscriber and pending one-shot handler, so
		/// none of them run if the animation raises an event after disposal.
		/// </summary>
		protected override void DoDispose() {
			mEffectEvent = () => {};
			mEffectEventOnce = () => {};
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		public void Label10Start() {
			Play(LABEL_10_START);
		}
		public void Label1Start() {
			Play(LABEL_1_START);
		}
		public void Label2Start() {
			Play(LABEL_2_START);
		}
		public void Label3Start() {
			Play(LABEL_3_START);
		}
		public void Label4Start() {
			Play(LABEL_4_START);
		}
		public void Label5Start() {
			Play(LABEL_5_START);
		}
		public void Label6Start() {
			Play(LABEL_6_START);
		}
		public void Label7Start() {
			Play(LABEL_7_START);
		}
		public void Label8Start() {
			Play(LABEL_8_START);
		}
		public void Label9Start() {
			Play(LABEL_9_START);
		}
		/// <summary>
		/// LabelStart(7) formats "Label_7_Start", matching LABEL_7_START; a number outside 1 to 10
		/// yields a label name that none of the constants define.
		/// </summary>
		public void LabelStart(object arg0) {
			Play(string.Format("Label_{0}_Start", arg0));
		}
		public override void Load(Action act = null) {
			Load("LWF/Evolution_Card_Effect.lwfdata/Evolution_Card_Effect", () => {
				SetEvent("EffectEvent", () => {
					mEffectEvent.Call();
					var dst = mEffectEventOnce;
					mEffectEventOnce = () => {};
					dst.Call();
				});
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					var dst = mEndEventOnce;
					mEndEventOnce = () => {};
					dst.Call();
				});
				act.Call();
			});
		}
		/// <summary>
		/// Repeats Load's event wiring with the base LoadFromLocal loader, so changes to the event
		/// bindings must be made in both methods.
		/// </summary>
		public override void LoadFromLocal(Action act = null) {
			LoadFromLocal("LWF/Evolution_Card_Effect.lwfdata/Evolution_Card_Effect", () => {
				SetEvent("EffectEvent", () => {
					mEffectEvent.Call();
					var dst = mEffectEventOnce;
					mEffectEventOnce = () => {};
					dst.Call();
				});
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					var dst = mEndEventOnce;
					mEndEventOnce = () => {};
					dst.Call();
				});
				act.Call();
			});
		}
		public static void Create(GameObject parent, Action<Evolution_Card_Effect> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, GameObject parent, Action<Evolution_Card_Effect> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(GameObject parent, int renderQueue, Action<Evolution_Card_Effect> onCreated = null) {
			Create("Evolution_Card_Effect", parent, renderQueue, onCreated);
		}
		public static void Create(string name, GameObject parent, int renderQueue, Action<Evolution_Card_Effect> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Evolution_Card_Effect(gameObject);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
