/*
 * Wraps the LWF animation at "LWF/Sugoroku_Logo_Start.lwfdata/Sugoroku_Logo_Start", which has a
 * single Label_Start label and raises two events, EndEvent and Start. For each event, the load
 * callback binds a handler that runs all subscribers of the matching C# event and then the
 * matching one-shot field. That field is cleared first, so it fires at most once per assignment.
 * Handler binding happens before the caller's load callback, and Create applies the render queue
 * only after loading completes.
 */
using System;
using SydeRel;
using UnityEngine;
namespace Selsatia.Common{
	[Serializable]
	public sealed class Sugoroku_Logo_Start : LWFBase, IDisposable {
		public static readonly string LABEL_START = "Label_Start";
		public event Action mEndEvent = () => {};
		public Action mEndEventOnce = () => {};
		public event Action mStart = () => {};
		/// <summary>
		/// One-shot counterpart of mStart; assign it before the animation raises Start if it is to
		/// run on that trigger.
		/// </summary>
		public Action mStartOnce = () => {};
		public Sugoroku_Logo_Start(GameObject gameObject):base(gameObject){}
		public Sugoroku_Logo_Start(GameObject gameObject, string name):base(gameObject, name){}
		public Sugoroku_Logo_Start(LwfUI lwfUI):base(lwfUI){}
		public Sugoroku_Logo_Start(Sugoroku_Logo_Start original):base(original.GameObject) {}
		public Sugoroku_Logo_Start Clone() {
			return new Sugoroku_Logo_Start(GameObjectUtils.Clone(GameObject));
		}
		/// <summary>
		/// Replacing the delegates, rather than unsubscribing, empties both subscriber lists and
		/// both pending one-shot handlers in one step.
		/// </summary>
		protected override void DoDispose() {
			mEndEvent = () => {};
			mEndEventOnce = () => {};
			mStart = () => {};
			mStartOnce = () => {};
		}
		public void LabelStart() {
			Play(LABEL_START);
		}
		public override void Load(Action act = null) {
			Load("LWF/Sugoroku_Logo_Start.lwfdata/Sugoroku_Logo_Start", () => {
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					var dst = mEndEventOnce;
					mEndEventOnce = () => {};
					dst.Call();
				});
				SetEvent("Start", () => {
					mStart.Call();
					var dst = mStartOnce;
					mStartOnce = () => {};
					dst.Call();
				});
				act.Call();
			});
		}
		public override void LoadFromLocal(Action act = null) {
			LoadFromLocal("LWF/Sugoroku_Logo_Start.lwfdata/Sugoroku_Logo_Start", () => {
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					var dst = mEndEventOnce;
					mEndEventOnce = () => {};
					dst.Call();
				});
				SetEvent("Start", () => {
					mStart.Call();
					var dst = mStartOnce;
					mStartOnce = () => {};
					dst.Call();
				});
				act.Call();
			});
		}
		public static void Create(GameObject parent, Action<Sugoroku_Logo_Start> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, GameObject parent, Action<Sugoroku_Logo_Start> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(GameObject parent, int renderQueue, Action<Sugoroku_Logo_Start> onCreated = null) {
			Create("Sugoroku_Logo_Start", parent, renderQueue, onCreated);
		}
		public static void Create(string name, GameObject parent, int renderQueue, Action<Sugoroku_Logo_Start> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Sugoroku_Logo_Start(gameObject);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
