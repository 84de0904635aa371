/*
 * Shows one background texture for the adventure scene. It starts hidden at alpha zero when the
 * component wakes. SetTexture builds a path from the texture name and loads it asynchronously, and
 * only then makes the image visible, assigns the texture and runs the completion callback.
 */
using SydeRel;
using Selsatia.Common;
using Selsatia.Manager;
using Selsatia.Common.Settings;
using UnityEngine;
using System;

namespace Selsatia.Scenes.Adventure
{
    /// <summary>
    /// 背景UI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class BackgroundUI : CachableMonoBehaviour
    {
        /// <summary>
        /// 背景UI
        /// </summary>
        [SerializeField]
        TextureUI mBackgroundUI;

        /// <summary>
        /// 起動
        /// </summary>
        void Awake()
        {
            Init();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            mBackgroundUI.SetAlphaIfNotNull(0f);
        }

        /// <summary>
        /// 背景テクスチャ設定
        /// </summary>
        public void SetTexture(string textureName, Action onComplted = null)
        {
            string path = AdventureSettings.BgTexturePathFormat.FormatWith(textureName);
            TextureManager.Load(path, texture =>
            {
                // Visibility comes back only here, after the load finishes; Init is what hides the
                // background again.
                mBackgroundUI.SetAlphaIfNotNull(1f);
                mBackgroundUI.SetTexture(texture);
                onComplted.Call();
            });
        }
    }
}
