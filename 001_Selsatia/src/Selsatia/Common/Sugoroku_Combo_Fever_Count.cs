/*
 * Wraps an LWF animation asset with five numbered count labels, five matching loop labels, a fade
 * label and one end event. Fixed methods play each constant, while LabelCountStart, Label and loop
 * build the same names from an argument. Load and LoadFromLocal bind the asset's EndEvent to a
 * persistent event and a one-shot field before running the caller's callback. Create sets the
 * render queue before handing the instance over.
 */
using SydeRel;

namespace Selsatia.Common {
	[System.Serializable]
	public sealed class Sugoroku_Combo_Fever_Count : LWFBase, System.IDisposable {
		public static readonly string LABEL_COUNT_1_START = "Label_Count_1_Start";
		public static readonly string LABEL_COUNT_2_START = "Label_Count_2_Start";
		public static readonly string LABEL_COUNT_3_START = "Label_Count_3_Start";
		public static readonly string LABEL_COUNT_4_START = "Label_Count_4_Start";
		public static readonly string LABEL_COUNT_5_START = "Label_Count_5_Start";
		public static readonly string LABEL_FADESTART = "Label_FadeStart";
		public static readonly string LOOP_1 = "loop_1";
		public static readonly string LOOP_2 = "loop_2";
		public static readonly string LOOP_3 = "loop_3";
		public static readonly string LOOP_4 = "loop_4";
		public static readonly string LOOP_5 = "loop_5";
		public event System.Action mEndEvent = () => {};
		/// <summary>
		/// Callers assign this directly. It is cleared when EndEvent fires, so each handler runs
		/// for at most one end.
		/// </summary>
		public System.Action mEndEventOnce = () => {};
		public Sugoroku_Combo_Fever_Count(UnityEngine.GameObject gameObject) : base(gameObject) {
		}
		public Sugoroku_Combo_Fever_Count(UnityEngine.GameObject gameObject, string name) : base(gameObject, name) {
		}
		public Sugoroku_Combo_Fever_Count(LwfUI lwfUI) : base(lwfUI) {
		}
		/// <summary>
		/// Shares original's GameObject and starts with no-op handlers, so none of original's
		/// subscribers are copied.
		/// </summary>
		public Sugoroku_Combo_Fever_Count(Sugoroku_Combo_Fever_Count original) : base(original.GameObject) {
		}
		public Sugoroku_Combo_Fever_Count Clone() {
			return new Sugoroku_Combo_Fever_Count(SydeRel.GameObjectUtils.Clone(GameObject));
		}
		/// <summary>
		/// Replacing both delegates drops all subscriber references held by this instance.
		/// </summary>
		protected override void DoDispose() {
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		public void LabelCount1Start() { Play(LABEL_COUNT_1_START); }
		public void LabelCount2Start() { Play(LABEL_COUNT_2_START); }
		public void LabelCount3Start() { Play(LABEL_COUNT_3_START); }
		public void LabelCount4Start() { Play(LABEL_COUNT_4_START); }
		public void LabelCount5Start() { Play(LABEL_COUNT_5_START); }
		public void LabelFadeStart() { Play(LABEL_FADESTART); }
		public void loop1() { Play(LOOP_1); }
		public void loop2() { Play(LOOP_2); }
		public void loop3() { Play(LOOP_3); }
		public void loop4() { Play(LOOP_4); }
		public void loop5() { Play(LOOP_5); }
		/// <summary>
		/// LabelCountStart(3) plays Label_Count_3_Start, the same label as LabelCount3Start(). The
		/// argument is formatted with ToString, so 3 and "3" give the same label.
		/// </summary>
		public void LabelCountStart(object arg0) { Play(string.Format("Label_Count_{0}_Start", arg0)); }
		public void Label(object arg0) { Play(string.Format("Label_{0}", arg0)); }
		/// <summary>
		/// loop(5) plays loop_5, and Label("FadeStart") above plays Label_FadeStart, matching
		/// LabelFadeStart().
		/// </summary>
		public void loop(object arg0) { Play(string.Format("loop_{0}", arg0)); }
		public override void Load(System.Action act = null) {
			Load("LWF/Sugoroku_Combo_Fever_Count.lwfdata/Sugoroku_Combo_Fever_Count", () => {
				// The one-shot is saved and reset before it is invoked, so a handler that re-arms
				// mEndEventOnce keeps the new handler for the next EndEvent.
				SetEvent("EndEvent", () => { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = () => {}; once.Call(); });
				act.Call();
			});
		}
		public override void LoadFromLocal(System.Action act = null) {
			LoadFromLocal("LWF/Sugoroku_Combo_Fever_Count.lwfdata/Sugoroku_Combo_Fever_Count", () => {
				SetEvent("EndEvent", () => { mEndEvent.Call(); var once = mEndEventOnce; mEndEventOnce = () => {}; once.Call(); });
				act.Call();
			});
		}
		public static void Create(UnityEngine.GameObject parent, System.Action<Sugoroku_Combo_Fever_Count> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, UnityEngine.GameObject parent, System.Action<Sugoroku_Combo_Fever_Count> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(UnityEngine.GameObject parent, int renderQueue, System.Action<Sugoroku_Combo_Fever_Count> onCreated = null) {
			Create("Sugoroku_Combo_Fever_Count", parent, renderQueue, onCreated);
		}
		public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, System.Action<Sugoroku_Combo_Fever_Count> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Sugoroku_Combo_Fever_Count(gameObject);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
