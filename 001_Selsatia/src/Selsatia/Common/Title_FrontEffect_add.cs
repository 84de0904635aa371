/*
 * Wraps the LWF animation at "LWF/Title_FrontEffect_add.lwfdata/Title_FrontEffect_add" and plays
 * its "loop" and "Label_Start" labels. Loading binds the animation's EndEvent so that each trigger
 * runs every mEndEvent subscriber and then the pending one-shot mEndEventOnce, which is reset to a
 * no-op beforehand. The Create overloads make a child GameObject named after the class unless a
 * name is given, load it, set the render queue and then pass the instance to onCreated.
 */
using System;
using SydeRel;
using UnityEngine;
namespace Selsatia.Common{
	[Serializable]
	public sealed class Title_FrontEffect_add : LWFBase, IDisposable {
		/// <summary>
		/// The label string is lowercase "loop", and Play receives it exactly as written.
		/// </summary>
		public static readonly string LOOP = "loop";
		public static readonly string LABEL_START = "Label_Start";
		public event Action mEndEvent = () => {};
		public Action mEndEventOnce = () => {};
		public Title_FrontEffect_add(GameObject gameObject):base(gameObject){}
		public Title_FrontEffect_add(GameObject gameObject, string name):base(gameObject, name){}
		public Title_FrontEffect_add(LwfUI lwfUI):base(lwfUI){}
		public Title_FrontEffect_add(Title_FrontEffect_add original):base(original.GameObject) {}
		/// <summary>
		/// The clone gets its own copy of the GameObject but starts with no-op handlers;
		/// subscribers on this instance are not copied.
		/// </summary>
		public Title_FrontEffect_add Clone() {
			return new Title_FrontEffect_add(GameObjectUtils.Clone(GameObject));
		}
		protected override void DoDispose() {
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		public void loop() {
			Play(LOOP);
		}
		public void LabelStart() {
			Play(LABEL_START);
		}
		public override void Load(Action act = null) {
			Load("LWF/Title_FrontEffect_add.lwfdata/Title_FrontEffect_add", () => {
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					var dst = mEndEventOnce;
					mEndEventOnce = () => {};
					dst.Call();
				});
				act.Call();
			});
		}
		public override void LoadFromLocal(Action act = null) {
			LoadFromLocal("LWF/Title_FrontEffect_add.lwfdata/Title_FrontEffect_add", () => {
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					var dst = mEndEventOnce;
					mEndEventOnce = () => {};
					dst.Call();
				});
				act.Call();
			});
		}
		public static void Create(GameObject parent, Action<Title_FrontEffect_add> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, GameObject parent, Action<Title_FrontEffect_add> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(GameObject parent, int renderQueue, Action<Title_FrontEffect_add> onCreated = null) {
			Create("Title_FrontEffect_add", parent, renderQueue, onCreated);
		}
		public static void Create(string name, GameObject parent, int renderQueue, Action<Title_FrontEffect_add> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Title_FrontEffect_add(gameObject);
			// The render queue is applied inside the load callback, once the data has loaded.
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
