/*
 * Plays clips on the first Animation found under the model, one at a time from a queue. PlayQueued
 * adds an entry and starts it at once when nothing is current, and the end animation event moves
 * on to the next entry and then runs the finished entry's onEnded. A start event runs a clip's
 * onStart at most once, and every event is ignored unless its name matches the current entry. Play
 * and PlayLoop drop the queue and the current entry, so callbacks still waiting there never run.
 * Clips must carry events that call the three method names with the clip name, or a sound number,
 * as argument.
 */
namespace Selsatia._3D
{
    using SydeRel;
    using Selsatia.Common;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// モデルの Animation を操作するコンポーネント。クリップの開始・終了・擬音のイベント
    /// (FbxUtility.AddAnimationEvent が入れる) を受けてコールバックを呼ぶ。
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class MotionController : CachableMonoBehaviour
    {
        /// <summary>アニメーション開始イベントの関数名</summary>
        public const string FUNC_NAME_ON_START = "OnStartAnimation";

        /// <summary>アニメーション終了イベントの関数名</summary>
        public const string FUNC_NAME_ON_END = "OnEndAnimation";

        /// <summary>擬音再生イベントの関数名</summary>
        public const string FUNC_NAME_ON_PLAY_SE = "OnPlaySeAnimation";

        /// <summary>再生待ちのモーション</summary>
        private sealed class PlayData
        {
            public string mName;
            public Action mOnStart;
            public Action mOnEnded;
        }

        private readonly List<PlayData> mQueue = new List<PlayData>();

        private PlayData mCurrent;

        private Animation mAnimation;

        private Animation Animation
        {
            get
            {
                // Looked up lazily, inactive children included, and cached; the search runs again
                // whenever the cached reference is null or destroyed.
                if (this.mAnimation == null)
                {
                    this.mAnimation = this.GetComponentInChildren<Animation>(true);
                }
                return this.mAnimation;
            }
        }

        /// <summary>クリップを取得する (名前が null なら既定のクリップ)</summary>
        public AnimationClip GetAnimationClip(string name)
        {
            var anim = this.Animation;
            if (anim == null) { return null; }
            return name == null ? anim.clip : anim.GetClip(name);
        }

        public void SetCullingType(AnimationCullingType type)
        {
            if (this.Animation == null) { return; }
            this.Animation.cullingType = type;
        }

        public void SetEnabled(bool isEnabled)
        {
            // The component's own enabled flag is set even when no Animation is found.
            this.enabled = isEnabled;
            if (this.Animation == null) { return; }
            this.Animation.enabled = isEnabled;
        }

        public void SetAnimationSpeed(string name, float speed)
        {
            if (this.Animation == null) { return; }
            var state = this.Animation[name];
            if (state == null) { return; }
            state.speed = speed;
        }

        /// <summary>すぐに再生する (再生中と再生待ちは止める)</summary>
        public void Play(string name, Action onEnded = null)
        {
            this.mQueue.Clear();
            // Dropping mCurrent lets PlayQueued start the new clip at once instead of waiting for
            // an end event.
            this.mCurrent = null;
            this.PlayQueued(name, null, onEnded);
        }

        /// <summary>ループ再生する</summary>
        public void PlayLoop(string name)
        {
            this.mQueue.Clear();
            this.mCurrent = null;
            var anim = this.Animation;
            // An unknown clip name returns here with the queue already cleared.
            if (anim == null || anim[name] == null) { return; }
            anim[name].wrapMode = WrapMode.Loop;
            anim.Play(name);
        }

        /// <summary>再生中のモーションの後に再生する。クリップが無ければ onFailed を呼ぶ</summary>
        public void PlayQueued(string name, Action onStart = null, Action onEnded = null, Action onFailed = null)
        {
            var anim = this.Animation;
            if (anim == null || anim[name] == null)
            {
                // When onFailed is given, neither onStart nor onEnded runs.
                if (onFailed != null)
                {
                    onFailed();
                    return;
                }
                // 再生できるクリップが無い: 待たせずに終わらせる
                onStart.Call();
                onEnded.Call();
                return;
            }

            this.mQueue.Add(new PlayData { mName = name, mOnStart = onStart, mOnEnded = onEnded });
            // A non-null mCurrent means a clip is playing; the new entry then waits for its end
            // event.
            if (this.mCurrent == null)
            {
                this.PlayNext();
            }
        }

        /// <summary>再生待ちキューをクリア</summary>
        public void ClearPlayQueued()
        {
            this.mQueue.Clear();
        }

        private void PlayNext()
        {
            if (this.mQueue.Count == 0)
            {
                this.mCurrent = null;
                return;
            }
            this.mCurrent = this.mQueue[0];
            this.mQueue.RemoveAt(0);
            // Each queued clip plays once, even one that PlayLoop set to loop earlier, so its end
            // event fires and the queue moves on.
            this.Animation[this.mCurrent.mName].wrapMode = WrapMode.Once;
            this.Animation.Play(this.mCurrent.mName);
        }

        /// <summary>アニメーションイベント: 開始</summary>
        private void OnStartAnimation(string name)
        {
            // Matching the name keeps events from a clip that is no longer current from running
            // callbacks.
            if (this.mCurrent == null || this.mCurrent.mName != name) { return; }
            var act = this.mCurrent.mOnStart;
            // Cleared so that a repeated start event does not call it twice.
            this.mCurrent.mOnStart = null;
            act.Call();
        }

        /// <summary>アニメーションイベント: 終了</summary>
        private void OnEndAnimation(string name)
        {
            if (this.mCurrent == null || this.mCurrent.mName != name) { return; }
            var act = this.mCurrent.mOnEnded;
            // The next clip starts before the callback runs. A callback that calls PlayQueued
            // therefore appends after the queue, and one that calls Play replaces it.
            this.PlayNext();
            act.Call();
        }

        /// <summary>アニメーションイベント: 擬音 (SE_TYPE の値)</summary>
        private void OnPlaySeAnimation(string seType)
        {
            int value;
            // A non-numeric argument plays no sound.
            if (int.TryParse(seType, out value))
            {
                SoundManager.PlaySe((SE_TYPE)value);
            }
        }
    }
}
