/*
 * Wraps the Town_Character_Evolve LWF asset. It plays appear, evolve and evolve-silhouette labels
 * in start, loop and end forms, and relays the asset's EndEvent to C# callbacks. Create builds the
 * GameObject, wraps and loads it; the load callback binds EndEvent, then the render queue is set
 * and the instance goes to onCreated. Fixed-name methods and formatting methods reach the same
 * label strings.
 */
using System;
using UnityEngine;

namespace Selsatia.Common
{
    [Serializable]
    public sealed class Town_Character_Evolve : LWFBase, IDisposable
    {
        public Town_Character_Evolve(GameObject gameObject) : base(gameObject) {}

        public Town_Character_Evolve(GameObject gameObject, string name) : base(gameObject, name) {}

        public Town_Character_Evolve(LwfUI lwfUI) : base(lwfUI) {}

        /// <summary>
        /// Shares original.GameObject; Clone wraps the GameObject returned by
        /// SydeRel.GameObjectUtils.Clone instead.
        /// </summary>
        public Town_Character_Evolve(Town_Character_Evolve original) : base(original.GameObject) {}

        /// <summary>
        /// Instance names are declared here but not passed to Play by this class.
        /// </summary>
        public static readonly string INSTANCE_NAME_INSTANCE_IMAGE = "Instance_Image";
        public static readonly string INSTANCE_NAME_INSTANCE_NAME = "Instance_Name";
        public static readonly string INSTANCE_NAME_INSTANCE_BEFORE_IMAGE = "Instance_Before_Image";
        public static readonly string INSTANCE_NAME_INSTANCE_AFTER_IMAGE = "Instance_After_Image";
        public static readonly string INSTANCE_NAME_INSTANCE_AFTER_NAME = "Instance_After_Name";
        public static readonly string INSTANCE_NAME_INSTANCE_BEFORE_NAME = "Instance_Before_Name";
        public static readonly string INSTANCE_NAME_INSTANCE_ARROW_BASE = "Instance_Arrow_Base";
        /// <summary>
        /// Three label groups, each with Start, Loop and End; the silhouette group keeps a
        /// lowercase "silhouette" in both the strings and the method names.
        /// </summary>
        public static readonly string LABEL_APPEAR_END = "Label_Appear_End";
        public static readonly string LABEL_APPEAR_LOOP = "Label_Appear_Loop";
        public static readonly string LABEL_APPEAR_START = "Label_Appear_Start";
        public static readonly string LABEL_EVOLVE_END = "Label_Evolve_End";
        public static readonly string LABEL_EVOLVE_LOOP = "Label_Evolve_Loop";
        public static readonly string LABEL_EVOLVE_START = "Label_Evolve_Start";
        public static readonly string LABEL_EVOLVE_SILHOUETTE_END = "Label_Evolve_silhouette_End";
        public static readonly string LABEL_EVOLVE_SILHOUETTE_LOOP = "Label_Evolve_silhouette_Loop";
        public static readonly string LABEL_EVOLVE_SILHOUETTE_START = "Label_Evolve_silhouette_Start";

        public Town_Character_Evolve Clone()
        {
            return new Town_Character_Evolve(SydeRel.GameObjectUtils.Clone(this.GameObject));
        }

        /// <summary>
        /// Empties both the EndEvent subscribers and the pending one-shot so no outside handler
        /// runs after disposal.
        /// </summary>
        protected override void DoDispose()
        {
            mEndEvent = () => {};
            mEndEventOnce = () => {};
        }

        public void LabelAppearEnd()
        {
            Play(LABEL_APPEAR_END);
        }

        public void LabelAppearLoop()
        {
            Play(LABEL_APPEAR_LOOP);
        }

        public void LabelAppearStart()
        {
            Play(LABEL_APPEAR_START);
        }

        public void LabelEvolveEnd()
        {
            Play(LABEL_EVOLVE_END);
        }

        public void LabelEvolveLoop()
        {
            Play(LABEL_EVOLVE_LOOP);
        }

        public void LabelEvolveStart()
        {
            Play(LABEL_EVOLVE_START);
        }

