/*
 * Wraps one LWF animation asset, exposing one label to play and its end notification. Create makes
 * a child GameObject, loads the asset, sets the render queue and then passes the instance to the
 * callback. Load and LoadFromLocal both bind the animation's EndEvent to the two handler members
 * below.
 */
using SydeRel;

namespace Selsatia.Common {
	[System.Serializable]
	public sealed class Common_BackLight : LWFBase, System.IDisposable {
		public static readonly string LABEL_TEAMRANKUP_START = "Label_TeamRankUp_Start";
		public event System.Action mEndEvent = () => {};
		/// <summary>
		/// Callers assign this directly. It is reset when EndEvent fires, so each assigned handler
		/// runs at most once.
		/// </summary>
		public System.Action mEndEventOnce = () => {};
		public Common_BackLight(UnityEngine.GameObject gameObject) : base(gameObject) {
		}
		public Common_BackLight(UnityEngine.GameObject gameObject, string name) : base(gameObject, name) {
		}
		public Common_BackLight(LwfUI lwfUI) : base(lwfUI) {
		}
		/// <summary>
		/// Wraps the same GameObject as original, not a copy, and carries over no handlers.
		/// </summary>
		public Common_BackLight(Common_BackLight original) : base(original.GameObject) {
		}
		public Common_BackLight Clone() {
			return new Common_BackLight(SydeRel.GameObjectUtils.Clone(GameObject));
		}
		protected override void DoDispose() {
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		public void LabelTeamRankUpStart() { Play(LABEL_TEAMRANKUP_START); }
		public override void Load(System.Action act = null) {
			Load("LWF/Common_BackLight.lwfdata/Common_BackLight", () => {
				// The persistent event runs first. The one-shot is then saved and reset before it
				// runs, so a handler that assigns a new one-shot keeps it for the next EndEvent.
				SetEvent("EndEvent", () => { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = () => {}; once.Call(); });
				act.Call();
			});
		}
		public override void LoadFromLocal(System.Action act = null) {
			LoadFromLocal("LWF/Common_BackLight.lwfdata/Common_BackLight", () => {
				SetEvent("EndEvent", () => { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = () => {}; once.Call(); });
				act.Call();
			});
		}
		public static void Create(UnityEngine.GameObject parent, System.Action<Common_BackLight> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, UnityEngine.GameObject parent, System.Action<Common_BackLight> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(UnityEngine.GameObject parent, int renderQueue, System.Action<Common_BackLight> onCreated = null) {
			Create("Common_BackLight", parent, renderQueue, onCreated);
		}
		public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, System.Action<Common_BackLight> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Common_BackLight(gameObject);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
