/*
 * Wraps the Sugoroku_Exclamation_Mark LWF animation. It has no label helpers, only loading,
 * creation and an end signal. The Create overloads supply the default name and DEFAULT_RENDERQUEUE
 * and converge on one that builds a child GameObject, loads the asset, then sets the render queue
 * and returns the instance through onCreated. On load, an EndEvent handler runs mEndEvent and then
 * the one-shot mEndEventOnce.
 */
using SydeRel;

namespace Selsatia.Common
{
    [global::System.SerializableAttribute()]
    public sealed class Sugoroku_Exclamation_Mark : LWFBase, global::System.IDisposable
    {
        public event global::System.Action mEndEvent = ()=>{};
        /// <summary>
        /// One-shot end callback: cleared by the end handler before it runs, so each value assigned
        /// here fires at most once.
        /// </summary>
        public global::System.Action mEndEventOnce = ()=>{};


        public Sugoroku_Exclamation_Mark(global::UnityEngine.GameObject gameObject) : base(gameObject)
        {
        }

        public Sugoroku_Exclamation_Mark(global::UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public Sugoroku_Exclamation_Mark(global::LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Shares original's GameObject and does not copy its subscribers, because this instance's
        /// fields start out empty.
        /// </summary>
        public Sugoroku_Exclamation_Mark(global::Selsatia.Common.Sugoroku_Exclamation_Mark original) : base(original.GameObject)
        {
        }

        public Sugoroku_Exclamation_Mark Clone()
        {
            return new global::Selsatia.Common.Sugoroku_Exclamation_Mark(GameObject.Clone());
        }

        protected override void DoDispose()
        {
            // Empty delegates rather than null keep the registered EndEvent handler callable after
            // disposal while releasing subscribers.
            this.mEndEvent = ()=>{};
            this.mEndEventOnce = ()=>{};
        }

        public override void Load(global::System.Action act = null)
        {
            Load("LWF/Sugoroku_Exclamation_Mark.lwfdata/Sugoroku_Exclamation_Mark", ()=>
            {
                // Wired only after the asset has loaded and before act, so act can count on the
                // end signal being connected.
                SetEvent("EndEvent", ()=>{
                    mEndEvent.Call();
                    // Swap before invoking: if the callback installs another one-shot, that new
                    // callback is kept for the following end event.
                    var actEnd = mEndEventOnce;
                    mEndEventOnce = ()=>{};
                    actEnd.Call();
                });
                act.Call();
            });
        }

        public override void LoadFromLocal(global::System.Action act = null)
        {
            // Same wiring as Load, so both handlers must be kept in step.
            LoadFromLocal("LWF/Sugoroku_Exclamation_Mark.lwfdata/Sugoroku_Exclamation_Mark", ()=>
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

        public static void Create(global::UnityEngine.GameObject parent, global::System.Action<global::Selsatia.Common.Sugoroku_Exclamation_Mark> onCreated=null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, global::UnityEngine.GameObject parent, global::System.Action<global::Selsatia.Common.Sugoroku_Exclamation_Mark> onCreated=null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(global::UnityEngine.GameObject parent, int renderQueue, global::System.Action<global::Selsatia.Common.Sugoroku_Exclamation_Mark> onCreated=null)
        {
            Create("Sugoroku_Exclamation_Mark", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// The instance is only handed out after loading completes, with its render queue already
        /// applied.
        /// </summary>
        public static void Create(string name, global::UnityEngine.GameObject parent, int renderQueue, global::System.Action<global::Selsatia.Common.Sugoroku_Exclamation_Mark> onCreated=null)
        {
            var go = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new global::Selsatia.Common.Sugoroku_Exclamation_Mark(go);
            lwfData.Load(()=>
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }

}
