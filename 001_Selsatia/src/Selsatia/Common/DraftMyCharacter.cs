/*
 * Wraps the DraftMyCharacter LWF animation. Callers create it under a parent, play one of its
 * named labels and subscribe to two signals from the animation: its end and a sound cue. The four
 * Create overloads fill in a default name and DEFAULT_RENDERQUEUE and end in one that makes a
 * child GameObject, loads the data, sets the render queue and passes the instance to onCreated.
 * Each signal has a persistent event plus a one-shot field. Both are wired when loading completes
 * and reset to empty delegates on disposal.
 */
using SydeRel;

namespace Selsatia.Common
{
    [global::System.SerializableAttribute()]
    public sealed class DraftMyCharacter : LWFBase, global::System.IDisposable
    {
        public readonly static string UGOKU = "ugoku";
        public readonly static string A = "a";
        public readonly static string KAKUNIN = "kakunin";
        public readonly static string LABEL_GET_START = "Label_Get_Start";
        public readonly static string LABEL_PLAYERDETAIL_START = "Label_PlayerDetail_Start";
        public readonly static string LABEL_SHAME_START = "Label_Shame_Start";
        public readonly static string LABEL_START = "Label_Start";
        public event global::System.Action mEndEvent = ()=>{};
        /// <summary>
        /// Fires once per assignment: the EndEvent handler empties this field before invoking the
        /// value it held.
        /// </summary>
        public global::System.Action mEndEventOnce = ()=>{};
        public event global::System.Action mSoundEvent = ()=>{};
        /// <summary>
        /// Follows the same one-shot rule as mEndEventOnce, but it is driven by the animation's
        /// SoundEvent, independently of the end signal.
        /// </summary>
        public global::System.Action mSoundEventOnce = ()=>{};


        public DraftMyCharacter(global::UnityEngine.GameObject gameObject) : base(gameObject)
        {
        }

        public DraftMyCharacter(global::UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public DraftMyCharacter(global::LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Shares original's GameObject instead of copying it, and starts with empty handlers
        /// rather than original's subscribers.
        /// </summary>
        public DraftMyCharacter(global::Selsatia.Common.DraftMyCharacter original) : base(original.GameObject)
        {
        }

        public DraftMyCharacter Clone()
        {
            return new global::Selsatia.Common.DraftMyCharacter(GameObject.Clone());
        }

        protected override void DoDispose()
        {
            // Resetting all four to empty delegates drops subscriber references, while keeping
            // each handler callable if the animation raises an event later.
            this.mEndEvent = ()=>{};
            this.mEndEventOnce = ()=>{};
            this.mSoundEvent = ()=>{};
            this.mSoundEventOnce = ()=>{};
        }

        public void ugoku()
        {
            Play("ugoku");
        }

        public void a()
        {
            Play("a");
        }

        public void kakunin()
        {
            Play("kakunin");
        }

        public void LabelGetStart()
        {
            Play("Label_Get_Start");
        }

        public void LabelPlayerDetailStart()
        {
            Play("Label_PlayerDetail_Start");
        }

        public void LabelShameStart()
        {
            Play("Label_Shame_Start");
        }

        public void LabelStart()
        {
            Play("Label_Start");
        }

        public void LabelStart(object arg0)
        {
            // Wraps arg0 between "Label_" and "_Start": "Get" gives "Label_Get_Start", matching
            // LabelGetStart, and "Shame" matches LabelShameStart.
            Play(string.Format("Label_{0}_Start", arg0));
        }

        public void Label(object arg0)
        {
            // This overload adds no suffix, so 5 gives "Label_5".
            Play(string.Format("Label_{0}", arg0));
        }

        public override void Load(global::System.Action act = null)
        {
            Load("LWF/DraftMyCharacter.lwfdata/DraftMyCharacter", ()=>
            {
                // Both handlers are registered inside the load callback and before act, so act
                // sees them already in place.
                SetEvent("EndEvent", ()=>{
                    mEndEvent.Call();
                    // Copy, reset, then call: a one-shot set from inside its own callback is kept
                    // for the next EndEvent rather than cleared.
                    var actEnd = mEndEventOnce;
                    mEndEventOnce = ()=>{};
                    actEnd.Call();
                });
                SetEvent("SoundEvent", ()=>{
                    // Persistent sound subscribers run on every sound cue, before the one-shot.
                    mSoundEvent.Call();
                    var actEnd = mSoundEventOnce;
                    mSoundEventOnce = ()=>{};
                    actEnd.Call();
                });
                act.Call();
            });
        }

        public override void LoadFromLocal(global::System.Action act = null)
        {
            LoadFromLocal("LWF/DraftMyCharacter.lwfdata/DraftMyCharacter", ()=>
            {
                // LoadFromLocal repeats Load's wiring exactly, so a change to either handler has
                // to be made in both methods.
                SetEvent("EndEvent", ()=>{
                    mEndEvent.Call();
                    var actEnd = mEndEventOnce;
                    mEndEventOnce = ()=>{};
                    actEnd.Call();
                });
                SetEvent("SoundEvent", ()=>{
                    mSoundEvent.Call();
                    var actEnd = mSoundEventOnce;
                    mSoundEventOnce = ()=>{};
                    actEnd.Call();
                });
                act.Call();
            });
        }

        public static void Create(global::UnityEngine.GameObject parent, global::System.Action<global::Selsatia.Common.DraftMyCharacter> onCreated=null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, global::UnityEngine.GameObject parent, global::System.Action<global::Selsatia.Common.DraftMyCharacter> onCreated=null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(global::UnityEngine.GameObject parent, int renderQueue, global::System.Action<global::Selsatia.Common.DraftMyCharacter> onCreated=null)
        {
            Create("DraftMyCharacter", parent, renderQueue, onCreated);
        }

        public static void Create(string name, global::UnityEngine.GameObject parent, int renderQueue, global::System.Action<global::Selsatia.Common.DraftMyCharacter> onCreated=null)
        {
            // The object is created and wrapped at once, but the render queue and onCreated wait
            // until loading has finished.
            var go = LwfCreator.CreateGameObject(parent, name);
            var lwfData = new global::Selsatia.Common.DraftMyCharacter(go);
            lwfData.Load(()=>
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }

}
