/*
 * Returns each frame while the engine splash screen is showing, then loads the Logo scene.
 */
using Selsatia.Scenes;
using UnityEngine;

namespace Selsatia.Scenes.Splash
{
    /// <summary>
    /// スプラッシュ画像表示
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class SplashScene : OtherSceneBase
    {
        protected override void DoUpdate()
        {
            if (Application.isShowingSplashScreen)
            {
                return;
            }

            Application.LoadLevel(SceneName.Logo);
        }
    }
}
