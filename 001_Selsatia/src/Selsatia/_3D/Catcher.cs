/*
 * Builds the catcher model. Its constructor points the uniform lookup at the catcher shirt. After
 * a cap and a glove for each hand type are all created, the cap is tilted and then initialization
 * finishes.
 */
using System;
using UnityEngine;

using SydeRel;
using Selsatia.Common.Settings;

namespace Selsatia._3D
{
  public class Catcher : CharacterBase
  {
    public Catcher(int charaId) : base(CHARACTER_MODEL_TYPE.CATCHER, charaId)
    {
      mPartNameTable.Add(CharacterPartType.UNIFORM, ModelSettings.CatcherShirtGameObjectName);
    }

    public override void OnCreatedGameObject(System.Action onInit)
    {
      var mt = new Selsatia.Common.MultiTask();
      mt.Add(OnEnded => CreateAccessoryHead(USE_HAND_TYPE.NONE, BaseModelType.COMMON, AccessoryHead.CAP, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryLeftHand(USE_HAND_TYPE.LEFT, BaseModelType.LEFT, AccessoryHand.COMMON, 1, OnEnded));
      // The glove goes on the right hand for LEFT and on the left hand for RIGHT.
      mt.Add(OnEnded => CreateAccessoryRightHand(USE_HAND_TYPE.LEFT, BaseModelType.RIGHT, AccessoryHand.GLOVE, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryLeftHand(USE_HAND_TYPE.RIGHT, BaseModelType.LEFT, AccessoryHand.GLOVE, 1, OnEnded));
      mt.Add(OnEnded => CreateAccessoryRightHand(USE_HAND_TYPE.RIGHT, BaseModelType.RIGHT, AccessoryHand.COMMON, 1, OnEnded));
      // This waits for all five accessories, so the cap is in mAccTable before the lookup.
      mt.Play(() =>
      {
        var obj = mAccTable[USE_HAND_TYPE.NONE].Find(c=>c.BoneType == BoneType.HEAD);
        // The tilt is applied only if a head accessory was recorded in the NONE group.
        if (obj != null) obj.Root.SetLocalEulerAngle(ModelSettings.CatcherCapEulerAngles);

        onInit.Call();
      });
    }
  }
}
