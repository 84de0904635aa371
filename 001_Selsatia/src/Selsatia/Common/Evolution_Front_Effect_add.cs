/*
 * Binds the Evolution_Front_Effect_add LWF animation to a Unity GameObject and exposes its
 * "EndEvent" as a standing event plus a one-shot action. Create builds and loads the object,
 * applies the render queue, then hands it to onCreated; LabelStart plays the start label.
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
    public sealed class Evolution_Front_Effect_add : LWFBase, IDisposable
    {
        public static readonly string LABEL_START = "Label_Start";
        public event Action mEndEvent = delegate { };
        /// <summary>
        /// A public field rather than an event, so callers set it with plain assignment; it serves
        /// a single EndEvent and is replaced by an empty delegate after it runs.
        /// </summary>
        public Action mEndEventOnce = delegate { };

        public Evolution_Front_Effect_add(UnityEngine.GameObject gameObject) : base(gameObject)
        {
        }

        public Evolution_Front_Effect_add(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public Evolution_Front_Effect_add(LwfUI lwfUI) : base(lwfUI)
        {
        }

        public Evolution_Front_Effect_add(Evolution_Front_Effect_add original) : base(original.GameObject)
        {
        }

        public Evolution_Front_Effect_add Clone()
        {
            return new Evolution_Front_Effect_add(GameObjectUtils.Clone(this.GameObject));
        }

        /// <summary>
        /// Both go back to empty delegates rather than null, matching their initial state, so
        /// subscribers are released and the registered handler still finds a delegate to call.
        /// </summary>
        protected override void DoDispose()
        {
            this.mEndEvent = delegate { };
            this.mEndEventOnce = delegate { };
        }

        public void LabelStart()
        {
            Play(LABEL_START);
        }

        public override void Load(Action act = null)
        {
            Load("LWF/Evolution_Front_Effect_add.lwfdata/Evolution_Front_Effect_add", delegate
            {
                SetEvent("EndEvent", delegate
                {
                    // Standing subscribers run before the one-shot action.
                    this.mEndEvent.Call();
                    Action mEndEventOnce = this.mEndEventOnce;
                    this.mEndEventOnce = delegate { };
                    mEndEventOnce.Call();
                });
                act.Call();
            });
        }

        /// <summary>
        /// Same as Load apart from the base loader it calls; the handler registered here has to
        /// stay in step with the one in Load, since a caller gets whichever path it used.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/Evolution_Front_Effect_add.lwfdata/Evolution_Front_Effect_add", delegate
            {
                SetEvent("EndEvent", delegate
                {
                    this.mEndEvent.Call();
                    Action mEndEventOnce = this.mEndEventOnce;
                    this.mEndEventOnce = delegate { };
                    mEndEventOnce.Call();
                });
                act.Call();
            });
        }

        public static void Create(UnityEngine.GameObject parent, Action<Evolution_Front_Effect_add> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, UnityEngine.GameObject parent, Action<Evolution_Front_Effect_add> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(UnityEngine.GameObject parent, int renderQueue, Action<Evolution_Front_Effect_add> onCreated = null)
        {
            Create("Evolution_Front_Effect_add", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// The name given here becomes the GameObject's name through LwfCreator; the shorter
        /// overloads pass the class name and DEFAULT_RENDERQUEUE. Loading goes through Load, not
        /// LoadFromLocal.
        /// </summary>
        public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, Action<Evolution_Front_Effect_add> onCreated = null)
        {
            UnityEngine.GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
            Evolution_Front_Effect_add lwfData = new Evolution_Front_Effect_add(gameObject);
            lwfData.Load(delegate
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
