/*
 * Drives one LWF animation asset with twelve character slots and a background instance. It offers
 * a play method per known label, plus format-based variants that build label names from an
 * argument. Seven animation events are each routed to a multicast event for persistent subscribers
 * and a one-shot field that is consumed when fired. Load and LoadFromLocal register those seven
 * bindings on the same asset path before running the caller's callback. Create loads the asset and
 * sets its render queue before passing the instance on, and DoDispose replaces every handler with
 * a no-op.
 */
using SydeRel;

namespace Selsatia.Common {
	[System.Serializable]
	public sealed class DraftLotteryInstance : LWFBase, System.IDisposable {
		/// <summary>
		/// These name child instances inside the asset: character slots numbered 1 through 12 and,
		/// below, the background.
		/// </summary>
		public static readonly string INSTANCE_NAME_CHARA_1 = "chara_1";
		public static readonly string INSTANCE_NAME_CHARA_2 = "chara_2";
		public static readonly string INSTANCE_NAME_CHARA_3 = "chara_3";
		public static readonly string INSTANCE_NAME_CHARA_4 = "chara_4";
		public static readonly string INSTANCE_NAME_CHARA_5 = "chara_5";
		public static readonly string INSTANCE_NAME_CHARA_6 = "chara_6";
		public static readonly string INSTANCE_NAME_CHARA_7 = "chara_7";
		public static readonly string INSTANCE_NAME_CHARA_8 = "chara_8";
		public static readonly string INSTANCE_NAME_CHARA_9 = "chara_9";
		public static readonly string INSTANCE_NAME_CHARA_10 = "chara_10";
		public static readonly string INSTANCE_NAME_CHARA_11 = "chara_11";
		public static readonly string INSTANCE_NAME_CHARA_12 = "chara_12";
		public static readonly string INSTANCE_NAME_INSTANCE_BG = "Instance_bg";
		public static readonly string LABEL_START = "Label_Start";
		public static readonly string LABEL_EVEN_END = "Label_Even_End";
		public static readonly string LABEL_EVEN_PLAYERDETAIL_START = "Label_Even_PlayerDetail_Start";
		public static readonly string LABEL_EVEN_START = "Label_Even_Start";
		public static readonly string LABEL_GET_END = "Label_Get_End";
		public static readonly string LABEL_GET_START = "Label_Get_Start";
		public static readonly string LABEL_ODD_END = "Label_Odd_End";
		public static readonly string LABEL_ODD_PLAYERDETAIL_START = "Label_Odd_PlayerDetail_Start";
		public static readonly string LABEL_ODD_START = "Label_Odd_Start";
		public static readonly string LABEL_SHAME_END = "Label_Shame_End";
		public static readonly string LABEL_SHAME_START = "Label_Shame_Start";
		public static readonly string SHAME_LAST_LOOP = "Shame_last_loop";
		/// <summary>
		/// This starts with a lowercase get, unlike the capitalised SHAME_LAST_LOOP, and
		/// lastloop("get") builds this same string.
		/// </summary>
		public static readonly string GET_LAST_LOOP = "get_last_loop";
		/// <summary>
		/// Each event starts as a no-op delegate, so it is not null before anyone subscribes.
		/// Outside code can only add or remove handlers on it.
		/// </summary>
		public event System.Action mCompleteStartEvent = () => {};
		public event System.Action mEndEvent = () => {};
		public event System.Action mGetCharaEvent = () => {};
		public event System.Action mShameCharaEvent = () => {};
		public event System.Action mZoomSound1Event = () => {};
		public event System.Action mZoomSound2Event = () => {};
		public event System.Action mZoomSound3Event = () => {};
		/// <summary>
		/// Callers assign these directly. Each is invoked after the matching persistent event and
		/// is consumed by that firing.
		/// </summary>
		public System.Action mCompleteStartEventOnce = () => {};
		public System.Action mEndEventOnce = () => {};
		public System.Action mGetCharaEventOnce = () => {};
		public System.Action mShameCharaEventOnce = () => {};
		public System.Action mZoomSound1EventOnce = () => {};
		public System.Action mZoomSound2EventOnce = () => {};
		public System.Action mZoomSound3EventOnce = () => {};
		public DraftLotteryInstance(UnityEngine.GameObject gameObject) : base(gameObject) {
		}
		public DraftLotteryInstance(UnityEngine.GameObject gameObject, string name) : base(gameObject, name) {
		}
		public DraftLotteryInstance(LwfUI lwfUI) : base(lwfUI) {
		}
		/// <summary>
		/// Shares original's GameObject rather than cloning it, and starts with fresh no-op
		/// handlers. Clone wraps a cloned GameObject instead.
		/// </summary>
		public DraftLotteryInstance(DraftLotteryInstance original) : base(original.GameObject) {
		}
		public DraftLotteryInstance Clone() {
			return new DraftLotteryInstance(SydeRel.GameObjectUtils.Clone(GameObject));
		}
		/// <summary>
		/// Assigning an event inside the class replaces its whole invocation list. This drops every
		/// subscriber reference along with any pending one-shot.
		/// </summary>
		protected override void DoDispose() {
			mCompleteStartEvent = () => {};
			mCompleteStartEventOnce = () => {};
			mEndEvent = () => {};
			mEndEventOnce = () => {};
			mGetCharaEvent = () => {};
			mGetCharaEventOnce = () => {};
			mShameCharaEvent = () => {};
			mShameCharaEventOnce = () => {};
			mZoomSound1Event = () => {};
			mZoomSound1EventOnce = () => {};
			mZoomSound2Event = () => {};
			mZoomSound2EventOnce = () => {};
			mZoomSound3Event = () => {};
			mZoomSound3EventOnce = () => {};
		}
		public void LabelStart() { Play(LABEL_START); }
		public void LabelEvenEnd() { Play(LABEL_EVEN_END); }
		public void LabelEvenPlayerDetailStart() { Play(LABEL_EVEN_PLAYERDETAIL_START); }
		public void LabelEvenStart() { Play(LABEL_EVEN_START); }
		public void LabelGetEnd() { Play(LABEL_GET_END); }
		public void LabelGetStart() { Play(LABEL_GET_START); }
		public void LabelOddEnd() { Play(LABEL_ODD_END); }
		public void LabelOddPlayerDetailStart() { Play(LABEL_ODD_PLAYERDETAIL_START); }
		public void LabelOddStart() { Play(LABEL_ODD_START); }
		public void LabelShameEnd() { Play(LABEL_SHAME_END); }
		public void LabelShameStart() { Play(LABEL_SHAME_START); }
		public void Shamelastloop() { Play(SHAME_LAST_LOOP); }
		public void getlastloop() { Play(GET_LAST_LOOP); }
		/// <summary>
		/// The format variants build the label name from arg0 with string.Format, so any object is
		/// formatted through ToString and null becomes empty. For example, Label("Start") plays
		/// Label_Start, the same label as LabelStart().
		/// </summary>
		public void Label(object arg0) { Play(string.Format("Label_{0}", arg0)); }
		public void LabelEven(object arg0) { Play(string.Format("Label_Even_{0}", arg0)); }
		/// <summary>
		/// LabelEnd("Odd") plays Label_Odd_End, matching LABEL_ODD_END, and LabelEnd("Get") gives
		/// Label_Get_End.
		/// </summary>
		public void LabelEnd(object arg0) { Play(string.Format("Label_{0}_End", arg0)); }
		public void LabelPlayerDetailStart(object arg0) { Play(string.Format("Label_{0}_PlayerDetail_Start", arg0)); }
		/// <summary>
		/// LabelStart("Even_PlayerDetail") yields Label_Even_PlayerDetail_Start, which equals
		/// LABEL_EVEN_PLAYERDETAIL_START.
		/// </summary>
		public void LabelStart(object arg0) { Play(string.Format("Label_{0}_Start", arg0)); }
		public void LabelGet(object arg0) { Play(string.Format("Label_Get_{0}", arg0)); }
		public void LabelOdd(object arg0) { Play(string.Format("Label_Odd_{0}", arg0)); }
		public void LabelShame(object arg0) { Play(string.Format("Label_Shame_{0}", arg0)); }
		/// <summary>
		/// lastloop("Shame") gives Shame_last_loop and lastloop("get") gives get_last_loop. The
		/// argument's case is kept as is.
		/// </summary>
		public void lastloop(object arg0) { Play(string.Format("{0}_last_loop", arg0)); }
		public override void Load(System.Action act = null) {
			Load("LWF/DraftLotteryInstance.lwfdata/DraftLotteryInstance", () => {
				// Each binding runs the persistent event first, then saves the one-shot handler
				// and resets the field to a no-op. Only then does it invoke the saved handler, so
				// a one-shot that assigns a new one-shot for the same event keeps it for the next
				// firing.
				SetEvent("CompleteStartEvent", () => { mCompleteStartEvent.Call(); var once = mCompleteStartEventOnce; mCompleteStartEventOnce = () => {}; once.Call(); });
				SetEvent("EndEvent", () => { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = () => {}; once.Call(); });
				SetEvent("GetCharaEvent", () => { mGetCharaEvent.Call(); var once = mGetCharaEventOnce; mGetCharaEventOnce = () => {}; once.Call(); });
				SetEvent("ShameCharaEvent", () => { mShameCharaEvent.Call(); var once = mShameCharaEventOnce; mShameCharaEventOnce = () => {}; once.Call(); });
				SetEvent("ZoomSound1Event", () => { mZoomSound1Event.Call(); var once = mZoomSound1EventOnce; mZoomSound1EventOnce = () => {}; once.Call(); });
				SetEvent("ZoomSound2Event", () => { mZoomSound2Event.Call(); var once = mZoomSound2EventOnce; mZoomSound2EventOnce = () => {}; once.Call(); });
				SetEvent("ZoomSound3Event", () => { mZoomSound3Event.Call(); var once = mZoomSound3EventOnce; mZoomSound3EventOnce = () => {}; once.Call(); });
				// This runs after all seven bindings are in place, so playback started from the
				// caller's callback already reaches the handlers.
				act.Call();
			});
		}
		public override void LoadFromLocal(System.Action act = null) {
			// Uses the same asset path and the same seven bindings as Load; only the base loading
			// call differs. A change to one binding list must therefore be made in both.
			LoadFromLocal("LWF/DraftLotteryInstance.lwfdata/DraftLotteryInstance", () => {
				SetEvent("CompleteStartEvent", () => { mCompleteStartEvent.Call(); var once = mCompleteStartEventOnce; mCompleteStartEventOnce = () => {}; once.Call(); });
				SetEvent("EndEvent", () => { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = () => {}; once.Call(); });
				SetEvent("GetCharaEvent", () => { mGetCharaEvent.Call(); var once = mGetCharaEventOnce; mGetCharaEventOnce = () => {}; once.Call(); });
				SetEvent("ShameCharaEvent", () => { mShameCharaEvent.Call(); var once = mShameCharaEventOnce; mShameCharaEventOnce = () => {}; once.Call(); });
				SetEvent("ZoomSound1Event", () => { mZoomSound1Event.Call(); var once = mZoomSound1EventOnce; mZoomSound1EventOnce = () => {}; once.Call(); });
				SetEvent("ZoomSound2Event", () => { mZoomSound2Event.Call(); var once = mZoomSound2EventOnce; mZoomSound2EventOnce = () => {}; once.Call(); });
				SetEvent("ZoomSound3Event", () => { mZoomSound3Event.Call(); var once = mZoomSound3EventOnce; mZoomSound3EventOnce = () => {}; once.Call(); });
				act.Call();
			});
		}
		public static void Create(UnityEngine.GameObject parent, System.Action<DraftLotteryInstance> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, UnityEngine.GameObject parent, System.Action<DraftLotteryInstance> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(UnityEngine.GameObject parent, int renderQueue, System.Action<DraftLotteryInstance> onCreated = null) {
			Create("DraftLotteryInstance", parent, renderQueue, onCreated);
		}
		public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, System.Action<DraftLotteryInstance> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new DraftLotteryInstance(gameObject);
			// The instance reaches the caller only through onCreated, after loading finishes and
			// the render queue is set. Create itself returns nothing.
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
