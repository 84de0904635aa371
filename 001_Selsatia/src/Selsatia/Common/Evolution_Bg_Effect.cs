/*
 * Wraps one LWF animation, Evolution_Bg_Effect, around a Unity GameObject and turns its "EndEvent"
 * into C# callbacks. The static Create overloads make a child GameObject, load the animation, set
 * its render queue and only then pass the instance to the caller. Loading registers one handler
 * that raises mEndEvent for lasting subscribers and then runs and clears mEndEventOnce, and
 * LabelStart plays from the start label.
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
    public sealed class Evolution_Bg_Effect : LWFBase, IDisposable
    {
        public static readonly string LABEL_START = "Label_Start";
        /// <summary>
        /// Starts as an empty delegate so the handler can raise it without a null check; DoDispose
        /// resets it the same way, which drops every subscriber.
        /// </summary>
        public event Action mEndEvent = delegate { };
        public Action mEndEventOnce = delegate { };

        public Evolution_Bg_Effect(UnityEngine.GameObject gameObject) : base(gameObject)
        {
        }

        public Evolution_Bg_Effect(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public Evolution_Bg_Effect(LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Passes the original's GameObject itself, so both wrappers drive the same object, and
        /// none of the original's subscribers carry over.
        /// </summary>
        public Evolution_Bg_Effect(Evolution_Bg_Effect original) : base(original.GameObject)
        {
        }

        public Evolution_Bg_Effect Clone()
        {
            // Unlike the copy constructor, this wraps the GameObject returned by
            // GameObjectUtils.Clone rather than the current one.
            return new Evolution_Bg_Effect(GameObjectUtils.Clone(this.GameObject));
        }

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
            Load("LWF/Evolution_Bg_Effect.lwfdata/Evolution_Bg_Effect", delegate
            {
                SetEvent("EndEvent", delegate
                {
                    this.mEndEvent.Call();
                    // The field is swapped for an empty delegate before the stored action runs, so
                    // an action that sets a new one-shot callback keeps it for the next EndEvent.
                    Action mEndEventOnce = this.mEndEventOnce;
                    this.mEndEventOnce = delegate { };
                    mEndEventOnce.Call();
                });
                act.Call();
            });
        }

        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/Evolution_Bg_Effect.lwfdata/Evolution_Bg_Effect", delegate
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

        public static void Create(UnityEngine.GameObject parent, Action<Evolution_Bg_Effect> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, UnityEngine.GameObject parent, Action<Evolution_Bg_Effect> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(UnityEngine.GameObject parent, int renderQueue, Action<Evolution_Bg_Effect> onCreated = null)
        {
            Create("Evolution_Bg_Effect", parent, renderQueue, onCreated);
        }

        public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, Action<Evolution_Bg_Effect> onCreated = null)
        {
            UnityEngine.GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
            Evolution_Bg_Effect lwfData = new Evolution_Bg_Effect(gameObject);
            lwfData.Load(delegate
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
