using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Data;
using LordaNia;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// Panel that shows a town character before and after it evolves, with a row of numbered arrows
    /// between the two.
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class EvolveUI : CachableMonoBehaviour
    {
        public event Action<bool> mChangedActive;

        const int NUM_ARROW = 6; // 矢印の表示数

        [SerializeField] UIBase mBaseUI;
        [SerializeField] Town_Character_Evolve mLwf;
        [SerializeField] UIGrid mArrowParent;
        [SerializeField] GameObject mArrowOriginal;
        [SerializeField] SpriteUI mBeforeCharacterImageUI;
        [SerializeField] LabelUI mBeforeCharacterNameLabelUI;
        [SerializeField] SpriteUI mAfterCharacterImageUI;
        [SerializeField] LabelUI mAfterCharacterNameLabelUI;
        [SerializeField] float mOffsetY;

        readonly List<ArrowUI> mArrowSpriteUIList = new List<ArrowUI>();

        /// <summary>
        /// Binds the four character slots and the arrow row to their LWF instances, then builds a
        /// fixed pool of NUM_ARROW arrows that SetArrowInfo later shows or hides.
        /// </summary>
        void Awake()
        {
            // LWFをロード
            mLwf.Load(act: () =>
            {
                mLwf.LabelEvolveStart();
            });

            // LWFにプログラム配置してもらうオブジェクトを設定
            mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_BEFORE_IMAGE, mBeforeCharacterImageUI);
            mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_BEFORE_NAME, mBeforeCharacterNameLabelUI);
            mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_AFTER_IMAGE, mAfterCharacterImageUI);
            mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_AFTER_NAME, mAfterCharacterNameLabelUI);
            mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_ARROW_BASE, mArrowParent.gameObject);

            mBaseUI.Active = false;

            // 矢印の初期化
            mArrowOriginal.SetActive(true);
            // The original is active while it is cloned, so every clone starts active. It is
            // hidden again afterwards so only the clones are ever shown.
            for (int i = 0; i < NUM_ARROW; i = i + 1)
            {
                GameObject obj = GameObjectUtils.InstantiateWithoutClone(mArrowOriginal);
                obj.SetParent(mArrowParent);
                obj.ResetLocalPosition();
                obj.ResetLocalScale();

                ArrowUI arrowUI = new ArrowUI(obj);
                mArrowSpriteUIList.Add(arrowUI);
            }
            mArrowOriginal.SetActive(false);

            mArrowParent.Reposition();
        }

        /// <summary>
        /// Shows the first max arrows and hides the rest. If max is zero or less, no arrow is
        /// shown. If max is above NUM_ARROW, only the six pooled arrows are shown. Example: max = 4
        /// shows arrows 1 to 4.
        /// </summary>
        public void SetArrowInfo(int max)
        {
            mArrowSpriteUIList.ForEach(c => c.SetActive(false));

            foreach (var w in mArrowSpriteUIList.SelectWithIndex())
            {
                ArrowUI arrow = w.Value;
                int number = w.Index;
                arrow.SetActive(max > number);
                arrow.SetNumber(number + 1);
            }

            mArrowParent.Reposition();
        }

        public void SetGlobalPosition(Vector3 position)
        {
            mBaseUI.SetGlobalPosition(position);
            // The offset is added after the global position is set, so it is relative to the given
            // point.
            mBaseUI.AddLocalPositionY(mOffsetY);
        }

        /// <summary>
        /// A null mst hides the panel and raises mChangedActive(false), leaving the previous images
        /// and names in place.
        /// </summary>
        public void SetDisp(ClBuildingRangeEffectTownCharaMst mst)
        {
            SetActive(mst != null);
            if (mst == null)
            {
                return;
            }

            // Find gives null when no town character has this base building. The before slot then
            // keeps whatever it showed last.
            TownCharacterBaseData data = MngTownCharaInfo.List.Find(c => c.BuildingId == mst.BaseBuildingId);

            SetBeforeCharacter(data);
            SetAfterCharacter(mst.GetAfterTownCharaBaseMst());
        }

        public void SetActive(bool isActive)
        {
            mBaseUI.Active = isActive;
            mChangedActive.Call(isActive);
        }

        public void SetBeforeCharacter(TownCharacterBaseData data)
        {
            SetBeforeCharacter(data?.TownCharaBaseMst);
        }

        /// <summary>
        /// A null mst leaves the current sprite and label unchanged.
        /// </summary>
        public void SetBeforeCharacter(ClTownCharaBaseMst mst)
        {
            if (mst == null)
            {
                return;
            }

            mBeforeCharacterImageUI.SetSpriteNameAndSnap(mst.IconSpriteName);
            mBeforeCharacterNameLabelUI.SetText(mst.NameAbbreviation);
        }

        public void SetAfterCharacter(ClTownCharaBaseMst mst)
        {
            if (mst == null)
            {
                return;
            }

            mAfterCharacterImageUI.SetSpriteNameAndSnap(mst.IconSpriteName);
            mAfterCharacterNameLabelUI.SetText(mst.NameAbbreviation);
        }

        sealed class ArrowUI
        {
            readonly UIBase mBaseUI;
            readonly SpriteUI mOnUI;

            public ArrowUI(GameObject gameObject)
            {
                mBaseUI = new UIBase(gameObject);
                mOnUI = new SpriteUI(gameObject, "On");
            }

            public void SetActive(bool isActive)
            {
                mBaseUI.Active = isActive;
            }

            public void SetNumber(int number)
            {
                // Sprite numbers stop at 3. Six arrows get sprites _1, _2, _3, _3, _3, _3.
                number = Math.Min(3, number);
                mOnUI.SetSpriteName(string.Format("town_chara_evolve_arrow_{0}", number));
            }
        }
    }
}
