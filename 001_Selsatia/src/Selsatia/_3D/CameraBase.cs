/*
 * A camera model that carries the scene cameras on its camera bone. It sets their field of view
 * from an animated scale whenever a queued motion starts.
 */
using UnityEngine;
using System.Collections.Generic;

using SydeRel;

namespace Selsatia._3D
{
  public class CameraBase : FbxGameObject
  {
    readonly GameObject mCameraRoot;
    GameObject mFovGameObject;
    readonly List<Camera> mPerCameraList = new List<Camera>();

    public CameraBase(GameObject cameraRoot, List<Camera> perCameras) : base()
    {
      mCameraRoot = cameraRoot;
      // The per-camera list gets its own storage, so later changes to the caller's list do not
      // reach it.
      mPerCameraList.Set(perCameras);
    }

    public void Create(GameObject parent = null, System.Action onEnded = null)
    {
      if (mGameObject != null) return;

      CameraModelUtility.CreateGameObject(gameObject =>
      {
        SetGameObject(gameObject, parent);
        // The scale of this node carries the animated field of view.
        mFovGameObject = mGameObject.FindDeepWithLog("fbx_output_null").gameObject;
        var cameraSet = mGameObject.FindDeepWithLog("bone_camera");
        // mCameraRoot is parented under the bone, so the real cameras follow the animated camera.
        mCameraRoot.SetParent(cameraSet);

        onEnded.Call();
      });
    }

    /// <summary>
    /// Worked example: a local scale x of 0.18 gives 18, and 1080 / 18 = 60 degrees. A zero scale
    /// gives 0 instead of dividing by zero.
    /// </summary>
    void SetFov()
    {
      var scale = mFovGameObject.transform.localScale.x * 100f;
      var unityFov = scale == 0f ? 0f : (1080f / scale);
      mPerCameraList.ForEach(c => c.fieldOfView = unityFov);
    }

    public void AddMotion(string fileName, int id, System.Action OnEnded = null)
    {
      CameraMotionUtility.AddMotion(mGameObject, fileName, id, () => OnEnded.Call());
    }

    public void PlayQueued(string motionName)
    {
      PlayQueued(motionName, null);
    }

    public void PlayQueued(string motionName, System.Action onEnded = null)
    {
      // SetFov is passed in the slot that CharacterBase calls onStarted, so each camera's field of
      // view is refreshed when the motion starts.
      mMotionController.PlayQueued(motionName, SetFov, onEnded);
    }
  }
}
