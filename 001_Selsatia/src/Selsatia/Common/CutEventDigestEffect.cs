/*
 * Wraps one LWF animation asset so callers can create it under a parent object, play its start or
 * end labels and learn when it finishes. The static Create overloads all lead into one that builds
 * a child object, loads the data, and only then sets the render queue and hands the instance out.
 * When loading completes, an "EndEvent" handler is registered. That handler runs the persistent
 * mEndEvent subscribers first and then the one-shot mEndEventOnce callback. Disposal swaps both
 * back to empty delegates.
 */
using SydeRel;

namespace Selsatia.Common
{
    [global::System.SerializableAttribute()]
    public sealed class CutEventDigestEffect : LWFBase, global::System.IDisposable
    {
        public readonly static string LABEL_END = "Label_End";
        public readonly static string LABEL_START = "Label_Start";
        public event global::System.Action mEndEvent = ()=>{};
        /// <summary>
        /// One-shot end callback: the end handler clears this field before running the old value,
        /// so each assignment fires at most once.
        /// </summary>
        public global::System.Action mEndEventOnce = ()=>{};


        public CutEventDigestEffect(global::UnityEngine.GameObject gameObject) : base(gameObject)
        {
        }

        public CutEventDigestEffect(global::UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public CutEventDigestEffect(global::LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Wraps the same GameObject as original rather than a copy. Event subscribers and the
        /// one-shot callback are not carried over, because this instance's fields start from their
        /// empty initializers.
        /// </summary>
        public CutEventDigestEffect(global::Selsatia.Common.CutEventDigestEffect original) : base(original.GameObject)
        {
        }

        public CutEventDigestEffect Clone()
        {
            return new global::Selsatia.Common.CutEventDigestEffect(GameObject.Clone());
        }

        protected override void DoDispose()
        {
            // Empty delegates rather than null, so an end event raised after disposal still has a
            // delegate to call and no subscriber stays referenced.
            this.mEndEvent = ()=>{};
            this.mEndEventOnce = ()=>{};
        }

        public void LabelEnd()
        {
            Play("Label_End");
        }

        public void LabelStart()
        {
            Play("Label_Start");
        }

        public void Label(object arg0)
        {
            // Builds the label from arg0: "End" gives "Label_End", the same label LabelEnd plays,
            // and a null arg0 gives "Label_".
            Play(string.Format("Label_{0}", arg0));
        }

        public override void Load(global::System.Action act = null)
        {
            Load("LWF/CutEventDigestEffect.lwfdata/CutEventDigestEffect", ()=>
            {
                // Registered only after the data has loaded and before act runs, so act can
                // already rely on the end event being wired.
                SetEvent("EndEvent", ()=>{
                    mEndEvent.Call();
                    // Takes the callback and resets the field before calling it. If the callback
                    // assigns a new mEndEventOnce, that new one is kept for the next end event
                    // instead of being wiped.
                    var actEnd = mEndEventOnce;
                    mEndEventOnce = ()=>{};
                    actEnd.Call();
                });
                act.Call();
            });
        }

        public override void LoadFromLocal(global::System.Action act = null)
        {
            LoadFromLocal("LWF/CutEventDigestEffect.lwfdata/CutEventDigestEffect", ()=>
            {
                SetEvent("EndEvent", ()=>{
                    mEndEvent.Call();
                    var actEnd = mEndEventOnce;
                    mEndEventOnce = ()=>{};
                    actEnd.Call();
                });
                act.Call();
            });
        }

        public static void Create(global::UnityEngine.GameObject parent, global::System.Action<global::Selsatia.Common.CutEventDigestEffect> onCreated=null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, global::UnityEngine.GameObject parent, global::System.Action<global::Selsatia.Common.CutEventDigestEffect> onCreated=null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(global::UnityEngine.GameObject parent, int renderQueue, global::System.Action<global::Selsatia.Common.CutEventDigestEffect> onCreated=null)
        {
            Create("CutEventDigestEffect", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// Create returns nothing, so the instance reaches the caller only through onCreated, after
        /// loading finishes and the render queue is set.
        /// </summary>
        public static void Create(string name, global::UnityEngine.GameObject parent, int renderQueue, global::System.Action<global::Selsatia.Common.CutEventDigestEffect> onCreated=null)
        {
            var go = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new global::Selsatia.Common.CutEventDigestEffect(go);
            lwfData.Load(()=>
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }

}
