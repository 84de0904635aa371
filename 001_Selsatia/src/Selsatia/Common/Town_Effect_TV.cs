/*
 * Wraps an LWF animation with start and end labels and no timeline events, so loading only fetches
 * the resource and then runs the caller's callback. Create builds a child GameObject under parent,
 * loads it, sets the render queue and passes the instance to onCreated.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Town_Effect_TV : LWFBase, IDisposable
	{
		public static readonly string LABEL_END = "Label_End";
		public static readonly string LABEL_START = "Label_Start";

		public Town_Effect_TV(GameObject gameObject) : base (gameObject) {}
		public Town_Effect_TV(GameObject gameObject, string name) : base (gameObject, name) {}
		public Town_Effect_TV(LwfUI lwfUI) : base (lwfUI) {}
		public Town_Effect_TV(Town_Effect_TV original) : base (original.GameObject) {}

		/// <summary>
		/// Copies the GameObject, unlike the copy constructor, which wraps the original's object.
		/// </summary>
		public Town_Effect_TV Clone () {
			return new Town_Effect_TV( GameObjectUtils.Clone(GameObject) );
		}

		/// <summary>
		/// Nothing to reset: this class holds no delegates.
		/// </summary>
		protected override void DoDispose() {
		}

		public void LabelEnd() { Play("Label_End"); }
		public void LabelStart() { Play("Label_Start"); }
		/// <summary>
		/// The argument is appended after Label_, so Label("Start") plays Label_Start, the same as
		/// LabelStart().
		/// </summary>
		public void Label(object arg0) { Play("Label_"+arg0); }
		public override void Load(System.Action act = null) {
			Load("LWF/Town_Effect_TV.lwfdata/Town_Effect_TV", () => {
				if (act != null) act();
			});
		}

		public override void LoadFromLocal(System.Action act = null) {
			LoadFromLocal("LWF/Town_Effect_TV.lwfdata/Town_Effect_TV", () => {
				if (act != null) act();
			});
		}

		public static void Create(GameObject parent, Action<Town_Effect_TV> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, GameObject parent, Action<Town_Effect_TV> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		/// <summary>
		/// Uses the class name as the GameObject name.
		/// </summary>
		public static void Create(GameObject parent, int renderQueue, Action<Town_Effect_TV> onCreated = null) {
			Create("Town_Effect_TV", parent, renderQueue, onCreated);
		}

		public static void Create(string name, GameObject parent, int renderQueue, Action<Town_Effect_TV> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Town_Effect_TV(gameObject);

			lwfData.Load( () => {
				lwfData.SetRenderQueue(renderQueue);

				onCreated.Call(lwfData);
			});
		}
	}
}
