/*
 * A base for player models. Create loads the model, finds the root and waist bones, adds a blob
 * shadow, and then calls OnCreatedGameObject so subclasses can attach accessories before onEnded
 * fires. Accessories are kept per hand type in mAccTable: ChangeUseHandType shows the NONE group
 * plus the chosen hand's group. PlayQueued rewrites motion names for that hand, with a NONE-hand
 * fallback. Part lookups use subclass overrides before the default name table.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using SydeRel;

namespace Selsatia._3D
{
  public class CharacterBase : FbxGameObject
  {
    /// <summary>
    /// Name patterns for each part type, used when mPartNameTable has no override for it.
    /// </summary>
    readonly Dictionary<CharacterPartType, string> mDefaultPartNameTable = new Dictionary<CharacterPartType, string>()
    {
      {CharacterPartType.UNIFORM, "m_ch_cmn_{0}_uniform"},
      {CharacterPartType.UNIFORM_SKIRT, "m_ch_cmn_{0}_uni_skirt"},
      {CharacterPartType.TEETH, "m_ch_cmn_{0}_teeth"},
      {CharacterPartType.SKIN, "m_ch_cmn_{0}_skin"},
      {CharacterPartType.FACE, "m_ch_cmn_{0}_face"},
      {CharacterPartType.HAIR, "m_ch_cmn_{0}_hair"},
      {CharacterPartType.UNIFORM_N, "m_ch_cmn_{0}_uniform_n"},
      {CharacterPartType.BOOTS, "m_ch_cmn_{0}_boots"},
    };
    /// <summary>
    /// Subclasses add overrides in their constructors, as Catcher does for UNIFORM.
    /// </summary>
    protected Dictionary<CharacterPartType, string> mPartNameTable = new Dictionary<CharacterPartType, string>();
    private readonly int mCharaId;
    protected readonly CHARACTER_MODEL_TYPE mModelType;
    /// <summary>
    /// It starts as LEFT, so motions resolve to the left-hand variants until ChangeUseHandType is
    /// called.
    /// </summary>
    protected USE_HAND_TYPE mUseHandType = USE_HAND_TYPE.LEFT;
    
    /// <summary>
    /// All three keys are present from the start, so indexing in the CreateAccessory methods and
    /// the NONE fallback lookups always finds a list.
    /// </summary>
    protected readonly Dictionary<USE_HAND_TYPE, List<AccessoryBase>> mAccTable = new Dictionary<USE_HAND_TYPE, List<AccessoryBase>>(USE_HAND_TYPE_Comparer.Instance)
    {
      {USE_HAND_TYPE.LEFT, new List<AccessoryBase>()},
      {USE_HAND_TYPE.RIGHT, new List<AccessoryBase>()},
      {USE_HAND_TYPE.NONE, new List<AccessoryBase>()},
    };

    public CharacterBase(CHARACTER_MODEL_TYPE modelType, int charaId)
    {
      mModelType = modelType;
      mCharaId = charaId;
    }

    public CHARACTER_MODEL_TYPE ModelType { get { return mModelType; } }
    public MotionController MotionController { get { return mMotionController; } }

    public void Create(GameObject parent = null, System.Action onEnded = null)
    {
      // A second call does nothing while a game object exists, and onEnded is not called then.
      if (mGameObject != null) return;

      CharacterModelUtility.CreateGameObject(mModelType, mCharaId, gameObject =>
      {
        SetGameObject(gameObject, parent);

        var bone = mGameObject.FindDeepWithLog("bone_ch_cmn_root");
        var waist = mGameObject.FindDeepWithLog("bone_ch_cmn_waist");
        // onEnded is forwarded to OnCreatedGameObject, so it fires only after the shadow is made
        // and any subclass accessories are done.
        CreateBlobShadow(bone, waist, () => OnCreatedGameObject(onEnded));
      });
    }

    /// <summary>
    /// The default has no accessories and finishes at once.
    /// </summary>
    public virtual void OnCreatedGameObject(System.Action onInit = null)
    {
      onInit.Call();
    }

    /// <summary>
    /// onCompleted fires after both the LEFT and RIGHT motion sets have reported completion.
    /// </summary>
    public void AddMotion(string fileName, int id, System.Action onCompleted = null)
    {
      var mt = new Selsatia.Common.MultiTask();
      mt.Add(OnEnded => CharacterMotionUtility.AddMotion(mGameObject, mModelType, BaseMotionType.LEFT, fileName, id, OnEnded));
      mt.Add(OnEnded => CharacterMotionUtility.AddMotion(mGameObject, mModelType, BaseMotionType.RIGHT, fileName, id, OnEnded));
      mt.Play(onCompleted);
    }

    /// <summary>
    /// The hand type only picks the list the accessory is recorded in; the bone is fixed to the
    /// head. The accessory is recorded only in the create callback, so a ChangeUseHandType call
    /// before then will not show or hide it.
    /// </summary>
    public void CreateAccessoryHead(USE_HAND_TYPE useHandType, BaseModelType baseModelType, AccessoryHead type, int id, System.Action onCreated = null)
    {
      AccessoryBase.Create(mGameObject, BoneType.HEAD, baseModelType, type, id, (acc) =>
      {
        mAccTable[useHandType].Add(acc);
        onCreated.Call();
      });
    }

    public void CreateAccessoryLeftHand(USE_HAND_TYPE useHandType, BaseModelType baseModelType, AccessoryHand type, int id, System.Action onCreated = null)
    {
      AccessoryBase.Create(mGameObject, BoneType.HAND_L, baseModelType, type, id, (acc) =>
      {
        mAccTable[useHandType].Add(acc);
        onCreated.Call();
      });
    }

    public void CreateAccessoryRightHand(USE_HAND_TYPE useHandType, BaseModelType baseModelType, AccessoryHand type, int id, System.Action onCreated = null)
    {
      AccessoryBase.Create(mGameObject, BoneType.HAND_R, baseModelType, type, id, (acc) =>
      {
        mAccTable[useHandType].Add(acc);
        onCreated.Call();
      });
    }

    /// <summary>
    /// The name is first rewritten for the current hand. If the controller invokes the last
    /// callback, the NONE-hand rewrite is queued with the same callbacks instead.
    /// </summary>
    public void PlayQueued(string motionName, System.Action onStarted, System.Action onEnded)
    {
      motionName = motionName.ReplaceBaseMotionType(mBaseMotionTable[mUseHandType]);
      mMotionController.PlayQueued(motionName, onStarted, onEnded, () =>
      {
        motionName = motionName.ReplaceBaseMotionType(mBaseMotionTable[USE_HAND_TYPE.NONE]);
        mMotionController.PlayQueued(motionName, onStarted, onEnded, null);
      });
    }

    /// <summary>
    /// Example: RIGHT shows the NONE and RIGHT lists and hides the LEFT list.
    /// </summary>
    public void ChangeUseHandType(USE_HAND_TYPE useHandType)
    {
      mUseHandType = useHandType;

      mAccTable.ForEach(c =>
      {
        var isActive = c.Key.ContainsAny(USE_HAND_TYPE.NONE, mUseHandType);
        c.Value.ForEach(acc => acc.SetActive(isActive));
      });
    }

    public USE_HAND_TYPE GetUseHandType()
    {
      return mUseHandType;
    }

    public IEnumerable<GameObject> FindPartGameObject(CharacterPartType partType)
    {
      var exists = mPartNameTable.ContainsKey(partType);
      // The override table is checked before the defaults. A part found in neither table (the
      // accessories on a model without them) finds nothing.
      var target = exists ? mPartNameTable[partType] : mDefaultPartNameTable.GetOrDefault(partType);
      // This returns every match for the chosen name under the model.
      return FindDeepAll(target);
    }
  }
}
