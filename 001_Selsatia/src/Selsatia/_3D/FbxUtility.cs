/*
 * Loads FBX models and animation clips through ResourcesManager and prepares them for playback.
 * CreateGameObject instantiates a model, sets its layer on all children and turns off automatic
 * playback. AddAnimation loads a clip, copies it, adds start, end and sound events to the copy,
 * then registers it on the target's Animation component under a name. Every clip copy goes into a
 * shared static list that persists until RemoveAll destroys them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;
using Selsatia.Manager;
using Object = UnityEngine.Object;

namespace Selsatia._3D
{
    public static class FbxUtility
    {
        // ------------------------------
        // Private const
        // ------------------------------
        private static readonly int DEFAULT_FRAME_RATE = 60;


        // ------------------------------
        // Private field
        // ------------------------------
        private static readonly List<UnityEngine.AnimationClip> mAnimationClipList = new List<UnityEngine.AnimationClip>();


        // ------------------------------
        // Public method
        // ------------------------------
        /// <summary>
        /// アニメーションキャッシュを削除
        /// </summary>
        public static void RemoveAll()
        {
            // Destroys each cached copy and nulls its slot, then clears the list so later loads
            // start a fresh cache.
            for (int i = 0; i < mAnimationClipList.Count; ++i)
            {
                Object.Destroy(mAnimationClipList[i]);
                mAnimationClipList[i] = null;
            }

            mAnimationClipList.Clear();
        }

        public static void CreateGameObject(
            string path,
            Action<UnityEngine.GameObject> onCreated = null,
            Action onFailed = null,
            int layer = 23)
        {
            ResourcesManager.LoadSafe<UnityEngine.GameObject>(path, (gameObject) =>
            {
                // fbxから生成
                var go = GameObjectUtils.Instantiate(gameObject);

                // 3D専用レイヤーに設定する
                go.SetLayerRecursively(layer);

                // AnimationにAutomaticコンポーネントがあれば、付けているAnimationを消しておく
                if (go.GetComponent<UnityEngine.Animation>() != null
                && go.GetComponent<UnityEngine.Animation>().GetComponent<UnityEngine.Animation>() != null)
                {
                    // Keeps the Animation component from playing its default clip on its own, so
                    // playback waits until clips are added and played.
                    go.GetComponent<UnityEngine.Animation>().playAutomatically = false;
                }

                onCreated.Call(go);
            }, onFailed);
        }

        public static void AddAnimation(string path, UnityEngine.GameObject gameObject, string animationName, Action onEnd = null, Action onFailed = null)
        {
            var anim = gameObject.GetComponentWithLog<UnityEngine.Animation>();
            // Without an Animation component nothing is loaded, and neither onEnd nor onFailed is
            // called.
            if (anim == null) { return; }

            // A clip already registered under this name is reused. onEnd fires at once, and no
            // load, copy or events are added again.
            if (anim.GetClip(animationName))
            {
                onEnd.Call();
                return;
            }

            // Animationの表示更新チェック
            anim.cullingType = UnityEngine.AnimationCullingType.AlwaysAnimate;

            // Events are added to the copied clip before AddClip registers it, and onEnd fires
            // only after registration. A failed or null load goes to onFailed instead.
            LoadAnimationClip(path, (animClip) =>
            {
                // 再生開始/終了のアニメーションからの通知が必要であれば
                // 再生開始/終了のイベントを入れる
                AddAnimationEvent(animClip, animationName);

                // 再生開始/終了だけ設定
                AddSoundAnimationEvent(animClip, animationName);

                // 重複チェック＆アニメーション切り替えの準備
                anim.AddClip(animClip, animationName);

                onEnd.Call();
            }, onFailed);
        }

        /// <summary>
        /// アニメーションにイベントを追加
        /// </summary>
        public static void AddAnimationEvent(UnityEngine.AnimationClip animClip, string animationName)
        {
            // The start event fires at time 0 and the end event at the clip's length. Both carry
            // animationName as their string parameter.
            AddAnimationEvent(animClip, MotionController.FUNC_NAME_ON_START, animationName, 0f);
            AddAnimationEvent(animClip, MotionController.FUNC_NAME_ON_END, animationName, animClip.length);
        }

        /// <summary>
        /// アニメーションに擬音の再生開始のイベント追加
        /// </summary>
        public static void AddSoundAnimationEvent(UnityEngine.AnimationClip animClip, string animationName)
        {
            // Without a loaded sound table, no sound events are added.
            if (ClMotionSoundTable.Items == null) { return; }

            // 擬音用のアニメーションイベントは、モーション毎にテーブルから検索して、時間を合わせてイベントを入れる
            var soundAnimEvents = ClMotionSoundTable.Items.Where(c => c.MotionName == animationName);
            soundAnimEvents.ForEach(soundAnimEvent =>
            {
                // 開始時間
                // フレームをアニメーション時間に変換
                float frameRate = UnityEngine.Application.targetFrameRate == -1 ? DEFAULT_FRAME_RATE : UnityEngine.Application.targetFrameRate;
                float frame = soundAnimEvent.StartFrame;
                float time = frame == 0 ? 0f : frame / frameRate;

                // The sound type is sent as its integer value in text, so an enum value of 3
                // becomes "3".
                AddAnimationEvent(animClip, MotionController.FUNC_NAME_ON_PLAY_SE, ((int)soundAnimEvent.SeType).ToString(), time);
            });
        }


        // ------------------------------
        // Privae method
        // ------------------------------
        private static void AddAnimationEvent(UnityEngine.AnimationClip animClip, string functionName, string stringParam, float time)
        {
            // Unity calls the method named functionName, with stringParam, on the animated
            // GameObject's scripts when playback reaches time.
            var call = new UnityEngine.AnimationEvent();
            call.time = time;
            call.functionName = functionName;
            call.stringParameter = stringParam;
            animClip.AddEvent(call);
        }

        private static void LoadAnimationClip(
            string path,
            Action<UnityEngine.AnimationClip> onLoaded,
            Action onFailed)
        {
            ResourcesManager.LoadSafe<UnityEngine.AnimationClip>(path, (param) =>
            {
                // A null result is handled like a load failure, so callers fall back or stop
                // instead of receiving a null clip.
                if (param == null)
                {
                    onFailed.Call();
                    return;
                }
                OnLoadedAnimationClip(param, onLoaded);
            }, onFailed);
        }

        private static void OnLoadedAnimationClip(
            UnityEngine.AnimationClip animClip,
            Action<UnityEngine.AnimationClip> onLoaded)
        {
            // The loaded asset is copied so later events go onto the copy and not the shared
            // asset. The copy is tracked for RemoveAll.
            var clip = Object.Instantiate(animClip);
            mAnimationClipList.Add(clip);
            onLoaded.Call(clip);
        }
    }
}
