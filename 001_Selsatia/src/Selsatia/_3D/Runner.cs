/*
 * Builds a runner: a helmet for each hand type and plain hands for each, with no glove or bat.
 * onInit waits for all six accessories.
 */
using UnityEngine;

using SydeRel;

namespace Selsatia._3D
{
  public class Runner : CharacterBase
  {
    public Runner(int charaId) : base(CHARACTER_MODEL_TYPE.NORMAL, charaId) { }

    public override void OnCreatedGameObject(System.Action onInit)
    {
      var mt = new Selsatia.Common.MultiTask();
      // Each helmet sits in its own hand group, so ChangeUseHandType shows one helmet at a time.
      mt.Add(OnEnded => CreateAccessoryHead(USE_HAND_TYPE.LEFT, BaseModelType.LEFT, AccessoryHead.HELMET, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryLeftHand(USE_HAND_TYPE.LEFT, BaseModelType.LEFT, AccessoryHand.COMMON, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryRightHand(USE_HAND_TYPE.LEFT, BaseModelType.RIGHT, AccessoryHand.COMMON, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryHead(USE_HAND_TYPE.RIGHT, BaseModelType.RIGHT, AccessoryHead.HELMET, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryLeftHand(USE_HAND_TYPE.RIGHT, BaseModelType.LEFT, AccessoryHand.COMMON, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryRightHand(USE_HAND_TYPE.RIGHT, BaseModelType.RIGHT, AccessoryHand.COMMON, 1, OnEnded));
      mt.Play(onInit);
    }
  }
}
