/*
 * Wraps the Town_Effect_Tap LWF animation on a Unity GameObject, with LabelStart to play it and
 * "EndEvent" surfaced as callbacks. Create sets up the child GameObject, loads the animation,
 * applies the render queue and hands the instance to onCreated; loading registers the end handler,
 * which raises mEndEvent and then runs and clears mEndEventOnce.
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
    public sealed class Town_Effect_Tap : LWFBase, IDisposable
    {
        public static readonly string LABEL_START = "Label_Start";
        public event Action mEndEvent = delegate { };
        /// <summary>
        /// For a single use: after EndEvent runs the stored action, the field holds an empty
        /// delegate until assigned again.
        /// </summary>
        public Action mEndEventOnce = delegate { };

        public Town_Effect_Tap(UnityEngine.GameObject gameObject) : base(gameObject)
        {
        }

        public Town_Effect_Tap(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        public Town_Effect_Tap(LwfUI lwfUI) : base(lwfUI)
        {
        }

        /// <summary>
        /// Shares original.GameObject; Clone instead wraps what GameObjectUtils.Clone returns.
        /// </summary>
        public Town_Effect_Tap(Town_Effect_Tap original) : base(original.GameObject)
        {
        }

        public Town_Effect_Tap Clone()
        {
            return new Town_Effect_Tap(GameObjectUtils.Clone(this.GameObject));
        }

        protected override void DoDispose()
        {
            // Resets to empty delegates, as at construction, which detaches every subscriber.
            this.mEndEvent = delegate { };
            this.mEndEventOnce = delegate { };
        }

        public void LabelStart()
        {
            Play(LABEL_START);
        }

        public override void Load(Action act = null)
        {
            Load("LWF/Town_Effect_Tap.lwfdata/Town_Effect_Tap", delegate
            {
                SetEvent("EndEvent", delegate
                {
                    this.mEndEvent.Call();
                    // Saving and clearing the field before the call lets the action set a fresh
                    // one-shot callback for the next EndEvent without it being erased.
                    Action mEndEventOnce = this.mEndEventOnce;
                    this.mEndEventOnce = delegate { };
                    mEndEventOnce.Call();
                });
                act.Call();
            });
        }

        /// <summary>
        /// Matches Load except for the base loader used; both have to register the same end
        /// handler.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/Town_Effect_Tap.lwfdata/Town_Effect_Tap", delegate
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

        public static void Create(UnityEngine.GameObject parent, Action<Town_Effect_Tap> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, UnityEngine.GameObject parent, Action<Town_Effect_Tap> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(UnityEngine.GameObject parent, int renderQueue, Action<Town_Effect_Tap> onCreated = null)
        {
            Create("Town_Effect_Tap", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// Load's callback sets the render queue before onCreated, so the caller receives an object
        /// already loaded and configured; Create itself returns nothing.
        /// </summary>
        public static void Create(string name, UnityEngine.GameObject parent, int renderQueue, Action<Town_Effect_Tap> onCreated = null)
        {
            UnityEngine.GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
            Town_Effect_Tap lwfData = new Town_Effect_Tap(gameObject);
            lwfData.Load(delegate
            {
                lwfData.SetRenderQueue(renderQueue);
                onCreated.Call(lwfData);
            });
        }
    }
}
