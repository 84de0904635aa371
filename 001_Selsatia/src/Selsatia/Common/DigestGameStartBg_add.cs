/*
 * Wraps a looping background LWF animation loaded from a fixed path, with three labels that loop,
 * LabelStart and lastloop play. Loading wires two animation event names, EndEvent and SoundEvent.
 * Each raises a persistent event and then a one-shot action that is cleared before it runs. Create
 * builds the GameObject, loads it and sets the render queue before handing the instance to the
 * caller.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	[System.Serializable]
	public sealed class DigestGameStartBg_add : LWFBase, IDisposable
	{
		public readonly static string INSTANCE_NAME_BG = "bg";
		public readonly static string LOOP = "loop";
		public readonly static string LABEL_START = "Label_Start";
		public readonly static string LASTLOOP = "lastloop";

		/// <summary>
		/// Persistent event and one-shot field pair. Both start as empty delegates, and DoDispose
		/// resets both the same way, dropping all subscribers.
		/// </summary>
		public event Action mEndEvent = delegate {};
		public Action mEndEventOnce = delegate {};

		public event Action mSoundEvent = delegate {};
		public Action mSoundEventOnce = delegate {};

		public DigestGameStartBg_add(GameObject gameObject) : base(gameObject) {}
		public DigestGameStartBg_add(GameObject gameObject, string name) : base(gameObject, name) {}
		public DigestGameStartBg_add(LwfUI lwfUI) : base(lwfUI) {}
		/// <summary>
		/// Shares the original's GameObject, and subscribers are not copied; Clone duplicates the
		/// GameObject instead.
		/// </summary>
		public DigestGameStartBg_add(DigestGameStartBg_add original) : base(original.GameObject) {}

		public DigestGameStartBg_add Clone()
		{
			return new DigestGameStartBg_add(SydeRel.GameObjectUtils.Clone(GameObject));
		}
		protected override void DoDispose() {
			mEndEvent = delegate{};
			mEndEventOnce = delegate{};
			mSoundEvent = delegate{};
			mSoundEventOnce = delegate{};
		}
		public void loop()
		{
			this.Play(LOOP);
		}

		public void LabelStart()
		{
			this.Play(LABEL_START);
		}

		public void lastloop()
		{
			this.Play(LASTLOOP);
		}
		public override void Load(Action act = null)
		{
			Load("LWF/DigestGameStartBg_add.lwfdata/DigestGameStartBg_add", delegate(){
				SetEvent("EndEvent", delegate(){
					mEndEvent.Call();
					// Clearing before invoking lets the once-action register a replacement that
					// survives to the next EndEvent instead of being wiped.
					var mEndEventOnceCopy = mEndEventOnce;
					mEndEventOnce = delegate {};
					mEndEventOnceCopy.Call();
				});
				SetEvent("SoundEvent", delegate(){
					mSoundEvent.Call();
					var mSoundEventOnceCopy = mSoundEventOnce;
					mSoundEventOnce = delegate {};
					mSoundEventOnceCopy.Call();
				});
				act.Call();
			});
		}
		public override void LoadFromLocal(Action act = null)
		{
			// Duplicates Load's wiring for the local path, so the two bodies must be kept in step.
			LoadFromLocal("LWF/DigestGameStartBg_add.lwfdata/DigestGameStartBg_add", delegate(){
				SetEvent("EndEvent", delegate(){
					mEndEvent.Call();
					var mEndEventOnceCopy = mEndEventOnce;
					mEndEventOnce = delegate {};
					mEndEventOnceCopy.Call();
				});
				SetEvent("SoundEvent", delegate(){
					mSoundEvent.Call();
					var mSoundEventOnceCopy = mSoundEventOnce;
					mSoundEventOnce = delegate {};
					mSoundEventOnceCopy.Call();
				});
				act.Call();
			});
		}

		public static void Create(GameObject parent, Action<DigestGameStartBg_add> onCreated=null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(string name, GameObject parent, Action<DigestGameStartBg_add> onCreated=null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}

		public static void Create(GameObject parent, int renderQueue, Action<DigestGameStartBg_add> onCreated=null)
		{
			Create("DigestGameStartBg_add", parent, renderQueue, onCreated);
		}

		/// <summary>
		/// The three shorter overloads end here with "DigestGameStartBg_add" as the default name
		/// and DEFAULT_RENDERQUEUE as the default render queue.
		/// </summary>
		public static void Create(string name, GameObject parent, int renderQueue, Action<DigestGameStartBg_add> onCreated=null)
		{
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new DigestGameStartBg_add(gameObject);
			// The render queue and onCreated wait for the load callback, so callers get a fully
			// wired instance.
			lwfData.Load(delegate {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
