/*
 * Panel that shows one town character's icon, name and type. Awake wraps the serialized image and
 * name objects in sprite and label helpers. UpdateUI must run after Awake, and writes the
 * character's name, icon sprite and type into those helpers.
 */
using Selsatia.Data;
using UnityEngine;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class TownCharaLeaveUI : CachableMonoBehaviour
    {
        [Label("キャラクター画像")]
        [SerializeField]
        private GameObject mCharacterImageGameObject;

        [Label("キャラクター名")]
        [SerializeField]
        private GameObject mCharacterNameGameObject;

        [Label("種別")]
        [SerializeField]
        private TownCharacterTypeUI mTypeUI;

        // キャラクター関係
        private SpriteUI mCharaSpriteUI;
        /// <summary>
        /// Both wrappers are built in Awake from the serialized GameObjects and are null before
        /// then.
        /// </summary>
        private LabelUI mCharaNameLabelUI;

        private void Awake()
        {
            this.mCharaSpriteUI = new SpriteUI(mCharacterImageGameObject);
            this.mCharaNameLabelUI = new LabelUI(mCharacterNameGameObject);
        }

        public void UpdateUI(TownCharacterBaseData data)
        {
            this.mCharaNameLabelUI.SetText(data.CharaName);
            this.mCharaSpriteUI.SetSpriteName(data.ToIconSpriteName());
            // The type display takes the whole data object instead of a single field.
            mTypeUI.SetDispFromData(data);
        }
    }
}
