/*
 * Acts as a pass-through scene. Callers set the static NextScene and IsPushHistory and then load
 * this scene. On start it sets IsLoaded, releases the cached scene asset bundles, forces a garbage
 * collection and loads NextScene. Init resets the statics to their defaults.
 */
using Selsatia.Common;
using Selsatia.Utility;
using Network.FileAccess;
using System;
using UnityEngine;

namespace Selsatia.Scenes
{
    [DisallowMultipleComponent]
    public sealed class EmptyScene : OtherSceneBase
    {
        static public string NextScene = string.Empty;
        static public bool IsLoaded = false;
        static public bool IsPushHistory = true;

        static public void Init()
        {
            NextScene = string.Empty;
            IsLoaded = false;
            IsPushHistory = true;
        }

        protected override void DoStart()
        {
            IsLoaded = true;
            UnloadAssetBundle();
            LoadSceneManager.LoadLevel(NextScene, IsPushHistory);
        }

        protected override void DoUpdate()
        {

        }

        protected override void DoOnDestroy()
        {
            IsLoaded = false;
        }

        private void UnloadAssetBundle()
        {
            CharacterInfoUtility.Init();

            AssetBundleAccesor.UnloadLoadedSceneCache();
            // The collection runs after unloading so memory freed from the bundles is reclaimed
            // before the next scene loads.
            GC.Collect();
        }
    }
}
