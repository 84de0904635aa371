/*
 * Wraps the login bonus stamp LWF animation and plays its two labels. Its EndEvent and SoundEvent
 * each go to a persistent event and a one-shot Action, bound when Load or LoadFromLocal finishes.
 * Create makes the GameObject, loads it, sets the render queue and then passes the instance to
 * onCreated. DoDispose resets all four handlers to empty delegates.
 */
using System;
using LWF;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common {
	[System.Serializable]
	public sealed class Login_Bonus_Stamp : LWFBase, IDisposable
	{
		public readonly static string LABEL_START = "Label_Start";
		public readonly static string LABEL_KEEP_START = "Label_keep_Start";
		public event Action mEndEvent = delegate(){};
		public Action mEndEventOnce = delegate(){};
		public event Action mSoundEvent = delegate(){};
		public Action mSoundEventOnce = delegate(){};
		public Login_Bonus_Stamp(UnityEngine.GameObject gameObject) : base(gameObject)
		{
		}
		public Login_Bonus_Stamp(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
		{
		}
		public Login_Bonus_Stamp(LwfUI lwfUI) : base(lwfUI)
		{
		}
		/// <summary>
		/// Shares original's GameObject; no handlers are copied.
		/// </summary>
		public Login_Bonus_Stamp(Login_Bonus_Stamp original) : base(original.GameObject)
		{
		}
		/// <summary>
		/// Unlike Create, does not call Load for the copy.
		/// </summary>
		public Login_Bonus_Stamp Clone() {
			var lwfData = new Login_Bonus_Stamp(GameObjectUtils.Clone(GameObject));
			return lwfData;
		}
		protected override void DoDispose()
		{
			mEndEvent = delegate(){};
			mEndEventOnce = delegate(){};
			mSoundEvent = delegate(){};
			mSoundEventOnce = delegate(){};
		}
		public void LabelStart()
		{
			Play(LABEL_START);
		}
		public void LabelkeepStart()
		{
			Play(LABEL_KEEP_START);
		}
		/// <summary>
		/// Builds the label from arg0; for example, Label("keep_Start") plays "Label_keep_Start",
		/// the same as LabelkeepStart().
		/// </summary>
		public void Label(object arg0)
		{
			Play("Label_" + arg0);
		}
		public override void Load(System.Action act = null)
		{
			Load("LWF/Login_Bonus_Stamp.lwfdata/Login_Bonus_Stamp", delegate(){
				SetEvent("EndEvent", delegate() {
					// The one-shot handler is cleared before it runs, so it fires only once. A
					// handler it assigns during the call stays armed for the next EndEvent.
					mEndEvent.Call();
					var tmp = mEndEventOnce;
					mEndEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("SoundEvent", delegate() {
					mSoundEvent.Call();
					var tmp = mSoundEventOnce;
					mSoundEventOnce = delegate(){};
					tmp.Call();
				});
				act.Call();
			});
		}
		public override void LoadFromLocal(System.Action act = null)
		{
			LoadFromLocal("LWF/Login_Bonus_Stamp.lwfdata/Login_Bonus_Stamp", delegate(){
				SetEvent("EndEvent", delegate() {
					mEndEvent.Call();
					var tmp = mEndEventOnce;
					mEndEventOnce = delegate(){};
					tmp.Call();
				});
				SetEvent("SoundEvent", delegate() {
					mSoundEvent.Call();
					var tmp = mSoundEventOnce;
					mSoundEventOnce = delegate(){};
					tmp.Call();
				});
				act.Call();
			});
		}
		public static void Create(GameObject parent, Action<Login_Bonus_Stamp> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, GameObject parent, Action<Login_Bonus_Stamp> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(GameObject parent, int renderQueue, Action<Login_Bonus_Stamp> onCreated = null)
		{
			Create("Login_Bonus_Stamp", parent, renderQueue, onCreated);
		}
		/// <summary>
		/// onCreated is called only after Load completes and the render queue is set.
		/// </summary>
		public static void Create(string name, GameObject parent, int renderQueue, Action<Login_Bonus_Stamp> onCreated = null)
		{
			var obj = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Login_Bonus_Stamp(obj);
			lwfData.Load(delegate() {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
