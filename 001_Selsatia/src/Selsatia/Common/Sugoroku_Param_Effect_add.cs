/*
 * Wraps the Sugoroku_Param_Effect_add LWF animation, whose labels come in "chage" and "full"
 * variants numbered 1 to 4. Callers play these through the fixed helpers or through the formatted
 * Labelstart. The Create overloads default the name and render queue, build a child GameObject,
 * load the asset, then set the render queue and return the instance through onCreated. After
 * loading, an EndEvent handler runs the persistent mEndEvent and then the one-shot mEndEventOnce,
 * and disposal resets both to empty delegates.
 */
using SydeRel;

namespace Selsatia.Common
{
    [global::System.SerializableAttribute()]
    public sealed class Sugoroku_Param_Effect_add : LWFBase, global::System.IDisposable
    {
        /// <summary>
        /// The methods below pass their own string literals, so editing one of these fields does
        /// not change what the matching method plays.
        /// </summary>
        public readonly static string LABEL_CHAGE1_START = "Label_chage1_start";
        public readonly static string LABEL_CHAGE2_START = "Label_chage2_start";
        public readonly static string LABEL_CHAGE3_START = "Label_chage3_start";
        public readonly static string LABEL_CHAGE4_START = "Label_chage4_start";
        public readonly static string LABEL_FULL1_START = "Label_full1_start";
        public readonly static string LABEL_FULL2_START = "Label_full2_start";
        public readonly static string LABEL_FULL3_START = "Label_full3_start";
        public readonly static string LABEL_FULL4_START = "Label_full4_start";
        public event global::System.Action mEndEvent = ()=>{};
        /// <summary>
        /// One-shot end callback: the end handler empties it before calling the old value.
        /// </summary>
        public global::System.Action mEndEventOnce = ()=>{};


        public Sugoroku_Param_Effect_add(global::UnityEngine.GameObject gameObject) : base(gameObject)
        {
        }

        public Sugoroku_Param_Effect_add(global::UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public Sugoroku_Param_Effect_add(global::LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Wraps original's GameObject directly, with fresh empty handlers.
        /// </summary>
        public Sugoroku_Param_Effect_add(global::Selsatia.Common.Sugoroku_Param_Effect_add original) : base(original.GameObject)
        {
        }

        public Sugoroku_Param_Effect_add Clone()
        {
            return new global::Selsatia.Common.Sugoroku_Param_Effect_add(GameObject.Clone());
        }

        protected override void DoDispose()
        {
            // Resetting to empty delegates rather than null keeps any later EndEvent call from
            // reaching a null delegate and drops subscriber references.
            this.mEndEvent = ()=>{};
            this.mEndEventOnce = ()=>{};
        }

        public void Labelchage1start()
        {
            Play("Label_chage1_start");
        }

        public void Labelchage2start()
        {
            Play("Label_chage2_start");
        }

        public void Labelchage3start()
        {
            Play("Label_chage3_start");
        }

        public void Labelchage4start()
        {
            Play("Label_chage4_start");
        }

        public void Labelfull1start()
        {
            Play("Label_full1_start");
        }

        public void Labelfull2start()
        {
            Play("Label_full2_start");
        }

        public void Labelfull3start()
        {
            Play("Label_full3_start");
        }

        public void Labelfull4start()
        {
            Play("Label_full4_start");
        }

        /// <summary>
        /// Uses a lower-case "_start" suffix: "chage3" gives "Label_chage3_start", the same as
        /// Labelchage3start, and "full1" matches Labelfull1start.
        /// </summary>
        public void Labelstart(object arg0)
        {
            Play(string.Format("Label_{0}_start", arg0));
        }

        public override void Load(global::System.Action act = null)
        {
            Load("LWF/Sugoroku_Param_Effect_add.lwfdata/Sugoroku_Param_Effect_add", ()=>
            {
                // Registered inside the load callback and before act, so the end signal is
                // connected by the time act runs.
                SetEvent("EndEvent", ()=>{
                    mEndEvent.Call();
                    // Taking the value and resetting the field before the call means a one-shot
                    // assigned during the callback survives for the next end event.
                    var actEnd = mEndEventOnce;
                    mEndEventOnce = ()=>{};
                    actEnd.Call();
                });
                act.Call();
            });
        }

        public override void LoadFromLocal(global::System.Action act = null)
        {
            // Mirrors Load's handler exactly, so any change to the end wiring belongs in both
            // places.
            LoadFromLocal("LWF/Sugoroku_Param_Effect_add.lwfdata/Sugoroku_Param_Effect_add", ()=>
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

        public static void Create(global::UnityEngine.GameObject parent, global::System.Action<global::Selsatia.Common.Sugoroku_Param_Effect_add> onCreated=null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, global::UnityEngine.GameObject parent, global::System.Action<global::Selsatia.Common.Sugoroku_Param_Effect_add> onCreated=null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(global::UnityEngine.GameObject parent, int renderQueue, global::System.Action<global::Selsatia.Common.Sugoroku_Param_Effect_add> onCreated=null)
        {
            Create("Sugoroku_Param_Effect_add", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// Returns nothing, so onCreated is the only way to receive the instance, and it runs after
        /// loading and the render-queue update.
        /// </summary>
        public static void Create(string name, global::UnityEngine.GameObject parent, int renderQueue, global::System.Action<global::Selsatia.Common.Sugoroku_Param_Effect_add> onCreated=null)
        {
            var go = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new global::Selsatia.Common.Sugoroku_Param_Effect_add(go);
            lwfData.Load(()=>
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }

}
