/*
 * Wraps one LWF animation for the gacha draw and lets callers play its labels and react to the
 * events the animation fires. Create builds a GameObject, wraps it and loads the asset; only then
 * does it apply the render queue and hand the wrapper to the caller. Load and LoadFromLocal read
 * the same asset path. Once the asset is ready, each binds six animation events, each to a pair of
 * handlers: a persistent event and a one-shot Action. DoDispose replaces every handler with an
 * empty delegate.
 */
using System;
using LWF;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common {
	[System.Serializable]
	public sealed class GachaLotteryInstance : LWFBase, IDisposable
	{
		/// <summary>
		/// Names chara_1 to chara_20 plus the white and background instances; this class declares
		/// them but only ever plays labels.
		/// </summary>
		public readonly static string INSTANCE_NAME_CHARA_1 = "chara_1";
		public readonly static string INSTANCE_NAME_CHARA_2 = "chara_2";
		public readonly static string INSTANCE_NAME_CHARA_3 = "chara_3";
		public readonly static string INSTANCE_NAME_CHARA_4 = "chara_4";
		public readonly static string INSTANCE_NAME_CHARA_5 = "chara_5";
		public readonly static string INSTANCE_NAME_CHARA_6 = "chara_6";
		public readonly static string INSTANCE_NAME_CHARA_7 = "chara_7";
		public readonly static string INSTANCE_NAME_CHARA_8 = "chara_8";
		public readonly static string INSTANCE_NAME_CHARA_9 = "chara_9";
		public readonly static string INSTANCE_NAME_CHARA_10 = "chara_10";
		public readonly static string INSTANCE_NAME_CHARA_11 = "chara_11";
		public readonly static string INSTANCE_NAME_CHARA_12 = "chara_12";
		public readonly static string INSTANCE_NAME_CHARA_13 = "chara_13";
		public readonly static string INSTANCE_NAME_CHARA_14 = "chara_14";
		public readonly static string INSTANCE_NAME_CHARA_15 = "chara_15";
		public readonly static string INSTANCE_NAME_CHARA_16 = "chara_16";
		public readonly static string INSTANCE_NAME_CHARA_17 = "chara_17";
		public readonly static string INSTANCE_NAME_CHARA_18 = "chara_18";
		public readonly static string INSTANCE_NAME_CHARA_19 = "chara_19";
		public readonly static string INSTANCE_NAME_CHARA_20 = "chara_20";
		public readonly static string INSTANCE_NAME_INSTANCE_WHITE = "Instance_white";
		public readonly static string INSTANCE_NAME_INSTANCE_BG = "Instance_bg";
		public readonly static string LABEL_CHARACTER_DELETE = "Label_Character_Delete";
		public readonly static string LABEL_CHARACTER_SET = "Label_Character_Set";
		public readonly static string LABEL_CUTIN_END = "Label_CutIn_End";
		public readonly static string LABEL_CUTIN_START = "Label_CutIn_Start";
		public readonly static string LABEL_NORMAL_END = "Label_Normal_End";
		public readonly static string LABEL_NORMAL_START = "Label_Normal_Start";
		public readonly static string LABEL_START = "Label_Start";
		public readonly static string LOOP = "loop";
		/// <summary>
		/// Each event starts with an empty delegate, so it is never null, and outside code can only
		/// add or remove handlers with += and -=. The matching Once field is a plain field, so
		/// assigning it replaces any earlier one-shot handler.
		/// </summary>
		public event Action mCharaCenteringEvent = delegate(){};
		public Action mCharaCenteringEventOnce = delegate(){};
		public event Action mCharacterDeleteEvent = delegate(){};
		public Action mCharacterDeleteEventOnce = delegate(){};
		public event Action mCutInStartEvent = delegate(){};
		public Action mCutInStartEventOnce = delegate(){};
		public event Action mEndEvent = delegate(){};
		public Action mEndEventOnce = delegate(){};
		public event Action mRarityChangeEvent = delegate(){};
		public Action mRarityChangeEventOnce = delegate(){};
		public event Action mStartEvent = delegate(){};
		public Action mStartEventOnce = delegate(){};
		public GachaLotteryInstance(UnityEngine.GameObject gameObject) : base(gameObject)
		{
		}
		public GachaLotteryInstance(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
		{
		}
		public GachaLotteryInstance(LwfUI lwfUI) : base(lwfUI)
		{
		}
		/// <summary>
		/// Wraps the same GameObject as original rather than a copy; handlers start empty and
		/// nothing is taken from original.
		/// </summary>
		public GachaLotteryInstance(GachaLotteryInstance original) : base(original.GameObject)
		{
		}
		/// <summary>
		/// Copies the GameObject and wraps the copy in a new instance; Load is not called for it
		/// and no handlers are carried over.
		/// </summary>
		public GachaLotteryInstance Clone() {
			var lwfData = new GachaLotteryInstance(GameObjectUtils.Clone(GameObject));
			return lwfData;
		}
		/// <summary>
		/// Resetting to empty delegates drops the references to subscribers without leaving any
		/// field null. The bindings made in Load then call only empty delegates.
		/// </summary>
		protected override void DoDispose()
		{
			mCharaCenteringEvent = delegate(){};
			mCharaCenteringEventOnce = delegate(){};
			mCharacterDeleteEvent = delegate(){};
			mCharacterDeleteEventOnce = delegate(){};
			mCutInStartEvent = delegate(){};
			mCutInStartEventOnce = delegate(){};
			mEndEvent = delegate(){};
			mEndEventOnce = delegate(){};
			mRarityChangeEvent = delegate(){};
			mRarityChangeEventOnce = delegate(){};
			mStartEvent = delegate(){};
			mStartEventOnce = delegate(){};
		}
		public void LabelCharacterDelete()
		{
			Play(LABEL_CHARACTER_DELETE);
		}
		public void LabelCharacterSet()
		{
			Play(LABEL_CHARACTER_SET);
		}
		public void LabelCutInEnd()
		{
			Play(LABEL_CUTIN_END);
		}
		public void LabelCutInStart()
		{
			Play(LABEL_CUTIN_START);
		}
		public void LabelNormalEnd()
		{
			Play(LABEL_NORMAL_END);
		}
		public void LabelNormalStart()
		{
			Play(LABEL_NORMAL_START);
		}
		public void LabelStart()
		{
			Play(LABEL_START);
		}
		public void loop()
		{
			Play(LOOP);
		}
		/// <summary>
		/// These overloads build the label from arg0's ToString. For example, LabelCharacter("Set")
		/// plays "Label_Character_Set", the same as LabelCharacterSet(). A null arg0 adds nothing,
		/// so LabelEnd(null) plays "Label__End".
		/// </summary>
		public void LabelCharacter(object arg0)
		{
			Play("Label_Character_" + arg0);
		}
		public void Label(object arg0)
		{
			Play("Label_" + arg0);
		}
		public void LabelCutIn(object arg0)
		{
			Play("Label_CutIn_" + arg0);
		}
		public void LabelEnd(object arg0)
		{
			Play("Label_" + arg0 + "_End");
		}
		/// <summary>
		/// Overloads the parameterless LabelStart: LabelStart("CutIn") plays "Label_CutIn_Start",
		/// while LabelStart() plays "Label_Start".
		/// </summary>
		public void LabelStart(object arg0)
		{
			Play("Label_" + arg0 + "_Start");
		}
		public void LabelNormal(object arg0)
		{
			Play("Label_Normal_" + arg0);
		}
		public override void Load(System.Action act = null)
		{
			// The bindings are made inside the load callback, once the asset exists; the caller's
			// act runs last, after all six events are bound.
			Load("LWF/GachaLotteryInstance.lwfdata/GachaLotteryInstance", delegate(){
				SetEvent("CharaCenteringEvent", delegate() {
					// Persistent handlers run first. The one-shot handler is taken and its field
					// reset before it is called, so it runs at most once per arming. If it assigns
					// a new one-shot handler, that one survives for the next firing.
					mCharaCenteringEvent.Call();
					var tmp = mCharaCenteringEventOnce;
					mCharaCenteringEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("CharacterDeleteEvent", delegate() {
					mCharacterDeleteEvent.Call();
					var tmp = mCharacterDeleteEventOnce;
					mCharacterDeleteEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("CutInStartEvent", delegate() {
					mCutInStartEvent.Call();
					var tmp = mCutInStartEventOnce;
					mCutInStartEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("EndEvent", delegate() {
					mEndEvent.Call();
					var tmp = mEndEventOnce;
					mEndEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("RarityChangeEvent", delegate() {
					mRarityChangeEvent.Call();
					var tmp = mRarityChangeEventOnce;
					mRarityChangeEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("StartEvent", delegate() {
					mStartEvent.Call();
					var tmp = mStartEventOnce;
					mStartEventOnce = delegate(){};
					tmp.Call();
				});
				act.Call();
			});
		}
		public override void LoadFromLocal(System.Action act = null)
		{
			// Makes the same bindings as Load, but the asset is read through LoadFromLocal; a
			// change to one method's events must be made in both.
			LoadFromLocal("LWF/GachaLotteryInstance.lwfdata/GachaLotteryInstance", delegate(){
				SetEvent("CharaCenteringEvent", delegate() {
					mCharaCenteringEvent.Call();
					var tmp = mCharaCenteringEventOnce;
					mCharaCenteringEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("CharacterDeleteEvent", delegate() {
					mCharacterDeleteEvent.Call();
					var tmp = mCharacterDeleteEventOnce;
					mCharacterDeleteEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("CutInStartEvent", delegate() {
					mCutInStartEvent.Call();
					var tmp = mCutInStartEventOnce;
					mCutInStartEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("EndEvent", delegate() {
					mEndEvent.Call();
					var tmp = mEndEventOnce;
					mEndEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("RarityChangeEvent", delegate() {
					mRarityChangeEvent.Call();
					var tmp = mRarityChangeEventOnce;
					mRarityChangeEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("StartEvent", delegate() {
					mStartEvent.Call();
					var tmp = mStartEventOnce;
					mStartEventOnce = delegate(){};
					tmp.Call();
				});
				act.Call();
			});
		}
		public static void Create(GameObject parent, Action<GachaLotteryInstance> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, GameObject parent, Action<GachaLotteryInstance> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(GameObject parent, int renderQueue, Action<GachaLotteryInstance> onCreated = null)
		{
			Create("GachaLotteryInstance", parent, renderQueue, onCreated);
		}
		/// <summary>
		/// The render queue is applied in the load callback, after the asset is ready, and
		/// onCreated receives the instance only then. For example, Create(parent, cb) uses the name
		/// "GachaLotteryInstance" and DEFAULT_RENDERQUEUE.
		/// </summary>
		public static void Create(string name, GameObject parent, int renderQueue, Action<GachaLotteryInstance> onCreated = null)
		{
			var obj = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new GachaLotteryInstance(obj);
			lwfData.Load(delegate() {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
