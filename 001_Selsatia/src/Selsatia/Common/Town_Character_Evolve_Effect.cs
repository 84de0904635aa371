/*
 * Wraps the Town_Character_Evolve_Effect LWF animation on a Unity GameObject and forwards three of
 * its timeline events, "CharacterChangeEvent", "EndEvent" and "TelopEvent", to C# callbacks.
 * Create makes the child GameObject, loads it, sets the render queue and passes the instance to
 * onCreated. Playback starts from the start label, the regress start label, or a label built from
 * an argument. Every event handler raises the standing event first and then runs and empties the
 * matching one-shot field.
 */
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
    /// LWFクラス。
    /// </summary>
    [Serializable]
    public sealed class Town_Character_Evolve_Effect : LWFBase, IDisposable
    {
        public static readonly string LABEL_REGRESS_START = "Label_Regress_Start";
        public static readonly string LABEL_START = "Label_Start";
        /// <summary>
        /// Subscribed with +=; initialized to an empty delegate so the handler has something to
        /// call before anyone subscribes.
        /// </summary>
        public event Action mCharacterChangeEvent = delegate { };
        /// <summary>
        /// Assigned directly by callers for a single use; the handler resets it to an empty
        /// delegate before running the stored action.
        /// </summary>
        public Action mCharacterChangeEventOnce = delegate { };
        public event Action mEndEvent = delegate { };
        public Action mEndEventOnce = delegate { };
        public event Action mTelopEvent = delegate { };
        public Action mTelopEventOnce = delegate { };

        public Town_Character_Evolve_Effect(UnityEngine.GameObject gameObject) : base(gameObject)
        {
        }

        public Town_Character_Evolve_Effect(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public Town_Character_Evolve_Effect(LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Wraps original.GameObject itself, so the two instances share one GameObject, while their
        /// callbacks stay separate.
        /// </summary>
        public Town_Character_Evolve_Effect(Town_Character_Evolve_Effect original) : base(original.GameObject)
        {
        }

        public Town_Character_Evolve_Effect Clone()
        {
            return new Town_Character_Evolve_Effect(GameObjectUtils.Clone(this.GameObject));
        }

        protected override void DoDispose()
        {
            // Reset to empty delegates, matching the initializers, so no subscriber outlives
            // disposal.
            this.mCharacterChangeEvent = delegate { };
            this.mCharacterChangeEventOnce = delegate { };
            this.mEndEvent = delegate { };
            this.mEndEventOnce = delegate { };
            this.mTelopEvent = delegate { };
            this.mTelopEventOnce = delegate { };
        }

        public void LabelRegressStart()
        {
            Play(LABEL_REGRESS_START);
        }

        public void LabelStart()
        {
            Play(LABEL_START);
        }

        /// <summary>
        /// Formats "Label_{0}" with arg0: Label("Regress_Start") plays the same label as
        /// LabelRegressStart, and Label(1) plays "Label_1".
        /// </summary>
        public void Label(object arg0)
        {
            Play(string.Format("Label_{0}", arg0));
        }

        public override void Load(Action act = null)
        {
            Load("LWF/Town_Character_Evolve_Effect.lwfdata/Town_Character_Evolve_Effect", delegate
            {
                SetEvent("CharacterChangeEvent", delegate
                {
                    this.mCharacterChangeEvent.Call();
                    // Clearing the field before invoking the saved action means a new one-shot set
                    // from inside that action survives until the next CharacterChangeEvent.
                    Action mCharacterChangeEventOnce = this.mCharacterChangeEventOnce;
                    this.mCharacterChangeEventOnce = delegate { };
                    mCharacterChangeEventOnce.Call();
                });
                SetEvent("EndEvent", delegate
                {
                    this.mEndEvent.Call();
                    Action mEndEventOnce = this.mEndEventOnce;
                    this.mEndEventOnce = delegate { };
                    mEndEventOnce.Call();
                });
                SetEvent("TelopEvent", delegate
                {
                    this.mTelopEvent.Call();
                    Action mTelopEventOnce = this.mTelopEventOnce;
                    this.mTelopEventOnce = delegate { };
                    mTelopEventOnce.Call();
                });
                // act runs after all three SetEvent calls, so code in it can rely on the handlers
                // being in place.
                act.Call();
            });
        }

        /// <summary>
        /// Mirrors Load except for the base loader; the three handlers need to stay identical in
        /// both.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/Town_Character_Evolve_Effect.lwfdata/Town_Character_Evolve_Effect", delegate
            {
                SetEvent("CharacterChangeEvent", delegate
                {
                    this.mCharacterChangeEvent.Call();
                    Action mCharacterChangeEventOnce = this.mCharacterChangeEventOnce;
                    this.mCharacterChangeEventOnce = delegate { };
                    mCharacterChangeEventOnce.Call();
                });
                SetEvent("EndEvent", delegate
                {
                    this.mEndEvent.Call();
                    Action mEndEventOnce = this.mEndEventOnce;
                    this.mEndEventOnce = delegate { };
                    mEndEventOnce.Call();
                });
                SetEvent("TelopEvent", delegate
                {
                    this.mTelopEvent.Call();
                    Action mTelopEventOnce = this.mTelopEventOnce;
                    this.mTelopEventOnce = delegate { };
                    mTelopEventOnce.Call();
                });
                act.Call();
            });
        }

        public static void Create(UnityEngine.GameObject parent, Action<Town_Character_Evolve_Effect> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, UnityEngine.GameObject parent, Action<Town_Character_Evolve_Effect> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(UnityEngine.GameObject parent, int renderQueue, Action<Town_Character_Evolve_Effect> onCreated = null)
        {
            Create("Town_Character_Evolve_Effect", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// Overloads without a name use "Town_Character_Evolve_Effect", and those without a render
        /// queue use DEFAULT_RENDERQUEUE; this one always loads with Load.
        /// </summary>
        public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, Action<Town_Character_Evolve_Effect> onCreated = null)
        {
            UnityEngine.GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
            Town_Character_Evolve_Effect lwfData = new Town_Character_Evolve_Effect(gameObject);
            lwfData.Load(delegate
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
