/*
 * Builds a plain character with one cap shared by both hand types and plain hands for each hand
 * type, then finishes initialization.
 */
using UnityEngine;

using SydeRel;
using Selsatia.Common.Settings;

namespace Selsatia._3D
{
  public class AtkCommon : CharacterBase
  {
    public AtkCommon(int charaId = 0) : base(CHARACTER_MODEL_TYPE.NORMAL, charaId) { }

    public override void OnCreatedGameObject (System.Action onInit)
    {
      // The cap goes in the NONE group, so ChangeUseHandType keeps it shown whichever hand is
      // chosen.
      CreateAccessoryHead(USE_HAND_TYPE.NONE, BaseModelType.COMMON, AccessoryHead.CAP, 1, null);
      CreateAccessoryLeftHand(USE_HAND_TYPE.LEFT, BaseModelType.LEFT, AccessoryHand.COMMON, 1, null);
      CreateAccessoryRightHand(USE_HAND_TYPE.LEFT, BaseModelType.RIGHT, AccessoryHand.COMMON, 1, null);
      CreateAccessoryLeftHand(USE_HAND_TYPE.RIGHT, BaseModelType.LEFT, AccessoryHand.COMMON, 1, null);
      CreateAccessoryRightHand(USE_HAND_TYPE.RIGHT, BaseModelType.RIGHT, AccessoryHand.COMMON, 1, null);

      // onInit runs without waiting on any accessory callback, since every request here passes
      // null.
      onInit.Call();
    }
  }
}
