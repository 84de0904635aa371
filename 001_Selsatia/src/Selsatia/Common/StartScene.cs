/*
 * Runs startup setup, then loads the next scene: the first callback given to OnInit does the setup
 * and reports completion through onEnded, and the second callback chooses which scene to load.
 */
using Selsatia.Scenes;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
    /// スタートシーン
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class StartScene : OtherSceneBase
    {
        /// <summary>
        /// 初期化
        /// </summary>
        protected override void DoUpdate()
        {
            OnInit((onEnded) =>
            {
               SelsatiaUtils.ApplyTargetFrameRate();
               ConfigManager.Instance.SetDefaultUrl();
               Protocol.Init();
               MngErrorNotify.RegisterNotify();
               onEnded.Call();
            }, 
            () =>
            {
                // A true cached PLAY_OPENING value goes straight to Title; a false one falls
                // through to FirstStarting.
                if (GameData.CacheData.LoadToBool(CacheDataType.PLAY_OPENING))
                {
                    LoadSceneManager.LoadLevelSync(SceneName.Title);
                    return;
                }

                LoadSceneManager.LoadLevelSync(SceneName.FirstStarting);
            });
        }
    }
}
