/*
 * Wraps the Title_Logo LWF animation. It offers one start label, three name constants for callers,
 * and an end signal. The Create overloads supply the default name and render queue and end in one
 * that builds a child GameObject, loads the asset, sets the render queue and passes the instance
 * to onCreated. Loading wires an EndEvent handler that runs the persistent mEndEvent subscribers
 * and then the one-shot mEndEventOnce. Disposal resets both to empty delegates.
 */
using SydeRel;

namespace Selsatia.Common
{
    [global::System.SerializableAttribute()]
    public sealed class Title_Logo : LWFBase, global::System.IDisposable
    {
        public readonly static string INSTANCE_NAME_BUTTON_CACHECLEAR = "Button_CacheClear";
        public readonly static string INSTANCE_NAME_BUTTON_TAKEOVER = "Button_Takeover";
        public readonly static string INSTANCE_NAME_BUTTON_ISSUE = "Button_Issue";
        public readonly static string LABEL_START = "Label_Start";
        public event global::System.Action mEndEvent = ()=>{};
        /// <summary>
        /// One-shot end callback, cleared by the end handler before it is invoked.
        /// </summary>
        public global::System.Action mEndEventOnce = ()=>{};


        public Title_Logo(global::UnityEngine.GameObject gameObject) : base(gameObject)
        {
        }

        public Title_Logo(global::UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public Title_Logo(global::LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Shares original's GameObject, not a copy, and does not take over original's subscribers.
        /// </summary>
        public Title_Logo(global::Selsatia.Common.Title_Logo original) : base(original.GameObject)
        {
        }

        public Title_Logo Clone()
        {
            return new global::Selsatia.Common.Title_Logo(GameObject.Clone());
        }

        protected override void DoDispose()
        {
            // Empty delegates keep the EndEvent handler callable after disposal while releasing
            // references to subscribers.
            this.mEndEvent = ()=>{};
            this.mEndEventOnce = ()=>{};
        }

        public void LabelStart()
        {
            // Uses its own literal, so changing LABEL_START alone does not change what this plays.
            Play("Label_Start");
        }

        public override void Load(global::System.Action act = null)
        {
            Load("LWF/Title_Logo.lwfdata/Title_Logo", ()=>
            {
                // Wired only once the asset has loaded and before act, so act can depend on it.
                SetEvent("EndEvent", ()=>{
                    mEndEvent.Call();
                    // Copy, reset, then invoke: a one-shot set from within the callback is kept
                    // for the next end event.
                    var actEnd = mEndEventOnce;
                    mEndEventOnce = ()=>{};
                    actEnd.Call();
                });
                act.Call();
            });
        }

        public override void LoadFromLocal(global::System.Action act = null)
        {
            LoadFromLocal("LWF/Title_Logo.lwfdata/Title_Logo", ()=>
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

        public static void Create(global::UnityEngine.GameObject parent, global::System.Action<global::Selsatia.Common.Title_Logo> onCreated=null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, global::UnityEngine.GameObject parent, global::System.Action<global::Selsatia.Common.Title_Logo> onCreated=null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(global::UnityEngine.GameObject parent, int renderQueue, global::System.Action<global::Selsatia.Common.Title_Logo> onCreated=null)
        {
            Create("Title_Logo", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// Loading is asynchronous to the caller, so the render queue and onCreated are deferred
        /// until it completes.
        /// </summary>
        public static void Create(string name, global::UnityEngine.GameObject parent, int renderQueue, global::System.Action<global::Selsatia.Common.Title_Logo> onCreated=null)
        {
            var go = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new global::Selsatia.Common.Title_Logo(go);
            lwfData.Load(()=>
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }

}
