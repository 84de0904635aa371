/*
 * Builds a pitcher: one cap shared by both hand types, and a glove on the right hand for LEFT and
 * on the left hand for RIGHT. onInit waits for all five accessories.
 */
using UnityEngine;

using SydeRel;

namespace Selsatia._3D
{
  public class Pitcher : CharacterBase
  {
    public Pitcher(int charaId) : base (CHARACTER_MODEL_TYPE.NORMAL, charaId) { }

    public override void OnCreatedGameObject (System.Action onInit)
    {
      var mt = new Selsatia.Common.MultiTask();
      // The cap is in the NONE group, so it stays shown after ChangeUseHandType.
      mt.Add(OnEnded => CreateAccessoryHead(USE_HAND_TYPE.NONE, BaseModelType.COMMON, AccessoryHead.CAP, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryLeftHand(USE_HAND_TYPE.LEFT, BaseModelType.LEFT, AccessoryHand.COMMON, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryRightHand(USE_HAND_TYPE.LEFT, BaseModelType.RIGHT, AccessoryHand.GLOVE, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryLeftHand(USE_HAND_TYPE.RIGHT, BaseModelType.LEFT, AccessoryHand.GLOVE, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryRightHand(USE_HAND_TYPE.RIGHT, BaseModelType.RIGHT, AccessoryHand.COMMON, 1, OnEnded));
      // mt.Play calls onInit only after every added task has reported its end.
      mt.Play(onInit);
    }
  }
}