        public void LabelEvolvesilhouetteEnd()
        {
            Play(LABEL_EVOLVE_SILHOUETTE_END);
        }

        public void LabelEvolvesilhouetteLoop()
        {
            Play(LABEL_EVOLVE_SILHOUETTE_LOOP);
        }

        public void LabelEvolvesilhouetteStart()
        {
            Play(LABEL_EVOLVE_SILHOUETTE_START);
        }

        /// <summary>
        /// LabelAppear("Loop") plays "Label_Appear_Loop", equal to LABEL_APPEAR_LOOP.
        /// </summary>
        public void LabelAppear(object arg0)
        {
            Play(String.Format("Label_Appear_{0}", arg0));
        }

        /// <summary>
        /// Fills the group: LabelEnd("Evolve_silhouette") plays "Label_Evolve_silhouette_End"; a
        /// null arg0 formats as empty, giving "Label__End".
        /// </summary>
        public void LabelEnd(object arg0)
        {
            Play(String.Format("Label_{0}_End", arg0));
        }

        /// <summary>
        /// Only prefixes "Label_": Label("Evolve_Start") plays LABEL_EVOLVE_START.
        /// </summary>
        public void Label(object arg0)
        {
            Play(String.Format("Label_{0}", arg0));
        }

        /// <summary>
        /// LabelLoop("Appear") plays "Label_Appear_Loop"; the case of arg0 must match the
        /// constants, as in "Evolve_silhouette".
        /// </summary>
        public void LabelLoop(object arg0)
        {
            Play(String.Format("Label_{0}_Loop", arg0));
        }

        public void LabelStart(object arg0)
        {
            Play(String.Format("Label_{0}_Start", arg0));
        }

        /// <summary>
        /// LabelEvolve("Start") plays "Label_Evolve_Start", while LabelEvolvesilhouette below adds
        /// "silhouette_" after "Evolve_".
        /// </summary>
        public void LabelEvolve(object arg0)
        {
            Play(String.Format("Label_Evolve_{0}", arg0));
        }

        public void LabelEvolvesilhouette(object arg0)
        {
            Play(String.Format("Label_Evolve_silhouette_{0}", arg0));
        }

        /// <summary>
        /// EndEvent is bound before act runs, so act can start a label with the end callbacks in
        /// place.
        /// </summary>
        public override void Load(Action act = null)
        {
            Load("LWF/Town_Character_Evolve.lwfdata/Town_Character_Evolve",
                () => {
                    SetEvent("EndEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mEndEvent);
                            // Persistent subscribers run first; the one-shot is taken and its slot
                            // reset before the call, so it fires once and a replacement set during
                            // it survives.
                            Action a = mEndEventOnce;
                            mEndEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SydeRel.ActionExtensions.Call(act);
                }
            );
        }

        /// <summary>
        /// Mirrors Load through LoadFromLocal on the same path; change both together.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/Town_Character_Evolve.lwfdata/Town_Character_Evolve",
                () => {
                    SetEvent("EndEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mEndEvent);
                            Action a = mEndEventOnce;
                            mEndEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SydeRel.ActionExtensions.Call(act);
                }
            );
        }

        public static void Create(GameObject parent, Action<Town_Character_Evolve> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<Town_Character_Evolve> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<Town_Character_Evolve> onCreated = null)
        {
            Create("Town_Character_Evolve", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// The render queue and onCreated run only inside the Load callback, after EndEvent is
        /// bound.
        /// </summary>
        public static void Create(string name, GameObject parent, int renderQueue, Action<Town_Character_Evolve> onCreated = null)
        {
            GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
            Town_Character_Evolve lwfData = new Town_Character_Evolve(gameObject);
            lwfData.Load(
                () => {
                    lwfData.SetRenderQueue(renderQueue);
                    SydeRel.ActionExtensions.Call<Town_Character_Evolve>(onCreated, lwfData);
                }
            );
        }

        public event Action mEndEvent = () => {};

        /// <summary>
        /// Assigning replaces any pending one-shot; every EndEvent resets the slot to an empty
        /// lambda.
        /// </summary>
        public Action mEndEventOnce = () => {};
    }
}
