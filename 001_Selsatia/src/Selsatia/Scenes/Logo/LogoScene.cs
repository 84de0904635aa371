/*
 * Waits one second, then loads the next scene chosen by build symbols. Release builds first point
 * both servers at the default and reset the time scale, then load the start scene; development
 * builds load the debug URL selection scene.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Logo
{
    [DisallowMultipleComponent]
    public sealed class LogoScene : OtherSceneBase
    {

        protected override void DoAwake()
        {
            InitRelease();
            this.CallWaitForSeconds(1f, () =>
            {
                LoadRelease();
                LoadDevelopment();
            });
        }

        /// <summary>
        /// With Conditional, calls to these methods are removed unless the symbol is defined. With
        /// neither symbol no scene is loaded; with both, both loads are requested.
        /// </summary>
        [System.Diagnostics.Conditional("RELEASE_BUILD")]
        void InitRelease()
        {
            ConfigManager.Instance.SetServer(Config.DEFAULT_SERVER);
            ConfigManager.Instance.SetAssetBundleServer(Config.DEFAULT_SERVER);
            Time.timeScale = 1;
        }


        [System.Diagnostics.Conditional("RELEASE_BUILD")]
        void LoadRelease()
        {
            Application.LoadLevel(SceneName.Start);
        }

        [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
        void LoadDevelopment()
        {
            Application.LoadLevel(SceneName.DebugUrlSelect);
        }
    }
}
