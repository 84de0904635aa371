/*
 * Wraps the LWF animation at "LWF/Draft_Button_add.lwfdata/Draft_Button_add" with methods that
 * play its Label_Start and Label_End labels or any "Label_{arg}" name. It binds no animation
 * events, so loading only forwards completion to the caller's callback and DoDispose has nothing
 * to reset. The Create overloads default the object name to the class name and the render queue to
 * DEFAULT_RENDERQUEUE.
 */
using System;
using SydeRel;
using UnityEngine;
namespace Selsatia.Common{
	[Serializable]
	public sealed class Draft_Button_add : LWFBase, IDisposable {
		public static readonly string LABEL_END = "Label_End";
		public static readonly string LABEL_START = "Label_Start";
		public Draft_Button_add(GameObject gameObject):base(gameObject){}
		public Draft_Button_add(GameObject gameObject, string name):base(gameObject, name){}
		public Draft_Button_add(LwfUI lwfUI):base(lwfUI){}
		public Draft_Button_add(Draft_Button_add original):base(original.GameObject) {}
		public Draft_Button_add Clone() {
			return new Draft_Button_add(GameObjectUtils.Clone(GameObject));
		}
		protected override void DoDispose() {}
		public void LabelEnd() {
			Play(LABEL_END);
		}
		public void LabelStart() {
			Play(LABEL_START);
		}
		/// <summary>
		/// Label("End") plays "Label_End", the same label as LabelEnd.
		/// </summary>
		public void Label(object arg0) {
			Play(string.Format("Label_{0}", arg0));
		}
		public override void Load(Action act = null) {
			Load("LWF/Draft_Button_add.lwfdata/Draft_Button_add", () => {
				act.Call();
			});
		}
		public override void LoadFromLocal(Action act = null) {
			LoadFromLocal("LWF/Draft_Button_add.lwfdata/Draft_Button_add", () => {
				act.Call();
			});
		}
		public static void Create(GameObject parent, Action<Draft_Button_add> onCreated = null) {
			Create(parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(string name, GameObject parent, Action<Draft_Button_add> onCreated = null) {
			Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
		}
		public static void Create(GameObject parent, int renderQueue, Action<Draft_Button_add> onCreated = null) {
			Create("Draft_Button_add", parent, renderQueue, onCreated);
		}
		/// <summary>
		/// Returns nothing; the instance reaches the caller only through onCreated, after loading
		/// and after its render queue has been set.
		/// </summary>
		public static void Create(string name, GameObject parent, int renderQueue, Action<Draft_Button_add> onCreated = null) {
			var gameObject = LwfCreator.CreateGameObject(parent, name);
			var lwfData = new Draft_Button_add(gameObject);
			lwfData.Load(() => {
				lwfData.SetRenderQueue(renderQueue);
				onCreated.Call(lwfData);
			});
		}
	}
}
