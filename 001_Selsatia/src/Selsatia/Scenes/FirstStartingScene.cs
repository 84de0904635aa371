/*
 * A first-launch scene. It stops the sync UI, cancels pending protocol requests, then runs startup
 * steps added to a SingleTask: a one-second wait, a server URL fetch, a version check, the Sakasho
 * login, the login, the ad SDK launch, a frame wait and fetching the terms URL. When the task
 * finishes, the terms dialog opens, and closing it opens the Wi-Fi dialog. That dialog's download
 * button sends a KPI step and then loads the opening movie scene. Failures show an error and
 * reload this scene, which starts the steps over.
 */
using SydeRel;
using LordaNia;
using Selsatia.Common;
using UnityEngine;
using Selsatia.Scenes;
using Selsatia.Scenes.FirstStarting;
using Selsatia.Common.Users;

namespace Selsatia.Scenes
{
    public class FirstStartingScene : OtherSceneBase
    {
        [SerializeField]
        private ActiveObjectList mActiveObjectList;

        [SerializeField]
        private WifiDialogUI mWifiDialog;

        [SerializeField]
        private CleanCacheDialog mCleanCacheDialog;

        [SerializeField]
        private AgreementDialogUI mAgreementDialogUI;

        /// <summary> 表示の更新 </summary>
        protected override void DoAwake()
        {
            SyncUI.Stop();
            GlobalSystemUI.PlayBackgroundTween();
            Protocol.Async.Cancel();
            Protocol.Sync.Cancel();
            mActiveObjectList.Active();

            // The download button closes the Wi-Fi dialog, and that close fires this handler once.
            mWifiDialog.mClosedOnce += () =>
            {
                //UI表示
                MngKPI.SendStep(KPI_STEP_ID.OPENING_MOVIE, () =>
                {
                Application.LoadLevel(SceneName.PlayOpening);
                });
            };
            // Clear cache does not close the Wi-Fi dialog; it opens the cache dialog instead.
            mWifiDialog.mReleaseCleanCache += CleanCache;
            mAgreementDialogUI.mClosed += () => { mWifiDialog.Open(); };
        }

        protected override void DoStart()
        {
            var task = new SingleTask();
            task.IsLog = true;
            task.Add("WaitTime", (onEnded) =>
            {
                this.CallWaitForSeconds(1f, onEnded);
            });
            task.Add("Get Url", onEnded =>
            {
                SendGetUrl(onEnded);
            });

            task.Add("Check Version", onEnded =>
            {
                SendCheckVersion(onEnded);
            });

            task.Add("Sakasho Login", onEnded =>
            {
                Global.SakashoLogin(onEnded, () =>
                {
                    OnError(LOCAL_SYSTEM_TEXT_ID.Sakasho_NetworkError.ToText());
                });
            });

            task.Add("MngLogin", onEnded =>
            {
                Common.Users.MngLogInInfo.Send(onEnded, (resultCode) =>
                {
                    OnError(LOCAL_SYSTEM_TEXT_ID.Error_012.ToText());
                });
            });

            task.Add("AdSdk Launch", onEnded =>
            {
                AdSDKManager.Launch(onEnded, true);
            });

            task.Add("Wait", onEnded =>
            {
                this.CallWaitForSecondFrame(onEnded);
            });

            task.Add("Check sakasho", onEnded =>
            {
                // onEnded is passed for both callbacks, so the step ends whichever of the two
                // fires.
                SakashoManager.SupportSite.GetRiyouKiyakuUrl(onEnded, onEnded);
            });

            task.Play(() =>
            {
                mAgreementDialogUI.Open();
            });
        }

        void CleanCache()
        {
            // Sets the PLAY_OPENING cache flag to false, the flag PlayOpeningScene sets to true
            // when the movie ends or is skipped.
            GameData.CacheData.Save(CacheDataType.PLAY_OPENING, false);
            Caching.CleanCache();
            mCleanCacheDialog.Open();
        }

        void SendCheckVersion(System.Action onSame = null)
        {
            // The second callback receives a download URL. After the dialog closes, it opens that
            // URL and repeats the check, so this step ends only through onSame.
            Common.Users.MngLogInInfo.SendCheckAppVersion(onSame, (appDLUrl) =>
            {
                OkDialogUI.Open(LOCAL_SYSTEM_TEXT_ID.Error_014.ToText(), () =>
                {
                    Application.OpenURL(appDLUrl);
                    SendCheckVersion(onSame);
                });
            });
        }

        void SendGetUrl(System.Action onRecv = null)
        {
            Common.Users.MngLogInInfo.SendGetServerURL(onRecv, () =>
            {
                OnError(LOCAL_SYSTEM_TEXT_ID.Error_012.ToText());
            });
        }

        void OnError(string message)
        {
            Common.Error.ErrorManager.Instance.Open(message, () =>
            {
                // Reloading this scene restarts DoStart's task from the first step.
                LoadSceneManager.LoadLevelSync(SceneName.FirstStarting);
            });
        }

        protected override void DoUpdate()
        {
            // Sends the protocol heartbeat every frame while this scene runs.
            Protocol.Heartbeat();
        }
    }
}
