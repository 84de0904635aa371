/*
 * Wraps the Title_Player LWF asset, which has a single start label and relays its EndEvent to C#
 * callbacks. Create builds and loads the wrapper, binds EndEvent in the load callback, then sets
 * the render queue and passes the instance to onCreated. Subscribers of mEndEvent run on every
 * EndEvent, mEndEventOnce at most once per assignment, and DoDispose clears both.
 */
using System;
using UnityEngine;

namespace Selsatia.Common
{
    [Serializable]
    public sealed class Title_Player : LWFBase, IDisposable
    {
        public Title_Player(GameObject gameObject) : base(gameObject) {}

        public Title_Player(GameObject gameObject, string name) : base(gameObject, name) {}

        public Title_Player(LwfUI lwfUI) : base(lwfUI) {}

        /// <summary>
        /// Shares original.GameObject rather than wrapping a new one; Clone wraps the GameObject
        /// returned by SydeRel.GameObjectUtils.Clone.
        /// </summary>
        public Title_Player(Title_Player original) : base(original.GameObject) {}

        public static readonly string LABEL_START = "Label_Start";

        public Title_Player Clone()
        {
            return new Title_Player(SydeRel.GameObjectUtils.Clone(this.GameObject));
        }

        /// <summary>
        /// Resetting both to empty lambdas drops every outside subscriber.
        /// </summary>
        protected override void DoDispose()
        {
            mEndEvent = () => {};
            mEndEventOnce = () => {};
        }

        public void LabelStart()
        {
            Play(LABEL_START);
        }

        /// <summary>
        /// EndEvent is bound before act runs, so act can call LabelStart with the end callbacks
        /// already in place.
        /// </summary>
        public override void Load(Action act = null)
        {
            Load("LWF/Title_Player.lwfdata/Title_Player",
                () => {
                    SetEvent("EndEvent",
                        () => {
                            SydeRel.ActionExtensions.Call(mEndEvent);
                            // Resetting the slot before calling the saved action stops it firing
                            // twice and keeps a replacement assigned from inside it.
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
        /// Same wiring as Load through LoadFromLocal on the same path; keep both in step.
        /// </summary>
        public override void LoadFromLocal(Action act = null)
        {
            LoadFromLocal("LWF/Title_Player.lwfdata/Title_Player",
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

        public static void Create(GameObject parent, Action<Title_Player> onCreated = null)
        {
            Create(parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(string name, GameObject parent, Action<Title_Player> onCreated = null)
        {
            Create(name, parent, DEFAULT_RENDERQUEUE, onCreated);
        }

        public static void Create(GameObject parent, int renderQueue, Action<Title_Player> onCreated = null)
        {
            Create("Title_Player", parent, renderQueue, onCreated);
        }

        /// <summary>
        /// The render queue and onCreated wait for the Load callback, so onCreated gets an instance
        /// whose EndEvent is already bound.
        /// </summary>
        public static void Create(string name, GameObject parent, int renderQueue, Action<Title_Player> onCreated = null)
        {
            GameObject gameObject = LwfCreator.CreateGameObject(parent, name);
            Title_Player lwfData = new Title_Player(gameObject);
            lwfData.Load(
                () => {
                    lwfData.SetRenderQueue(renderQueue);
                    SydeRel.ActionExtensions.Call<Title_Player>(onCreated, lwfData);
                }
            );
        }

        public event Action mEndEvent = () => {};

        /// <summary>
        /// Assigning replaces any pending action; each EndEvent resets it to an empty lambda.
        /// </summary>
        public Action mEndEventOnce = () => {};
    }
}
