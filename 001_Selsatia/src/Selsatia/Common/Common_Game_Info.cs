/*
 * Wraps one LWF animation asset loaded from a fixed resource path, exposing its instance names and
 * one playback label as string constants. Loading registers a handler for each of seven animation
 * event names. Each handler raises a persistent C# event, then fires and clears a matching
 * one-shot Action. The static Create chain builds a GameObject under a parent, loads the asset and
 * applies a render queue before handing the instance to the caller. DoDispose resets every
 * delegate so that no subscriber outlives the object.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class Common_Game_Info : LWFBase, IDisposable
	{
		public readonly static string INSTANCE_NAME_INSTANCE_NAME1 = "Instance_Name1";
		public readonly static string INSTANCE_NAME_INSTANCE_NAME2 = "Instance_Name2";
		public readonly static string INSTANCE_NAME_INSTANCE_MEMBERCARD2 = "Instance_MemberCard2";
		public readonly static string INSTANCE_NAME_INSTANCE_MEMBERCARD = "Instance_MemberCard";
		public readonly static string INSTANCE_NAME_INSTANCE_TEAMNAME1 = "Instance_TeamName1";
		public readonly static string INSTANCE_NAME_INSTANCE_TEAMNAME2 = "Instance_TeamName2";
		public readonly static string INSTANCE_NAME_INSTANCE_TEAMLOGO2 = "Instance_TeamLogo2";
		public readonly static string INSTANCE_NAME_INSTANCE_TEAMLOGO1 = "Instance_TeamLogo1";
		public readonly static string INSTANCE_NAME_INSTANCE_INFO = "Instance_Info";
		public readonly static string INSTANCE_NAME_BG = "bg";
		public readonly static string LABEL_PC2_START = "Label_Pc2_Start";

		/// <summary>
		/// Each event is paired with a public Once field. The event keeps its subscribers across
		/// firings, while the Once action is cleared after it runs. Both start as empty delegates
		/// rather than null.
		/// </summary>
		public event Action mEndEvent = delegate {};
		public Action mEndEventOnce = delegate {};

		public event Action mNameEvent = delegate {};
		public Action mNameEventOnce = delegate {};

		public event Action mSkillEvent = delegate {};
		public Action mSkillEventOnce = delegate {};

		public event Action mSound1Event = delegate {};
		public Action mSound1EventOnce = delegate {};

		public event Action mSound2Event = delegate {};
		public Action mSound2EventOnce = delegate {};

		public event Action mSound3Event = delegate {};
		public Action mSound3EventOnce = delegate {};

		public event Action mStart = delegate {};
		public Action mStartOnce = delegate {};

		public Common_Game_Info(GameObject gameObject) : base(gameObject) {}
		public Common_Game_Info(GameObject gameObject, string name) : base(gameObject, name) {}
		public Common_Game_Info(LwfUI lwfUI) : base(lwfUI) {}
		/// <summary>
		/// Shares the original's GameObject rather than copying it, so both wrappers drive the same
		/// object. Subscriptions are not carried over, because this instance's fields start empty.
		/// </summary>
		public Common_Game_Info(Common_Game_Info original) : base(original.GameObject) {}

		public Common_Game_Info Clone()
		{
			// Duplicates the GameObject first, so the copy is independent. Like the copy
			// constructor, it starts with no subscribers, and Load is not called here.
			return new Common_Game_Info(SydeRel.GameObjectUtils.Clone(GameObject));
		}
		/// <summary>
		/// Replaces all fourteen delegates with empty ones instead of null, which drops every
		/// subscriber while the fields stay invocable.
		/// </summary>
		protected override void DoDispose() {
			mEndEvent = delegate{};
			mEndEventOnce = delegate{};
			mNameEvent = delegate{};
			mNameEventOnce = delegate{};
			mSkillEvent = delegate{};
			mSkillEventOnce = delegate{};
			mSound1Event = delegate{};
			mSound1EventOnce = delegate{};
			mSound2Event = delegate{};
			mSound2EventOnce = delegate{};
			mSound3Event = delegate{};
			mSound3EventOnce = delegate{};
			mStart = delegate{};
			mStartOnce = delegate{};
		}
		public void LabelPc2Start()
		{
			this.Play(LABEL_PC2_START);
		}
		public override void Load(Action act = null)
		{
			// Handlers are registered inside the load callback, and act runs last, so every event
			// is already wired by the time act is called.
			Load("LWF/Common_Game_Info.lwfdata/Common_Game_Info", delegate(){
				SetEvent("EndEvent", delegate(){
					mEndEvent.Call();
					// The once-action is cleared before it runs, so one it assigns during its own
					// call survives to the next firing. With action A stored, the first EndEvent
					// runs mEndEvent and then A; a second EndEvent runs only mEndEvent.
					var mEndEventOnceCopy = mEndEventOnce;
					mEndEventOnce = delegate {};
					mEndEventOnceCopy.Call();
				});
				SetEvent("NameEvent", delegate(){
					mNameEvent.Call();
					var mNameEventOnceCopy = mNameEventOnce;
					mNameEventOnce = delegate {};
					mNameEventOnceCopy.Call();
				});
				SetEvent("SkillEvent", delegate(){
					mSkillEvent.Call();
					var mSkillEventOnceCopy = mSkillEventOnce;
					mSkillEventOnce = delegate {};
					mSkillEventOnceCopy.Call();
				});
				SetEvent("Sound1Event", delegate(){
					mSound1Event.Call();
					var mSound1EventOnceCopy = mSound1EventOnce;
					mSound1EventOnce = delegate {};
					mSound1EventOnceCopy.Call();
				});
				SetEvent("Sound2Event", delegate(){
					mSound2Event.Call();
					var mSound2EventOnceCopy = mSound2EventOnce;
					mSound2EventOnce = delegate {};
					mSound2EventOnceCopy.Call();
				});
				SetEvent("Sound3Event", delegate(){
					mSound3Event.Call();
					var mSound3EventOnceCopy = mSound3EventOnce;
					mSound3EventOnce = delegate {};
					mSound3EventOnceCopy.Call();
				});
				SetEvent("Start", delegate(){
					mStart.Call();
					var mStartOnceCopy = mStartOnce;
					mStartOnce = delegate {};
					mStartOnceCopy.Call();
				});
				act.Call();
			});
		}
		public override void LoadFromLocal(Action act = null)
		{
			// Repeats Load's wiring for the local loading path; a handler added or renamed in one
			// body must be mirrored in the other.
			LoadFromLocal("LWF/Common_Game_Info.lwfdata/Common_Game_Info", delegate(){
				SetEvent("EndEvent", delegate(){
					mEndEvent.Call();
					var mEndEventOnceCopy = mEndEventOnce;
					mEndEventOnce = delegate {};
					mEndEventOnceCopy.Call();
				});
				SetEvent("NameEvent", delegate(){
					mNameEvent.Call();
					var mNameEventOnceCopy = mNameEventOnce;
					mNameEventOnce = delegate {};
					mNameEventOnceCopy.Call();
				});
				SetEvent("SkillEvent", delegate(){
					mSkillEvent.Call();
					var mSkillEventOnceCopy = mSkillEventOnce;
					mSkillEventOnce = delegate {};
					mSkillEventOnceCopy.Call();
				});
				SetEvent("Sound1Event", delegate(){
					mSound1Event.Call();
					var mSound1EventOnceCopy = mSound1EventOnce;
					mSound1EventOnce = delegate {};
					mSound1EventOnceCopy.Call();
				});
				SetEvent("Sound2Event", delegate(){
					mSound2Event.Call();
					var mSound2EventOnceCopy = mSound2EventOnce;
					mSound2EventOnce = delegate {};
					mSound2EventOnceCopy.Call();
				});
				SetEvent("Sound3Event", delegate(){
					mSound3Event.Call();
					var mSound3EventOnceCopy = mSound3EventOnce;
					mSound3EventOnce = delegate {};
					mSound3EventOnceCopy.Call();
				});
				SetEvent("Start", delegate(){
					mStart.Call();
					var mStartOnceCopy = mStartOnce;
					mStartOnce = delegate {};
					mStartOnceCopy.Call();
				});
				act.Call();
			});
		}

		/// <summary>
		/// These overloads fill in defaults and funnel into the four-argument one: a missing render
		/// queue becomes DEFAULT_RENDERQUEUE and a missing name becomes "Common_Game_Info".
		/// </summary>
		public static void Create(GameObject parent, Action<Common_Game_Info> onCreated=null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, GameObject parent, Action<Common_Game_Info> onCreated=null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(GameObject parent, int renderQueue, Action<Common_Game_Info> onCreated=null)
		{
			Create("Common_Game_Info", parent, renderQueue, onCreated);
		}

		public static void Create(string name, GameObject parent, int renderQueue, Action<Common_Game_Info> onCreated=null)
		{
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Common_Game_Info(gameObject);
			// The render queue is set and onCreated is called only inside the load callback, so
			// the caller never receives an instance before its handlers are in place.
			lwfData.Load(delegate {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
