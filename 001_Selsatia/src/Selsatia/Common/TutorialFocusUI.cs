/*
 * Darkens the screen with a fade overlay whose material leaves a rectangular hole around the
 * focused area. FocusIn turns a centre and a size into a normalized min/max rectangle for the
 * _MaskRect shader property and shows the overlay. FocusOut only hides the overlay. Both methods
 * run their callback at once, because no animation is played.
 */
namespace Selsatia.Common
{
    using UnityEngine;
    using System;
    using SydeRel;

    /// <summary>
    /// チュートリアルにおけるフォーカスの演出を行う処理の制御クラスです。
    /// </summary>
    public sealed class TutorialFocusUI : CachableMonoBehaviour
    {
        /// <summary>
        /// Focusのmaterialのパラメータ名
        /// </summary>
        private const string MASK_PROPERTY_NAME = "_MaskRect";

        /// <summary>
        /// 背景の黒のフェードに使う。Imageです。
        /// </summary>
        [SerializeField]
        [Label("黒フェード用のUI")]
        private TextureUI mFadeUI;

        /// <summary>
        /// 起動時に一度だけ呼び出されます。
        /// </summary>
        private void Awake()
        {
            this.Init();
        }

        /// <summary>
        /// 表示を初期化します。
        /// </summary>
        public void Init()
        {
            mFadeUI.SetActive(false);
        }

        /// <summary>
        /// チュートリアル演出でフォーカスを合わせるためのメソッドです。
        /// </summary>
        /// <param name="xpos">X座標</param>
        /// <param name="ypos">Y座標</param>
        /// <param name="sizeX">横幅</param>
        /// <param name="sizeY">縦幅</param>
        /// <param name="onCompleted">フェード終了時に行われるイベント</param>
        public void FocusIn(float xpos, float ypos, float sizeX, float sizeY, Action onCompleted = null)
        {
            mFadeUI.SetActive(true);

            // X values are divided by 512 and y values by 288; the zero checks give the same
            // result the division would. Example: centre (256, 144) with size (128, 72) becomes
            // centre (0.5, 0.5) with size (0.25, 0.25).
            xpos = xpos == 0f ? 0f : xpos / 512f;
            ypos = ypos == 0f ? 0f : ypos / 288f;

            sizeX = sizeX == 0f ? 0f : sizeX / 512f;
            sizeY = sizeY == 0f ? 0f : sizeY / 288f;

            Vector4 vector = new Vector4(xpos, ypos, sizeX, sizeY);

            // The vector is rewritten as min x, min y, max x, max y. For the example above this
            // gives (0.375, 0.375, 0.625, 0.625).
            vector.x = xpos - sizeX * 0.5f;
            vector.y = ypos - sizeY * 0.5f;
            vector.z = xpos + sizeX * 0.5f;
            vector.w = ypos + sizeY * 0.5f;

            mFadeUI.Material.SetVector(MASK_PROPERTY_NAME, vector);

            onCompleted.Call();
        }

        /// <summary>
        /// フォーカスを外すメソッドです。
        /// </summary>
        /// <param name="onCompleted">フェードアウト後に行われるイベント</param>
        public void FocusOut(Action onCompleted = null)
        {
            mFadeUI.SetActive(false);

            onCompleted.Call();
        }
    }
}
