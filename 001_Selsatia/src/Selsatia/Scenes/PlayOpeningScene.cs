/*
 * Plays the opening movie while tutorial asset bundles download, then marks the opening as played
 * and loads the title scene. mTask first initializes the asset bundle accessor. It then loads the
 * movie and waits for it to be ready. Finally it plays the movie and queues one download per
 * tutorial-tagged bundle in mDownloadTask; this last step ends when the movie ends. A skip button
 * appears if the movie is not ready after WAIT_TIME_SEC real seconds. Skipping and finishing both
 * go through OnComplete, which cancels any remaining downloads.
 */
using SydeRel;
using UnityEngine;
using System.Collections;
using Selsatia.Common;
using System;
using System.Collections.Generic;

namespace Selsatia.Scenes
{
    [DisallowMultipleComponent]
    public sealed class PlayOpeningScene : OtherSceneBase
    {
        private static readonly string MOVIE_FILE_NAME = "opening.mp4";
        private const int WAIT_TIME_SEC = 10;
        [SerializeField]
        private MediaPlayerCtrl mMediaPlayer;

        [SerializeField]
        private ButtonUI mSkipButtonUI;

        private bool mIsReady = false;
        private bool mIsCompleted = false;

        private readonly SingleTask mTask = new SingleTask();
        private readonly SingleTask mDownloadTask = new SingleTask();

        protected override void DoAwake()
        {
            // 高速表示
            SelsatiaUtils.HighSpeedFrameRate();

            mIsReady = false;
            mSkipButtonUI.mReleased += () => { OnComplete(); };

            mTask.Add(onEnded =>
            {
                SyncUI.ForcePlay();
                global::Network.FileAccess.AssetBundleAccesor.Init(onEnded);
            });

            mTask.Add(onEnded =>
            {
                mMediaPlayer.Load(MOVIE_FILE_NAME);
                // OnReady is assigned after Load. It also hides any skip button that CheckReady
                // showed.
                mMediaPlayer.OnReady = () =>
                {
                    mIsReady = true;
                    mSkipButtonUI.SetActive(false);
                    onEnded.Call();
                };
            });

            mTask.Add(onEnded =>
            {
                SyncUI.Stop();
                mMediaPlayer.Play();
                // Selects the bundles whose group contains the tutorial resources tag.
                var write = global::Network.FileAccess.AssetBundleAccesor.FindAll(c => c.mGroup.Contains(SelsatiaUtils.TUTORIAL_RESOURCES_TAG));
                write.ForEach(c =>
                {
                    mDownloadTask.Add(onLoaded =>
                    {
                        global::Network.FileAccess.AssetBundleAccesor.DownLoad(c.mAssetBundleName, true, onLoaded);
                    });
                });

                // The downloads have no completion handler; OnComplete cancels whatever is left.
                mDownloadTask.Play(() =>
                {
                });
                mMediaPlayer.OnEnd = () =>
                {
                    // mIsCompleted stops a second OnEnd call from ending the step twice.
                    if (mIsCompleted) { return; }
                    mIsCompleted = true;
                    onEnded.Call();
                };
            });

            mTask.Play(() => { OnComplete(); });

            mSkipButtonUI.SetActive(false);
            StartCoroutine(CheckReady());
        }

        void OnComplete()
        {
            mSkipButtonUI.SetActive(false);
            global::Network.FileAccess.AssetBundleAccesor.Cancel();
            // Clearing the queue keeps queued downloads from starting after the scene change is
            // requested.
            mDownloadTask.Clear();
            GameData.CacheData.Save(CacheDataType.PLAY_OPENING, true);
            LoadSceneManager.LoadLevelSync(SceneName.Title);
        }

        IEnumerator CheckReady()
        {
            // 指定秒数処理を止める
            var startTime = Time.realtimeSinceStartup;
            // realtimeSinceStartup makes the 10-second wait independent of Time.timeScale.
            while (Time.realtimeSinceStartup - startTime < WAIT_TIME_SEC) { yield return 0; }
            // readyが来たら終了
            if (mIsReady) { yield break; }
            // readyまで10秒以上かかる場合はスキップボタンを出現
            mSkipButtonUI.SetActive(true);
        }

        protected override void DoUpdate()
        {
            // Advances the asset bundle accessor every frame while this scene runs.
            global::Network.FileAccess.AssetBundleAccesor.Update();
        }

        public static void Skip()
        {
            // Static, so it works without a scene reference. It acts on the first MediaPlayerCtrl
            // found and does nothing when none exists.
            var instance = FindObjectOfType<MediaPlayerCtrl>();
            if (instance == null) { return; }
            // Seeks to the full duration, which places playback at the very end of the movie.
            instance.SeekTo(instance.GetDuration());
            instance = null;
        }
    }
}
