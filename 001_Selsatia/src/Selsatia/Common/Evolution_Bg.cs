/*
 * Wraps a background LWF animation with a single label and one animation event, EndEvent. Load or
 * LoadFromLocal registers that event so it raises mEndEvent and then a one-shot action. The Create
 * overloads default the name to "Evolution_Bg" and the render queue to DEFAULT_RENDERQUEUE before
 * loading.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Evolution_Bg : LWFBase, IDisposable
	{
		public readonly static string LABEL_START = "Label_Start";

		public event Action mEndEvent = delegate {};
		public Action mEndEventOnce = delegate {};

		public Evolution_Bg(GameObject gameObject) : base(gameObject) {}
		public Evolution_Bg(GameObject gameObject, string name) : base(gameObject, name) {}
		public Evolution_Bg(LwfUI lwfUI) : base(lwfUI) {}
		/// <summary>
		/// Wraps the same GameObject as the original; Clone is the way to get a separate one.
		/// </summary>
		public Evolution_Bg(Evolution_Bg original) : base(original.GameObject) {}

		public Evolution_Bg Clone()
		{
			return new Evolution_Bg(SydeRel.GameObjectUtils.Clone(GameObject));
		}
		protected override void DoDispose() {
			mEndEvent = delegate{};
			mEndEventOnce = delegate{};
		}
		public void LabelStart()
		{
			this.Play(LABEL_START);
		}
		public override void Load(Action act = null)
		{
			Load("LWF/Evolution_Bg.lwfdata/Evolution_Bg", delegate(){
				SetEvent("EndEvent", delegate(){
					mEndEvent.Call();
					// The one-shot action is swapped for an empty delegate before it runs, so each
					// assignment fires at most once.
					var mEndEventOnceCopy = mEndEventOnce;
					mEndEventOnce = delegate {};
					mEndEventOnceCopy.Call();
				});
				act.Call();
			});
		}
		public override void LoadFromLocal(Action act = null)
		{
			LoadFromLocal("LWF/Evolution_Bg.lwfdata/Evolution_Bg", delegate(){
				SetEvent("EndEvent", delegate(){
					mEndEvent.Call();
					var mEndEventOnceCopy = mEndEventOnce;
					mEndEventOnce = delegate {};
					mEndEventOnceCopy.Call();
				});
				act.Call();
			});
		}

		public static void Create(GameObject parent, Action<Evolution_Bg> onCreated=null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, GameObject parent, Action<Evolution_Bg> onCreated=null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(GameObject parent, int renderQueue, Action<Evolution_Bg> onCreated=null)
		{
			Create("Evolution_Bg", parent, renderQueue, onCreated);
		}

		public static void Create(string name, GameObject parent, int renderQueue, Action<Evolution_Bg> onCreated=null)
		{
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Evolution_Bg(gameObject);
			// onCreated runs only after loading and render queue setup have finished.
			lwfData.Load(delegate {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
