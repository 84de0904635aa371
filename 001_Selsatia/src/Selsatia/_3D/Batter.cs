using UnityEngine;

using SydeRel;

namespace Selsatia._3D
{
  public class Batter : CharacterBase
  {
    public Batter(int charaId) : base(CHARACTER_MODEL_TYPE.NORMAL, charaId) { }

    public override void OnCreatedGameObject(System.Action onInit)
    {
      // One helmet is made per hand type. The bat goes in the right hand for LEFT and in the
      // left hand for RIGHT. onInit waits for all six.
      var mt = new Selsatia.Common.MultiTask();
      mt.Add(OnEnded => CreateAccessoryHead(USE_HAND_TYPE.LEFT, BaseModelType.LEFT, AccessoryHead.HELMET, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryLeftHand(USE_HAND_TYPE.LEFT, BaseModelType.LEFT, AccessoryHand.COMMON, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryRightHand(USE_HAND_TYPE.LEFT, BaseModelType.RIGHT, AccessoryHand.BAT, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryHead(USE_HAND_TYPE.RIGHT, BaseModelType.RIGHT, AccessoryHead.HELMET, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryLeftHand(USE_HAND_TYPE.RIGHT, BaseModelType.LEFT, AccessoryHand.BAT, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryRightHand(USE_HAND_TYPE.RIGHT, BaseModelType.RIGHT, AccessoryHand.COMMON, 1, OnEnded));
      mt.Play(onInit);
    }
  }
}
