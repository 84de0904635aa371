/*
 * Wraps a 3D model root shown over the UI. Positions in UI units are converted by GetWorldPosition
 * and applied to the root's local transform, and movement is handed to a walk tween component.
 * SetRoot must run before scaling, rotating or positioning, and SetCamera before the camera reads.
 * AddMoveComponent must run before StartMove, StartFrameIn or Stop, since those use the tween it
 * stores. Each move overwrites the tween's completion callback, so only the latest onEnded is
 * kept.
 */
using Selsatia.Common.Settings;
using Selsatia.Scenes.MyPage2;
using Selsatia.Scenes.Sugoroku.UI.Player;
using SydeRel;
using UnityEngine;

namespace Selsatia._3D
{
    public class TownObject
    {
        private FbxGameObject mFbxGameObject;
        private GameObject mRoot;
        private Camera mCamera;
        private PlayerWalkTween2D mMoveComponent;

        /// <summary>
        /// Raised on each update of the walk tween after AddMoveComponent has hooked it.
        /// </summary>
        public event System.Action mMove = () => { };

        public float CameraScale => mCamera.orthographicSize;

        public Vector2 CameraOffsetPos => mCamera.GetLocalPosition();

        public void SetRoot(FbxGameObject fbxGameObject)
        {
            mFbxGameObject = fbxGameObject;
            mRoot = fbxGameObject.Root;
        }

        public void SetScale(float scale)
        {
            SetScale(scale, scale, scale);
        }

        public void SetScale(float x, float y, float z)
        {
            // Every axis is multiplied by the same ASPECT_OFFSET, so SetScale(2) gives 2 *
            // ASPECT_OFFSET on x, y and z.
            x *= Selsatia.Common.ScreenSize.ASPECT_OFFSET;
            y *= Selsatia.Common.ScreenSize.ASPECT_OFFSET;
            z *= Selsatia.Common.ScreenSize.ASPECT_OFFSET;
            mRoot.SetLocalScale(new Vector3(x, y, z));
        }

        public void AddMoveComponent()
        {
            // This guard keeps mMove from being subscribed twice to the tween's update.
            if (mMoveComponent != null)
            {
                return;
            }

            mMoveComponent = mRoot.SafeGetComponent<PlayerWalkTween2D>();
            mMoveComponent.mUpdate += () => {
                mMove.Call();
            };
            mMoveComponent.SetTarget(mFbxGameObject);
        }

        public void SetCamera(Camera camera)
        {
            mCamera = camera;
        }

        public void LookAtFront()
        {
            mRoot.SetLocalEulerAngleY(180);
        }

        public void LookAt(Vector3 targetPos, bool isInterior = false)
        {
            var currentPos = mRoot.GetLocalPosition();
            // The 2D y value is placed on the z axis, so the facing is worked out on the ground
            // plane without height. For example, a target at (3,4) from (0,0) gives the direction
            // (3,0,4).
            var myPos = new Vector3(targetPos.x, 0, targetPos.y);
            var oldPos = new Vector3(currentPos.x, 0, currentPos.y);
            var to = myPos - oldPos;
            mRoot.transform.rotation = Quaternion.FromToRotation(Vector3.forward, to.normalized);
            
            if (!isInterior)
            {
                return;
            }
            
            // 建物内ではカメラの位置により、回転できる角度が違うため反転させている
            var isRight = Vector3.Dot(Vector3.forward, to.normalized) >= 0;
            var valuePow = MyPageSettings.Character3D_InteriorAngle_Pow;
            var pow = isRight ? 1 + (1 - valuePow) : valuePow;
            var angle = mRoot.GetEulerAngleY();
            // Wraps the 0 to 360 angle into the -180 to 180 range so scaling keeps the turn
            // direction. For example, 350 becomes -10, and with pow 1.2 that gives -12.
            angle = angle > 180 ? angle - 360 : angle;
            angle *= pow;
            
            mRoot.SetLocalEulerAngleY(angle);
        } 
        
