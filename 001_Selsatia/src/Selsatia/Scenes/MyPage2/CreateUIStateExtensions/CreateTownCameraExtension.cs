/*
 * Connects touch gestures to the town camera. A swipe moves the camera and a pinch changes its
 * scale, and after either one ClampPosition pushes the camera back inside the allowed area. The
 * camera's move and scale events are forwarded to the background UI, so the background follows
 * every change, including those corrections. The zoom limits, the bounds and the centre point come
 * from the sugoroku settings when the page is in its sugoroku state, and from the town touch
 * settings otherwise.
 */
using UnityEngine;
using Selsatia.Common;
using Selsatia.Scenes.MyPage2;
using Selsatia.Common.Settings;
using Selsatia.Manager;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    /// <summary>
    /// 街のカメラのセットアップ拡張
    /// </summary>
    public class CreateTownCameraExtension : CreateUIStateExtension
    {
        #region 関数

        /// <summary>
        /// 開始
        /// </summary>
        protected override void OnBegin()
        {
            TouchManager.mSwipe   += OnSwipe;
            TouchManager.mPinch   += OnPinch;

            // Because the background is tied to the camera's own events, it tracks every SetMove
            // and SetScaling call, including the corrective moves that ClampPosition makes after a
            // gesture.
            That.TownCamera.mMove    += That.BackgroundUI.SetMainBGPosition;
            That.TownCamera.mScaling += That.BackgroundUI.SetMainBGScale;
        }

        /// <summary>
        /// スワイプ中
        /// </summary>
        void OnSwipe(GestureData gestureData)
        {
            // The finger's movement for this frame is multiplied by SwipeSpeedPow, so a faster
            // swipe moves the camera further in one step.
            var movePos = gestureData.FingerData.DeltaPosition * TownTouchSettings.SwipeSpeedPow;

            // The code works with the negation of NowCameraPos, which is the same frame that
            // ClampPosition uses before it calls SetMove, so the swipe delta is added in that
            // frame.
            var cameraMovePos = -That.TownCamera.NowCameraPos + movePos;
            That.TownCamera.SetMove(cameraMovePos);

            // The position is clamped after every swipe step, so a swipe can never leave the
            // camera past the bounds.
            ClampPosition();
        }

        /// <summary>
        /// ピンチ中
        /// </summary>
        void OnPinch(Selsatia.Manager.GestureData gestureData)
        {
            float min = That.IsSugorokuState ? MyPageSettings.SugorokuTownScale : TownTouchSettings.MinScale;
            float max = That.IsSugorokuState ? SugorokuSettings.Zoom_Scale      : TownTouchSettings.MaxScale;

            // A pinch of type IN adds PinchInSpeed for each unit of PinchLength, and any other
            // pinch subtracts PinchOutSpeed instead. For example, with scale 1.0, a length of 10
            // and a speed of 0.01, the new scale is 1.1.
            var to = gestureData.PinchType == PinchType.IN ? TownTouchSettings.PinchInSpeed : -TownTouchSettings.PinchOutSpeed;
            var scale = That.TownCamera.Scale + gestureData.PinchLength * to;

            scale = Mathf.Clamp(scale, max, min);
            That.TownCamera.SetScaling(scale);

            // The scale changes how much of the area is visible (512 and 288 times the scale), so
            // the position must be clamped again after a zoom.
            ClampPosition();
        }

        /// <summary>
        /// 座標を制限する
        /// </summary>
        void ClampPosition()
        {
            // 中心座標
            Vector2 centerPos = That.IsSugorokuState ? MyPageSettings.CenteringPos : Vector2.zero;

            // カメラの座標
            Vector2 cameraPos = -That.TownCamera.NowCameraPos;

            // カメラのスケール
            float cameraScale = 1f + (That.TownCamera.Scale - 1f);

            // 最小座標
            Vector2 minPos = That.IsSugorokuState ? SugorokuSettings.Zoom_Range_Min : TownTouchSettings.MinPos;
            // 最大座標
            Vector2 maxPos = That.IsSugorokuState ? SugorokuSettings.Zoom_Range_Max : TownTouchSettings.MaxPos;

            // 移動可能範囲
            Vector2 moveRange = new Vector2(
                1024f + Mathf.Abs(minPos.x) + Mathf.Abs(maxPos.x),
                576f  + Mathf.Abs(minPos.y) + Mathf.Abs(maxPos.y)
            );
            // The movable area is half of the 1024x576 screen plus both bound offsets. For
            // example, with minPos.x = -200 and maxPos.x = 300, moveRange.x is (1024 + 200 + 300)
            // / 2 = 762.
            moveRange *= 0.5f;

            // 最小座標の絶対値
            Vector2 absMinPos = new Vector2(Mathf.Abs(minPos.x), Mathf.Abs(minPos.y));
            // 最大座標の絶対値
            Vector2 absMaxPos = new Vector2(Mathf.Abs(maxPos.x), Mathf.Abs(maxPos.y));

            // 中心座標にあるか調べる
            float diffX = Mathf.Abs(absMinPos.x) > Mathf.Abs(absMaxPos.x) ? -(absMinPos.x - absMaxPos.x) : absMaxPos.x - absMinPos.x;
            // Both branches give absMax minus absMin. In the example above, diffX is 300 - 200 =
            // 100, and the centre position is then added to get the centre of the allowed area.
            float diffY = Mathf.Abs(absMinPos.y) > Mathf.Abs(absMaxPos.y) ? -(absMinPos.y - absMaxPos.y) : absMaxPos.y - absMinPos.y;
            diffX += centerPos.x;
            diffY += centerPos.y;

            // カメラの移動座標
            Vector2 moveCameraPos = cameraPos;

            // 左
            var left = cameraPos.x - 512f * cameraScale;
            // The left bound is diffX - moveRange.x, which is -662 in the example. At scale 1 with
            // cameraPos.x = -200, the view's left edge is -712. Since -662 >= -712, the camera is
            // shifted right by 50, to -150.
            var leftDiff = diffX - moveRange.x;
            if (leftDiff >= left)
            {
                var addPower = Mathf.Abs(leftDiff - left);
                moveCameraPos.x += addPower;
            }

            // 右
            var right = cameraPos.x + 512f * cameraScale;
            // This mirrors the left check. When the view's right edge reaches the right bound, the
            // camera is shifted left by the overlap.
            var rightDiff = diffX + moveRange.x;
            if (right >= rightDiff)
            {
                var addPower = -Mathf.Abs(rightDiff - right);
                moveCameraPos.x += addPower;
            }

            // 上
            var above = cameraPos.y - 288f * cameraScale;
            // The vertical checks work the same way as the horizontal ones, but use 288, half of
            // the 576 height, as the half-extent of the view.
            var aboveDiff = diffY - moveRange.y;
            if (aboveDiff >= above)
            {
                var addPower = Mathf.Abs(aboveDiff - above);
                moveCameraPos.y += addPower;
            }

            // 下
            var bottom = cameraPos.y + 288f * cameraScale;
            var bottomDiff = diffY + moveRange.y;
            if (bottom >= bottomDiff)
            {
                var addPower = -Mathf.Abs(bottomDiff - bottom);
                moveCameraPos.y += addPower;
            }

            // SetMove is only called when a correction actually happened, so a gesture that stays
            // in bounds does not raise a second move event to the background.
            if (moveCameraPos.x != cameraPos.x || moveCameraPos.y != cameraPos.y)
            {
                That.TownCamera.SetMove(moveCameraPos);
            }
        }

        #endregion
    }
}
