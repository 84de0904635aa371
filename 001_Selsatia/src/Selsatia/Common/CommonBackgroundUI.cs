/*
 * Each frame copies the shared Global.BackgroundUV offset into the front texture's uvRect and
 * keeps the texture's own width and height, so every such background scrolls in step.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class CommonBackgroundUI : CachableMonoBehaviour {

        [SerializeField]
        private UITexture mFrontImageUI;

        void Update()
        {
            var uv = this.mFrontImageUI.uvRect;
            var globalUV = Global.BackgroundUV;

            uv.x = globalUV.x;
            uv.y = globalUV.y;

            this.mFrontImageUI.uvRect = uv;
        }
    }
}
