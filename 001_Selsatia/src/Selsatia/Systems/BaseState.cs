/*
 * A state whose owner object (That) is set once, and which carries a list of extensions that
 * follow its lifecycle. Begin queues steps on a SingleTask and gives each step an end callback:
 * first the state's own OnBegin pair, then each extension's Begin pair in registration order, then
 * OnBeginEnd. Update, End and Destroy call the state's own hook first and then each extension's
 * matching method in registration order.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Collections.Generic;

namespace Selsatia.Systems
{
    /// <summary>
    /// モードステート
    /// </summary>
    public class BaseState<T> where T : class
    {
        // モード本体のクラスオブジェクト
        private T mThat;
        /// <summary> モード本体のクラスオブジェクト </summary>
        public T That { get { return mThat; } }
        /// <summary> モード本体のクラスオブジェクト設定 </summary>
        public void SetThat(T that)
        {
            // Only the first non-null value sticks; later calls are ignored.
            if (That != null)
            {
                return;
            }
            mThat = that;
        }

        // 状態拡張クラスリスト
        private readonly List<StateExtension<BaseState<T>, T>> mExtensionList = new List<StateExtension<BaseState<T>, T>>();

        // タスク
        private readonly SingleTask mTask = new SingleTask();

        /// <summary>
        /// 状態拡張クラスの登録
        /// </summary>
        public virtual void RegisterExtensions()
        {
        }

        /// <summary>
        /// 状態拡張クラスの追加
        /// </summary>
        /// <param name="extension"></param>
        public void AddExtension(StateExtension<BaseState<T>, T> extension)
        {
            // Set copies That at this moment, so SetThat must run before any extensions are added.
            // FSM.Add does this by calling SetThat before RegisterExtensions.
            extension.Set(this);
            mExtensionList.Add(extension);
        }

        /// <summary>
        /// 開始
        /// </summary>
        public void Begin()
        {
            DebugStopWatch.Start(GetType().Name);
            // Clears any steps still queued from an earlier Begin, so a restarted state does not
            // queue them twice.
            mTask.RemoveAll();
            mTask.Add(OnEnded =>
            {
                this.OnBegin();
                this.OnBegin(OnEnded);
            });
            mExtensionList.ForEach(c =>
            {
                mTask.Add(OnEnded =>
                {
                    c.Begin();
                    c.Begin(OnEnded);
                });
            });
            mTask.Add(OnEnded =>
            {
                this.OnBeginEnd();
                OnEnded();
                // The stopwatch is stopped in the final step, so the measurement spans every begin
                // step, including those of the extensions.
                DebugStopWatch.Stop(GetType().Name);
            });
            mTask.Play();
        }
        /// <summary>
        /// 更新
        /// </summary>
        public void Update()
        {
            OnUpdate();
            mExtensionList.ForEach(c =>
            {
                c.Update();
            });
        }
        /// <summary>
        /// 終了
        /// </summary>
        public void End()
        {
            OnEnd();
            mExtensionList.ForEach(c =>
            {
                c.End();
            });
        }
        /// <summary>
        /// 削除
        /// </summary>
        public void Destroy()
        {
            OnDestroy();
            mExtensionList.ForEach(c =>
            {
                c.Destroy();
            });
        }

        public virtual void OnBegin()
        {
        }
        protected virtual void OnBegin(Action onEnded)
        {
            // The default reports completion at once; an override can hold onEnded and finish this
            // step later.
            if (onEnded != null)
            {
                onEnded();
            }
        }
        protected virtual void OnBeginEnd()
        {
        }
        public virtual void OnUpdate()
        {
        }
        public virtual void OnEnd()
        {
        }
        protected virtual void OnDestroy()
        {
        }
    }

}
