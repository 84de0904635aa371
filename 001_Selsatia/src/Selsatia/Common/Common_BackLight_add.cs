/*
 * Wraps the LWF animation at "LWF/Common_BackLight_add.lwfdata/Common_BackLight_add", exposing its
 * label names as constants and one play method per label. Loading binds the animation's CardEvent
 * and EndEvent to handler pairs. In each pair, a C# event's subscribers run on every trigger,
 * followed by a one-shot field that is reset to a no-op each time it fires. The Create overloads
 * build a child GameObject, load it, set the render queue and only then hand the instance to
 * onCreated. DoDispose resets all four handlers.
 */
using System;
using SydeRel;
using UnityEngine;
namespace Selsatia.Common{
	[Serializable]
	public sealed class Common_BackLight_add : LWFBase, IDisposable {
		public static readonly string LABEL_GMRANKUP_START = "Label_GMRankUp_Start";
		public static readonly string LABEL_LOGINBONUS_NEXT_START = "Label_LoginBonus_Next_Start";
		public static readonly string LABEL_LOGINBONUS_START = "Label_LoginBonus_Start";
		public static readonly string LABEL_TEAMRANKUP_START = "Label_TeamRankUp_Start";
		public static readonly string LABEL_TUTORIAL_START = "Label_Tutorial_Start";
		public event Action mCardEvent = () => {};
		/// <summary>
		/// One-shot handler: it runs after the mCardEvent subscribers on the next CardEvent and is
		/// then replaced by a no-op, so it must be assigned again for each trigger that needs it.
		/// </summary>
		public Action mCardEventOnce = () => {};
		public event Action mEndEvent = () => {};
		public Action mEndEventOnce = () => {};
		public Common_BackLight_add(GameObject gameObject):base(gameObject){}
		public Common_BackLight_add(GameObject gameObject, string name):base(gameObject, name){}
		public Common_BackLight_add(LwfUI lwfUI):base(lwfUI){}
		/// <summary>
		/// Wraps the same GameObject as the original rather than a copy; Clone is the one that
		/// copies it.
		/// </summary>
		public Common_BackLight_add(Common_BackLight_add original):base(original.GameObject) {}
		public Common_BackLight_add Clone() {
			return new Common_BackLight_add(GameObjectUtils.Clone(GameObject));
		}
		protected override void DoDispose() {
			mCardEvent = () => {};
			mCardEventOnce = () => {};
			mEndEvent = () => {};
			mEndEventOnce = () => {};
		}
		public void LabelGMRankUpStart() {
			Play(LABEL_GMRANKUP_START);
		}
		public void LabelLoginBonusNextStart() {
			Play(LABEL_LOGINBONUS_NEXT_START);
		}
		public void LabelLoginBonusStart() {
			Play(LABEL_LOGINBONUS_START);
		}
		public void LabelTeamRankUpStart() {
			Play(LABEL_TEAMRANKUP_START);
		}
		public void LabelTutorialStart() {
			Play(LABEL_TUTORIAL_START);
		}
		/// <summary>
		/// Builds the label from arg0, so Label("GMRankUp_Start") plays "Label_GMRankUp_Start", the
		/// same label as LabelGMRankUpStart.
		/// </summary>
		public void Label(object arg0) {
			Play(string.Format("Label_{0}", arg0));
		}
		public void LabelStart(object arg0) {
			Play(string.Format("Label_{0}_Start", arg0));
		}
		public void LabelLoginBonus(object arg0) {
			Play(string.Format("Label_LoginBonus_{0}", arg0));
		}
		public override void Load(Action act = null) {
			Load("LWF/Common_BackLight_add.lwfdata/Common_BackLight_add", () => {
				SetEvent("CardEvent", () => {
					mCardEvent.Call();
					// The field is cleared before the saved handler runs, so a handler that
					// assigns a new one-shot during its own call keeps it for the next CardEvent
					// instead of having it wiped.
					var dst = mCardEventOnce;
					mCardEventOnce = () => {};
					dst.Call();
				});
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					var dst = mEndEventOnce;
					mEndEventOnce = () => {};
					dst.Call();
				});
				act.Call();
			});
		}
		public override void LoadFromLocal(Action act = null) {
			LoadFromLocal("LWF/Common_BackLight_add.lwfdata/Common_BackLight_add", () => {
				SetEvent("CardEvent", () => {
					mCardEvent.Call();
					var dst = mCardEventOnce;
					mCardEventOnce = () => {};
					dst.Call();
				});
				SetEvent("EndEvent", () => {
					mEndEvent.Call();
					var dst = mEndEventOnce;
					mEndEventOnce = () => {};
					dst.Call();
				});
				act.Call();
			});
		}
		public static void Create(GameObject parent, Action<Common_BackLight_add> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, GameObject parent, Action<Common_BackLight_add> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(GameObject parent, int renderQueue, Action<Common_BackLight_add> onCreated = null) {
			Create("Common_BackLight_add", parent, renderQueue, onCreated);
		}
		public static void Create(string name, GameObject parent, int renderQueue, Action<Common_BackLight_add> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Common_BackLight_add(gameObject);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
