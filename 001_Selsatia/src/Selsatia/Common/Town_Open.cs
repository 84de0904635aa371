/*
 * Wraps an LWF animation with one label, Label_Start, and one animation event, EndEvent. Load and
 * LoadFromLocal bind EndEvent through SetEvent to a closure that raises mEndEvent and then fires
 * and clears mEndEventOnce. The Create overloads build a GameObject under the parent, load it, set
 * the render queue and pass the instance to the callback.
 */
using System;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class Town_Open : LWFBase, IDisposable
	{
		public static readonly string LABEL_START = "Label_Start";
		public event Action mEndEvent = delegate(){};
		/// <summary>
		/// One-shot handler: assign it before EndEvent fires. It is reset to an empty delegate as
		/// it fires, after mEndEvent's subscribers have run.
		/// </summary>
		public Action mEndEventOnce = delegate(){};

		public Town_Open(UnityEngine.GameObject gameObject) : base(gameObject) { }
		public Town_Open(UnityEngine.GameObject gameObject, string name) : base(gameObject, name) { }
		public Town_Open(LwfUI lwfUI) : base(lwfUI) { }
		public Town_Open(Town_Open original) : base(original.GameObject) { }

		public Town_Open Clone()
		{
			// The copy starts with empty event fields, so subscribers on this instance are not
			// carried over.
			return new Town_Open(GameObjectUtils.Clone(GameObject));
		}

		protected override void DoDispose()
		{
			// Empty delegates keep both fields non-null, as at construction, while dropping every
			// subscriber.
			mEndEvent = delegate(){};
			mEndEventOnce = delegate(){};
		}

		public override void Load(Action act = null)
		{
			Load("LWF/Town_Open.lwfdata/Town_Open", delegate(){
				SetEvent("EndEvent", delegate(){
					ActionExtensions.Call(mEndEvent);
					// Swapping the field before the call means a handler that re-arms
					// mEndEventOnce keeps the new value for the next firing.
					var once = mEndEventOnce;
					mEndEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				ActionExtensions.Call(act);
			});
		}

		public override void LoadFromLocal(Action act = null)
		{
			// Same wiring as Load through the base LoadFromLocal, so keep the two in step.
			LoadFromLocal("LWF/Town_Open.lwfdata/Town_Open", delegate(){
				SetEvent("EndEvent", delegate(){
					ActionExtensions.Call(mEndEvent);
					var once = mEndEventOnce;
					mEndEventOnce = delegate(){};
					ActionExtensions.Call(once);
				});
				ActionExtensions.Call(act);
			});
		}

		public static void Create(UnityEngine.GameObject parent, Action<Town_Open> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, UnityEngine.GameObject parent, Action<Town_Open> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(UnityEngine.GameObject parent, int renderQueue, Action<Town_Open> onCreated = null)
		{
			Create("Town_Open", parent, renderQueue, onCreated);
		}

		public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, Action<Town_Open> onCreated = null)
		{
			UnityEngine.GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Town_Open(gameObject);
			// The render queue is set and onCreated is called only inside the load callback, so
			// the instance reaches the caller through onCreated.
			lwfData.Load(delegate(){
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}

		public void LabelStart()
		{
			Play("Label_Start");
		}

	}
}
