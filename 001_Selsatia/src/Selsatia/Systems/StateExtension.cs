/*
 * An add-on that follows a BaseState's lifecycle. Set stores the state and copies its owner
 * object, Begin and End bracket a stopwatch named after the extension's type, and each public
 * method forwards to an overridable hook. The form with one type parameter fixes the state type to
 * BaseState<TRef>.
 */
using Selsatia.Common;
using System;

namespace Selsatia.Systems
{
    /// <summary>
    /// 状態拡張
    /// </summary>
    /// <typeparam name="TRef"></typeparam>
    public class StateExtension<TRef> : StateExtension<BaseState<TRef>, TRef>
        where TRef : class
    { }

    /// <summary>
    /// 状態拡張
    /// </summary>
    /// <typeparam name="TState"></typeparam>
    /// <typeparam name="TRef"></typeparam>
    public class StateExtension<TState, TRef>
        where TState : BaseState<TRef>
        where TRef : class
    {
        protected TState State;
        public TRef That;

        public void Set(TState state)
        {
            State = state;
            // The owner is copied once; if the state's That is still null at this point, this
            // field stays null.
            That = state.That;
        }

        public void Begin()
        {
            DebugStopWatch.Start(GetType().Name);
            this.OnBegin();
        }
        protected virtual void OnBegin()
        {
        }
        public void Begin(Action onEnded)
        {
            OnBegin(onEnded);
        }
        /// <summary>
        /// The default calls onEnded at once, which reports this begin step finished immediately.
        /// </summary>
        protected virtual void OnBegin(Action onEnded)
        {
            if (onEnded != null)
            {
                onEnded();
            }
        }
        public void Update()
        {
            OnUpdate();
        }
        protected virtual void OnUpdate()
        {
        }
        public void End()
        {
            OnEnd();
            DebugStopWatch.Stop(GetType().Name);
        }
        protected virtual void OnEnd()
        {
        }
        public void Destroy()
        {
            OnDestroy();

        }
        protected virtual void OnDestroy()
        {
        }
    }
}