        public void StartMove(Vector3 targetPos, float time, iTween.EaseType easeType, System.Action onEnded = null)
        {
            StartMove(targetPos, time, easeType, false, onEnded);
        }

        /// <summary>
        /// targetPosを見るように移動する
        /// </summary>
        public void StartMoveLookAt(Vector3 targetPos, float time, iTween.EaseType easeType, System.Action onEnded = null)
        {
            StartMove(targetPos, time, easeType, true, onEnded);
        }

        private void StartMove(Vector3 targetPos, float time, iTween.EaseType easeType, bool isLookAt, System.Action onEnded = null)
        {
            // Overwrites any earlier completion callback on the shared tween.
            mMoveComponent.mCompleted = () => {
                onEnded.Call();
            };

            // The converted position is used both as the LookAt target and as the tween's
            // destination. The interior angle adjustment is applied whenever isLookAt is set.
            var worldPos = GetWorldPosition(targetPos);
            
            if (isLookAt)
            {
                LookAt(worldPos, true);
            }

            mMoveComponent.EaseType = easeType;
            mMoveComponent.StartMove(worldPos, time);
        }

        public void Stop()
        {
            mMoveComponent.Stop();
        }
        
        public void StartFrameIn(Vector3 targetPos, float time, iTween.EaseType easeType, System.Action onEnded = null, bool isInverse = false)
        {
            mMoveComponent.mCompleted = () => {
                onEnded.Call();
            };

            // Without inverse, the root faces 180, the same as LookAtFront; with inverse, it faces
            // 0.
            var angle = isInverse ? 0 : 180;
            SetLocalEulerAngles(0, angle, 0);

            mMoveComponent.EaseType = easeType;
            mMoveComponent.StartMove(GetWorldPosition(targetPos), time);
        }

        public void SetWorldPositionY(float y)
        {
            // Only the converted y is applied; the root's x and z stay unchanged.
            var startPos = new Vector3(0, y, 0);
            var worldPos = GetWorldPosition(startPos);
            mRoot.SetLocalPositionY(worldPos.y);
        }
        
        public void SetWorldPosition(Vector3 screenPos)
        {
            var worldPos = GetWorldPosition(screenPos);
            mRoot.SetLocalPositionX(worldPos.x);
            mRoot.SetLocalPositionY(worldPos.y);
            mRoot.SetLocalPositionZ(worldPos.z);
        }

        public Vector3 GetWorldPosition(Vector3 screenPos)
        {
            // x and y are scaled by the UI root offset, while z maps linearly as depth = CenterPow
            // * z + Center. So a screenPos.z of 0 lands exactly on Dim3D_Depth_Center.
            var ofs = MyPageScene.UIRootScaleOfs();
            var x = screenPos.x * ofs;
            var y = screenPos.y * ofs;
            var z = MyPageSettings.Dim3D_Depth_CenterPow * screenPos.z + MyPageSettings.Dim3D_Depth_Center;
            return new Vector3(x, y, z);
        }

        public float GetMaxLocalPositionZ()
        {
            return -576 * MyPageConst.OFFSET_ZPOS_POW;
        }

        public Vector2 GetScreenPosition()
        {
            // Projects the root's local position through the stored camera.
            return FbxGameObject.WorldToScreenPoint(mRoot.GetLocalPosition(), mCamera);
        }

        public void SetLocalEulerAngles(float x, float y, float z)
        {
            mRoot.SetEulerAngleX(x);
            mRoot.SetEulerAngleY(y);
            mRoot.SetEulerAngleZ(z);
        }

        /// <summary>
        /// 現在の位置からRendererのqueueを取得する
        /// </summary>
        public int GetRendererQueue()
        {
            // The local z value is truncated to an int before being mapped.
            return GetRendererQueue((int) mRoot.GetLocalPositionZ());
        }
        
        public int GetRendererQueue(int depth)
        {
            var center = (int) (MyPageSettings.Dim3D_Depth_Center);
            // Mirrors the depth about the center. With a center of 3000 and a depth of 2990, the
            // queue is 3010, so a lower depth gives a higher queue.
            return center + (center - depth);
        }
    }
}
