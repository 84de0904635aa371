/*
 * Wraps the Town_Effect_Place LWF asset, which exposes no label names and only relays its EndEvent
 * to C# callbacks. Create builds a GameObject, wraps and loads it, binds EndEvent in the load
 * callback, then sets the render queue and passes the instance to onCreated. mEndEvent subscribers
 * run on every EndEvent, mEndEventOnce once per assignment, and DoDispose clears both.
 */
using System;
using UnityEngine;

namespace Selsatia.Common
{
    [Serializable]
    public sealed class Town_Effect_Place : LWFBase, IDisposable
    {
        public Town_Effect_Place(GameObject gameObject) : base(gameObject) {}

        public Town_Effect_Place(GameObject gameObject, string name) : base(gameObject, name) {}

        public Town_Effect_Place(LwfUI lwfUI) : base(lwfUI) {}

        /// <summary>
        /// Shares original.GameObject; Clone wraps the GameObject returned by
        /// SydeRel.GameObjectUtils.Clone instead.
        /// </summary>
        public Town_Effect_Place(Town_Effect_Place original) : base(original.GameObject) {}

        public Town_Effect_Place Clone()
        {
            return new Town_Effect_Place(SydeRel.GameObjectUtils.Clone(this.GameObject));
        }

        /// <summary>
        /// Resetting both to empty lambdas drops outside subscribers so later EndEvents call none
        /// of them.
        /// </summary>
        protected override void DoDispose()
        {
            mEndEvent = () => {};
            mEndEventOnce = () => {};
        }

        /// <summary>
        /// act runs only after EndEvent is bound, so it can rely on the end callbacks being wired.
        /// </summary>
        public override void Load(Action act = null)
        {
            Load("LWF/Town_Effect_Place.lwfdata/Town_Effect_Place",
                () => {
                    SetEvent("EndEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mEndEvent);
                            // Taking the one-shot and resetting the slot before the call makes it
                            // fire once and keeps any replacement assigned from inside it.
                            Action a = mEndEventOnce;
                            mEndEventOnce = () => {};
                            SydeRel.ActionExtensions.Call(a);
                        }
                    );
                    SydeRel.ActionExtensions.Call(act);
                }
            );
        }

        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/Town_Effect_Place.lwfdata/Town_Effect_Place",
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

        public static void Create(GameObject parent, Action<Town_Effect_Place> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<Town_Effect_Place> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<Town_Effect_Place> onCreated = null)
        {
            Create("Town_Effect_Place", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// The render queue and onCreated wait for the Load callback.
        /// </summary>
        public static void Create(string name, GameObject parent, int renderQueue, Action<Town_Effect_Place> onCreated = null)
        {
            GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
            Town_Effect_Place lwfData = new Town_Effect_Place(gameObject);
            lwfData.Load(
                () => {
                    lwfData.SetRenderQueue(renderQueue);
                    SydeRel.ActionExtensions.Call<Town_Effect_Place>(onCreated, lwfData);
                }
            );
        }

        public event Action mEndEvent = () => {};

        /// <summary>
        /// Assigning replaces a pending action; each EndEvent resets the slot.
        /// </summary>
        public Action mEndEventOnce = () => {};
    }
}
