/*
 * Wraps a single LWF animation asset that exposes no labels or events here, so the class only
 * supplies the asset path, constructors and factory methods. Load and LoadFromLocal pass the same
 * path to the matching base loader and then run the caller's callback. Create chains its overloads
 * down to one that makes a child GameObject, loads it, sets the render queue and then calls
 * onCreated.
 */
using SydeRel;

namespace Selsatia.Common {
	[System.Serializable]
	public sealed class DigestGamePickUp : LWFBase, System.IDisposable {
		public DigestGamePickUp(UnityEngine.GameObject gameObject) : base(gameObject) {
		}
		public DigestGamePickUp(UnityEngine.GameObject gameObject, string name) : base(gameObject, name) {
		}
		public DigestGamePickUp(LwfUI lwfUI) : base(lwfUI) {
		}
		public DigestGamePickUp(DigestGamePickUp original) : base(original.GameObject) {
		}
		public DigestGamePickUp Clone() {
			return new DigestGamePickUp(SydeRel.GameObjectUtils.Clone(GameObject));
		}
		/// <summary>
		/// There is nothing to reset, because this class holds no handler fields.
		/// </summary>
		protected override void DoDispose() {
		}
		public override void Load(System.Action act = null) {
			Load("LWF/DigestGamePickUp.lwfdata/DigestGamePickUp", () => {
				act.Call();
			});
		}
		public override void LoadFromLocal(System.Action act = null) {
			LoadFromLocal("LWF/DigestGamePickUp.lwfdata/DigestGamePickUp", () => {
				act.Call();
			});
		}
		public static void Create(UnityEngine.GameObject parent, System.Action<DigestGamePickUp> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, UnityEngine.GameObject parent, System.Action<DigestGamePickUp> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(UnityEngine.GameObject parent, int renderQueue, System.Action<DigestGamePickUp> onCreated = null) {
			// The default GameObject name is the class name. For example, Create(parent) arrives
			// here as Create("DigestGamePickUp", parent, DEFAULT_RENDERQUEUE, null).
			Create("DigestGamePickUp", parent, renderQueue, onCreated);
		}
		public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, System.Action<DigestGamePickUp> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new DigestGamePickUp(gameObject);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
