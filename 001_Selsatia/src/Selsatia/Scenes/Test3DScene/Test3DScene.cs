/*
 * Test scene that builds one character model with accessories on Awake and lets the arrow keys
 * step its uniform materials through a range of team ids.
 */
using SydeRel;
using Selsatia._3D;
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Test3DScene
{
    /// <summary>
    /// Unity's DisallowMultipleComponent keeps a second copy of this component off the same
    /// GameObject.
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class Test3DScene : CachableMonoBehaviour
    {
        private CharacterBase mCharaBase = null;
        private int teamId = 0;

        private void Awake()
        {
            GameObject modelFolder = gameObject.FindWithLog("01-Models").gameObject;

            mCharaBase = new CharacterBase(CHARACTER_MODEL_TYPE.RED, 1);
            // The three accessories are created inside the callback passed to Create, so their
            // creation depends on Create invoking that callback.
            mCharaBase.Create(modelFolder, () =>
                              {
                mCharaBase.CreateAccessoryHead(USE_HAND_TYPE.RIGHT,
                                               BaseModelType.COMMON,
                                               AccessoryHead.CAP,
                                               1);
                mCharaBase.CreateAccessoryLeftHand(USE_HAND_TYPE.RIGHT,
                                                   BaseModelType.LEFT,
                                                   AccessoryHand.COMMON,
                                                   1);
                mCharaBase.CreateAccessoryRightHand(USE_HAND_TYPE.RIGHT,
                                                    BaseModelType.RIGHT,
                                                    AccessoryHand.COMMON,
                                                    1);
            });
        }

        private void Update()
        {
            if(Input.GetKeyUp(KeyCode.LeftArrow))
            {
                // teamId starts at 0, so the first press in either direction clamps to 13: 0 - 1 =
                // -1 and 0 + 1 = 1 both become 13; after that each press moves by one and stops at
                // 13 or 44.
                teamId = Mathf.Clamp(teamId - 1, 13, 44);
                MaterialManager.ChangeUniformMaterials(teamId, mCharaBase);
            }
            else if(Input.GetKeyUp(KeyCode.RightArrow))
            {
                teamId = Mathf.Clamp(teamId + 1, 13, 44);
                MaterialManager.ChangeUniformMaterials(teamId, mCharaBase);
            }
        }
    }
}
