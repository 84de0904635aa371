using UnityEngine;

using SydeRel;

namespace Selsatia._3D
{
  public class Batter : CharacterBase
  {
    public Batter(int charaId) : base(CHARACTER_MODEL_TYPE.NORMAL, charaId) { }

    public override void OnCreatedGameObject(System.Action onInit)
    {
      // One helmet is made per hand type. The bat goes in the right hand for L_TYPE and in the
      // left hand for R_TYPE. onInit waits for all six.
      var mt = new Selsatia.Common.MultiTask();
      mt.Add(OnEnded => CreateAccessoryHead(USE_HAND_TYPE.L_TYPE, BaseModelType.LEFT, AccessoryHead.HELMET, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryLeftHand(USE_HAND_TYPE.L_TYPE, BaseModelType.LEFT, AccessoryHand.COMMON, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryRightHand(USE_HAND_TYPE.L_TYPE, BaseModelType.RIGHT, AccessoryHand.BAT, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryHead(USE_HAND_TYPE.R_TYPE, BaseModelType.RIGHT, AccessoryHead.HELMET, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryLeftHand(USE_HAND_TYPE.R_TYPE, BaseModelType.LEFT, AccessoryHand.BAT, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryRightHand(USE_HAND_TYPE.R_TYPE, BaseModelType.RIGHT, AccessoryHand.COMMON, 1, OnEnded));
      mt.Play(onInit);
    }
  }
}
