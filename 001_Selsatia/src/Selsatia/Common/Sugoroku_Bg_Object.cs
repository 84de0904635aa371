/*
 * Wraps one LWF animation asset that exposes a single label and no events, so there are no handler
 * fields to bind or clear. Load and LoadFromLocal hand the same asset path to their base loaders
 * and then call back. Create makes a child GameObject under parent, loads it, sets the render
 * queue and passes the instance to onCreated.
 */
using SydeRel;

namespace Selsatia.Common {
	[System.Serializable]
	public sealed class Sugoroku_Bg_Object : LWFBase, System.IDisposable {
		/// <summary>
		/// This uses a lowercase start, unlike the Label_Start in DraftLotteryInstance. The string
		/// is passed to Play unchanged.
		/// </summary>
		public static readonly string LABEL_START = "Label_start";
		public Sugoroku_Bg_Object(UnityEngine.GameObject gameObject) : base(gameObject) {
		}
		public Sugoroku_Bg_Object(UnityEngine.GameObject gameObject, string name) : base(gameObject, name) {
		}
		public Sugoroku_Bg_Object(LwfUI lwfUI) : base(lwfUI) {
		}
		/// <summary>
		/// Wraps the same GameObject as original, while Clone wraps a cloned GameObject instead.
		/// </summary>
		public Sugoroku_Bg_Object(Sugoroku_Bg_Object original) : base(original.GameObject) {
		}
		public Sugoroku_Bg_Object Clone() {
			return new Sugoroku_Bg_Object(SydeRel.GameObjectUtils.Clone(GameObject));
		}
		protected override void DoDispose() {
		}
		public void Labelstart() { Play(LABEL_START); }
		public override void Load(System.Action act = null) {
			Load("LWF/Sugoroku_Bg_Object.lwfdata/Sugoroku_Bg_Object", () => {
				act.Call();
			});
		}
		public override void LoadFromLocal(System.Action act = null) {
			LoadFromLocal("LWF/Sugoroku_Bg_Object.lwfdata/Sugoroku_Bg_Object", () => {
				act.Call();
			});
		}
		public static void Create(UnityEngine.GameObject parent, System.Action<Sugoroku_Bg_Object> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, UnityEngine.GameObject parent, System.Action<Sugoroku_Bg_Object> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(UnityEngine.GameObject parent, int renderQueue, System.Action<Sugoroku_Bg_Object> onCreated = null) {
			// The default GameObject name is the class name. For example, Create(parent) arrives
			// here as Create("Sugoroku_Bg_Object", parent, DEFAULT_RENDERQUEUE, null).
			Create("Sugoroku_Bg_Object", parent, renderQueue, onCreated);
		}
		public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, System.Action<Sugoroku_Bg_Object> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Sugoroku_Bg_Object(gameObject);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
