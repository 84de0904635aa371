/*
 * A ball model that is created once, loads its left- and right-hand motion sets, and queues
 * hand-specific motions.
 */
using UnityEngine;

using SydeRel;

namespace Selsatia._3D
{
  public class BallBase : FbxGameObject
  {
    protected USE_HAND_TYPE mUseHandType;

    public BallBase(int id) : base() { }

    public void Create(GameObject parent = null, System.Action onEnded = null)
    {
      // A repeated call does nothing once a game object exists, and onEnded is not called then.
      if (mGameObject != null) return;

      BallModelUtility.CreateGameObject(gameObject =>
      {
        SetGameObject(gameObject, parent);
        onEnded.Call();
      });
    }

    public void AddMotion(string fileName, int id, System.Action OnEnded = null)
    {
      // Only the RIGHT load reports completion, so OnEnded follows the second request.
      BallMotionUtility.AddMotion(mGameObject, BaseMotionType.LEFT, fileName, id, null);
      BallMotionUtility.AddMotion(mGameObject, BaseMotionType.RIGHT, fileName, id, () =>
      {
        OnEnded.Call();
      });
    }

    public void PlayQueued(Selsatia.Scenes.Digest.MotionNameSetData data, USE_HAND_TYPE userHandType)
    {
      PlayQueued(data, userHandType, null);
    }
    public void PlayQueued(Selsatia.Scenes.Digest.MotionNameSetData data, USE_HAND_TYPE useHandType, System.Action onEnded)
    {
      var motionName = data.MotionName.ReplaceBaseMotionType(mBaseMotionTable[useHandType]);
      // If the controller invokes the last callback, the NONE-hand version of the same motion is
      // queued instead, with the same sound and end callbacks.
      mMotionController.PlayQueued(motionName, () => data.PlaySe(), onEnded, () =>
      {
        motionName = data.MotionName.ReplaceBaseMotionType(mBaseMotionTable[USE_HAND_TYPE.NONE]);
        mMotionController.PlayQueued(motionName, () => data.PlaySe(), onEnded, null);
      });
    }
  }
}
