/*
 * Shows an evolution popup with a before character's icon and name, matching after widgets, and a
 * row of numbered step arrows. Awake loads the animation and starts its silhouette label once
 * loaded, binds the widgets and the arrow grid to the animation's instance names, hides the root,
 * and fills the grid with six clones of an arrow template. SetArrowInfo shows the first `max`
 * arrows and lights the first `current`, then re-lays out the grid. SetActive toggles the root and
 * reports the new state through mChangedActive.
 */
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.MyPage2
{
	[DisallowMultipleComponent]
	public sealed class ChangeSilhouetteUI : CachableMonoBehaviour
	{
        /// <summary>
        /// The pool size is fixed, so SetArrowInfo can never show more than six arrows, whatever
        /// max is.
        /// </summary>
        private const int NUM_ARROW = 6;

        [SerializeField]
        private UIBase mBaseUI;

        [SerializeField]
        private Town_Character_Evolve mLwf;

        [SerializeField]
        private UIGrid mArrowParent;

        [SerializeField]
        private GameObject mArrowOriginal;

        [SerializeField]
        private SpriteUI mBeforeCharacterImageUI;

        [SerializeField]
        private LabelUI mBeforeCharacterNameLabelUI;

        [SerializeField]
        private SpriteUI mAfterCharacterImageUI;

        [SerializeField]
        private LabelUI mAfterCharacterNameLabelUI;

        [SerializeField]
        private float mOffsetY;

        private readonly List<ArrowUI> mArrowSpriteUIList = new List<ArrowUI>();

        private ClTownCharaBaseMst mTownCharaBaseMst;

		private void Awake()
		{
			mLwf.Load(() =>
			{
				mLwf.LabelEvolvesilhouetteStart();
			});
            mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_BEFORE_IMAGE,       mBeforeCharacterImageUI);
            mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_BEFORE_NAME,        mBeforeCharacterNameLabelUI);
            mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_AFTER_IMAGE,        mAfterCharacterImageUI);
            mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_AFTER_NAME,         mAfterCharacterNameLabelUI);
            mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_ARROW_BASE,         mArrowParent.gameObject);
            mBaseUI.Active = false;

            // The template is switched on only while it is copied and switched off afterwards,
            // leaving just the copies visible in the grid.
            mArrowOriginal.SetActive(true);
            for (var i = 0; i < NUM_ARROW; i++)
            {
                var goArrow = GameObjectUtils.InstantiateWithoutClone(mArrowOriginal);
                goArrow.SetParent(mArrowParent.gameObject);
                goArrow.ResetLocalPosition();
                goArrow.ResetLocalScale();
                var arrow = new ArrowUI(goArrow);
                mArrowSpriteUIList.Add(arrow);
            }
            mArrowOriginal.SetActive(false);
            mArrowParent.Reposition();
		}

        public event Action<bool> mChangedActive;

        public void SetArrowInfo(int current, int max)
        {
            mArrowSpriteUIList.ForEach(c =>
            {
                c.SetActive(false);
            });
            foreach (var tuple in mArrowSpriteUIList.SelectWithIndex())
            {
                var arrow = tuple.Value;
                var i     = tuple.Index;
                // Example: current 2 and max 4 show arrows 0 to 3, number them 1 to 4, and light
                // arrows 0 and 1.
                arrow.SetActive(max > i);
                arrow.SetNumber(i + 1);
                arrow.SetIsOn(current > i);
            }
            // Re-lays out the grid after the visibility changes.
            mArrowParent.Reposition();
        }

		public void SetBeforeCharacter(ClTownCharaBaseMst mst)
		{
			// Null is ignored, and so is the same record passed again, so repeat calls do not
			// reset the sprite; only the before widgets are filled here.
			if (mst == null || mTownCharaBaseMst == mst)
			{
				return;
			}
            mTownCharaBaseMst = mst;
			mBeforeCharacterImageUI.SetSpriteNameAndSnap(mst.IconSpriteName);
			mBeforeCharacterNameLabelUI.SetText(mst.NameAbbreviation);
		}

		public void SetGlobalPosition(Vector3 position)
		{
			mBaseUI.SetGlobalPosition(position);
            mBaseUI.AddLocalPositionY(mOffsetY);
		}

        public void SetActive(bool isActive)
        {
            mBaseUI.Active = isActive;
            // Raised after the root's state has changed, carrying that new state.
            mChangedActive.Call(isActive);
        }

        /// <summary>
        /// Wraps one arrow clone: its root controls visibility, and its child "On" sprite shows the
        /// lit state and the step number.
        /// </summary>
        private sealed class ArrowUI
        {
            private readonly UIBase  mBaseUI;
            private readonly SpriteUI mOnUI;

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
                // Numbers are capped at 3, so arrows 3 to 6 all use the arrow_3 sprite.
                number = Math.Min(3, number);
                mOnUI.SetSpriteName(string.Format("town_chara_evolve_arrow_{0}", number));
            }

            public void SetIsOn(bool isOn)
            {
                mOnUI.Active = isOn;
            }
        }
	}
}
