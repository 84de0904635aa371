/*
 * Wraps the platinum cup result LWF animation, with one play method per result label and a single
 * EndEvent. When Load or LoadFromLocal finishes, it binds the animation's EndEvent to the
 * persistent mEndEvent followed by the one-shot mEndEventOnce, then runs the caller's callback.
 * Create loads a new instance before setting its render queue and handing it over. DoDispose
 * resets both handlers.
 */
using System;
using LWF;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common {
	[System.Serializable]
	public sealed class PlatinumCupResult : LWFBase, IDisposable
	{
		public readonly static string LOOP = "loop";
		/// <summary>
		/// Labels exist for 1, 2, 3, 4, 8, 16, 32 and 64 plus Lose; each can also be reached
		/// through LabelStart(object).
		/// </summary>
		public readonly static string LABEL_16_START = "Label_16_Start";
		public readonly static string LABEL_1_START = "Label_1_Start";
		public readonly static string LABEL_2_START = "Label_2_Start";
		public readonly static string LABEL_32_START = "Label_32_Start";
		public readonly static string LABEL_3_START = "Label_3_Start";
		public readonly static string LABEL_4_START = "Label_4_Start";
		public readonly static string LABEL_64_START = "Label_64_Start";
		public readonly static string LABEL_8_START = "Label_8_Start";
		public readonly static string LABEL_LOSE_START = "Label_Lose_Start";
		public event Action mEndEvent = delegate(){};
		public Action mEndEventOnce = delegate(){};
		public PlatinumCupResult(UnityEngine.GameObject gameObject) : base(gameObject)
		{
		}
		public PlatinumCupResult(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
		{
		}
		public PlatinumCupResult(LwfUI lwfUI) : base(lwfUI)
		{
		}
		public PlatinumCupResult(PlatinumCupResult original) : base(original.GameObject)
		{
		}
		public PlatinumCupResult Clone() {
			var lwfData = new PlatinumCupResult(GameObjectUtils.Clone(GameObject));
			return lwfData;
		}
		protected override void DoDispose()
		{
			mEndEvent = delegate(){};
			mEndEventOnce = delegate(){};
		}
		public void loop()
		{
			Play(LOOP);
		}
		public void Label16Start()
		{
			Play(LABEL_16_START);
		}
		public void Label1Start()
		{
			Play(LABEL_1_START);
		}
		public void Label2Start()
		{
			Play(LABEL_2_START);
		}
		public void Label32Start()
		{
			Play(LABEL_32_START);
		}
		public void Label3Start()
		{
			Play(LABEL_3_START);
		}
		public void Label4Start()
		{
			Play(LABEL_4_START);
		}
		public void Label64Start()
		{
			Play(LABEL_64_START);
		}
		public void Label8Start()
		{
			Play(LABEL_8_START);
		}
		public void LabelLoseStart()
		{
			Play(LABEL_LOSE_START);
		}
		/// <summary>
		/// Builds "Label_" + arg0 + "_Start", so LabelStart(16) plays "Label_16_Start" like
		/// Label16Start(), and LabelStart("Lose") matches LabelLoseStart(). An int argument is
		/// converted with its ToString.
		/// </summary>
		public void LabelStart(object arg0)
		{
			Play("Label_" + arg0 + "_Start");
		}
		public override void Load(System.Action act = null)
		{
			Load("LWF/PlatinumCupResult.lwfdata/PlatinumCupResult", delegate(){
				SetEvent("EndEvent", delegate() {
					// mEndEvent subscribers run before the one-shot handler. mEndEventOnce is
					// swapped for an empty delegate before it is invoked, so it fires once; a
					// handler it assigns during the call waits for the next EndEvent.
					mEndEvent.Call();
					var tmp = mEndEventOnce;
					mEndEventOnce = delegate(){};
					tmp.Call();
				});
				act.Call();
			});
		}
		public override void LoadFromLocal(System.Action act = null)
		{
			LoadFromLocal("LWF/PlatinumCupResult.lwfdata/PlatinumCupResult", delegate(){
				SetEvent("EndEvent", delegate() {
					mEndEvent.Call();
					var tmp = mEndEventOnce;
					mEndEventOnce = delegate(){};
					tmp.Call();
				});
				act.Call();
			});
		}
		public static void Create(GameObject parent, Action<PlatinumCupResult> onCreated = null)
		{
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, GameObject parent, Action<PlatinumCupResult> onCreated = null)
		{
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(GameObject parent, int renderQueue, Action<PlatinumCupResult> onCreated = null)
		{
			Create("PlatinumCupResult", parent, renderQueue, onCreated);
		}
		/// <summary>
		/// onCreated gets the instance only inside the load callback, after SetRenderQueue, so this
		/// path hands over only loaded instances.
		/// </summary>
		public static void Create(string name, GameObject parent, int renderQueue, Action<PlatinumCupResult> onCreated = null)
		{
			var obj = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new PlatinumCupResult(obj);
			lwfData.Load(delegate() {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
