/*
 * Builds two character models, one for the home uniform and one for the visitor uniform, and then
 * drives both together. Create runs CreateTownCharacter for each uniform type. A new model is
 * registered in mTownCharaTable, loaded under its parent object, takes over that parent's position
 * and scale, and then gets its uniform materials. The rotation, scale and uniform methods index
 * both table entries directly, so Create must have registered both models first. SetLocalScale
 * also needs the setup step that records the default scales.
 */
namespace Selsatia.Scenes.TeamSelect
{
    using Selsatia;
    using Selsatia._3D;
    using Selsatia.Common;
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    [DisallowMultipleComponent]
    public sealed class TownCharaUI : CachableMonoBehaviour
    {
        [SerializeField]
        private Camera mCamera;
        [SerializeField]
        private GameObject mHomeCharaParent;
        [SerializeField]
        private GameObject mVisitorCharaParent;
        /// <summary>
        /// Holds one model per uniform type; it is filled by CreateTownCharacter and never cleared
        /// here.
        /// </summary>
        private readonly Dictionary<MODEL_UNIFORM_TYPE, TownCharacterBase> mTownCharaTable = new Dictionary<MODEL_UNIFORM_TYPE, TownCharacterBase>();
        /// <summary>
        /// Stores the parent's original X scale for each uniform type, used as the base for
        /// SetLocalScale.
        /// </summary>
        private readonly Dictionary<MODEL_UNIFORM_TYPE, float> mDefaultScaleTable = new Dictionary<MODEL_UNIFORM_TYPE, float>();

        public void AddRotation(float speed)
        {
            this.mTownCharaTable[MODEL_UNIFORM_TYPE.HOME].AddLocalEulerAngleY(speed);
            this.mTownCharaTable[MODEL_UNIFORM_TYPE.VISITOR].AddLocalEulerAngleY(speed);
        }

        public void Create(ClTeamLogoMst logoMst, ClTeamColorMst colorMst, Action onCompleted = null)
        {
            MultiTask task = new MultiTask();
            task.Add(OnEnded => this.CreateTownCharacter(MODEL_UNIFORM_TYPE.HOME, logoMst, colorMst, OnEnded));
            task.Add(OnEnded => this.CreateTownCharacter(MODEL_UNIFORM_TYPE.VISITOR, logoMst, colorMst, OnEnded));
            task.Play(onCompleted);
        }

        private void CreateTownCharacter(MODEL_UNIFORM_TYPE uniformType, ClTeamLogoMst logoMst, ClTeamColorMst colorMst, Action onCompleted = null)
        {
            // A model already made for this type is kept as it is. Only the callback runs, so its
            // materials are not reapplied here.
            if (this.mTownCharaTable.ContainsKey(uniformType))
            {
                onCompleted.Call();
            }
            else
            {
                SingleTask task = new SingleTask();
                TownCharacterBase chara = CharacterModelTypeExtensions.CreateModel(CHARACTER_MODEL_TYPE.TOWN_SLIME, CHARACTER_MODEL_COLOR_TYPE.c1_yankees);
                GameObject parent = (uniformType == MODEL_UNIFORM_TYPE.HOME) ? this.mHomeCharaParent : this.mVisitorCharaParent;
                // The model is registered before loading finishes, so a second call for the same
                // type during loading takes the early branch above.
                this.mTownCharaTable.SafeAdd<MODEL_UNIFORM_TYPE, TownCharacterBase>(uniformType, chara);
                task.Add(OnEnded => chara.Create(parent, OnEnded));
                task.Add(delegate (Action OnEnded) {
                    chara.SetCamera(this.mCamera);
                    // The model's whole hierarchy is given this UI's layer.
                    chara.Root.SetLayerRecursively(base.gameObject.layer);
                    // The parent's layout is moved onto the model. Its position and X scale are
                    // read, the parent is reset to the origin and unit scale, and the model
                    // receives the read values instead.
                    Vector3 localPosition = parent.GetLocalPosition();
                    float localScaleX = parent.GetLocalScaleX();
                    parent.SetLocalPosition(Vector2.zero);
                    parent.SetLocalScale(Vector3.one);
                    chara.SetWorldPosition(localPosition);
                    chara.SetScale(localScaleX);
                    this.mDefaultScaleTable.SafeAdd<MODEL_UNIFORM_TYPE, float>(uniformType, localScaleX);
                    chara.StartWait(null);
                    OnEnded.Call();
                });
                task.Add(OnEnded => MaterialManager.ChangeUniformMaterials(uniformType, logoMst, colorMst, chara, OnEnded));
                task.Play(onCompleted);
            }
        }

        public void ResetEulerAngles()
        {
            this.mTownCharaTable[MODEL_UNIFORM_TYPE.HOME].ResetLocalEulerAngle();
            this.mTownCharaTable[MODEL_UNIFORM_TYPE.VISITOR].ResetLocalEulerAngle();
        }

        public void SetLocalScale(float scale)
        {
            // Scale is relative to the recorded default. For example, a default of 0.8 and a scale
            // of 1.5 give 1.2, and a scale of 1 restores the original size.
            this.mTownCharaTable[MODEL_UNIFORM_TYPE.HOME].SetScale(this.mDefaultScaleTable[MODEL_UNIFORM_TYPE.HOME] * scale);
            this.mTownCharaTable[MODEL_UNIFORM_TYPE.VISITOR].SetScale(this.mDefaultScaleTable[MODEL_UNIFORM_TYPE.VISITOR] * scale);
        }

        public void SetUniform(ClTeamLogoMst logoMst, ClTeamColorMst colorMst, Action onCompleted = null)
        {
            // Both lookups need the models from Create and are made before the tasks run.
            TownCharacterBase homeChara = this.mTownCharaTable[MODEL_UNIFORM_TYPE.HOME];
            TownCharacterBase visitorChara = this.mTownCharaTable[MODEL_UNIFORM_TYPE.VISITOR];
            MultiTask task = new MultiTask();
            task.Add(OnEnded => MaterialManager.ChangeUniformMaterials(MODEL_UNIFORM_TYPE.HOME, logoMst, colorMst, homeChara, OnEnded));
            task.Add(OnEnded => MaterialManager.ChangeUniformMaterials(MODEL_UNIFORM_TYPE.VISITOR, logoMst, colorMst, visitorChara, OnEnded));
            task.Play(onCompleted);
        }
    }
}
