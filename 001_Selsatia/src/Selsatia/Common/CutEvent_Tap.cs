/*
 * Wraps one LWF animation asset at a fixed resource path and lets callers jump to its labels by
 * name. Instances come from the constructors or from the Create overloads, which build a
 * GameObject, load the asset, and only then apply the render queue and hand the instance to the
 * caller. No animation events are hooked up, so DoDispose has nothing to clear.
 */
using System;
using SydeRel;

namespace Selsatia.Common
{
	[Serializable]
	public sealed class CutEvent_Tap : LWFBase, IDisposable
	{
		public static readonly string LABEL_END = "Label_End";
		public static readonly string LABEL_START = "Label_Start";

		public CutEvent_Tap(UnityEngine.GameObject gameObject) : base(gameObject) { }
		public CutEvent_Tap(UnityEngine.GameObject gameObject, string name) : base(gameObject, name) { }
		public CutEvent_Tap(LwfUI lwfUI) : base(lwfUI) { }
		/// <summary>
		/// Shares the original's GameObject rather than copying it; Clone is the call that makes a
		/// separate object.
		/// </summary>
		public CutEvent_Tap(CutEvent_Tap original) : base(original.GameObject) { }

		public CutEvent_Tap Clone()
		{
			return new CutEvent_Tap(GameObjectUtils.Clone(GameObject));
		}

		protected override void DoDispose()
		{
		}

		public override void Load(Action act = null)
		{
			Load("LWF/CutEvent_Tap.lwfdata/CutEvent_Tap", delegate(){
				ActionExtensions.Call(act);
			});
		}

		public override void LoadFromLocal(Action act = null)
		{
			LoadFromLocal("LWF/CutEvent_Tap.lwfdata/CutEvent_Tap", delegate(){
				ActionExtensions.Call(act);
			});
		}

		public static void Create(UnityEngine.GameObject parent, Action<CutEvent_Tap> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, UnityEngine.GameObject parent, Action<CutEvent_Tap> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(UnityEngine.GameObject parent, int renderQueue, Action<CutEvent_Tap> onCreated = null)
		{
			Create("CutEvent_Tap", parent, renderQueue, onCreated);
		}

		public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, Action<CutEvent_Tap> onCreated = null)
		{
			UnityEngine.GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new CutEvent_Tap(gameObject);
			// The render queue is set and onCreated is called only inside the load callback, so
			// the caller receives the instance through that callback, not as a return value.
			lwfData.Load(delegate(){
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}

		public void LabelEnd()
		{
			Play("Label_End");
		}

		public void LabelStart()
		{
			Play("Label_Start");
		}

		public void Label(object arg0)
		{
			// arg0 becomes text through string concatenation: "End" gives "Label_End", the same
			// label as LabelEnd(), and null gives "Label_".
			Play("Label_" + arg0);
		}

	}
}
