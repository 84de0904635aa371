/*
 * A town place UI that wraps a button, exposing its events, size and sprite, and draws
 * range-effect overlays on top of it. A single main overlay shows a green base and border for one
 * ground type. Sub overlays are orange borders cloned from a hidden template, at most one per
 * type, kept in two parallel lists so ClearSubRangeEffect can destroy them all together. An
 * extension in Selsatia.Common toggles a place that may be null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2 {
	public sealed class PlaceUI : TownBaseUI {

		[SerializeField]
		private ButtonUI mPlace;
		[SerializeField]
		private UISprite mUISprite;
		[SerializeField]
		private CircleCollider2D mCircleCollider;
		[SerializeField]
		private SpriteUI mMainRangeEffectBaseUI;
		[SerializeField]
		private SpriteUI mMainRangeEffectBorderUI;
		[SerializeField]
		private GameObject mSubRangeEffectBorderOriginal;
		[SerializeField]
		private SpriteUI mOutLineSprite;
		[SerializeField]
		private SpriteUI mBaseFrameSprite;

		private readonly List<RangeEffectBorderUI> mSubRangeEffectBorderUIList = new List<RangeEffectBorderUI>();
		private readonly List<RangeEffectGroundType> mSubRangeEffectTypeList = new List<RangeEffectGroundType>();

		/// <summary>
		/// The events forward to the inner button, so handlers attach to it directly and nothing is
		/// stored here.
		/// </summary>
		public override event Action mReleased {
			add { mPlace.mReleased += value; }
			remove { mPlace.mReleased -= value; }
		}

		public override event Action<GameObject, bool> mDragOver {
			add { mPlace.mDragOver += value; }
			remove { mPlace.mDragOver -= value; }
		}

		public override event Func<bool> mCanRelease {
			add { mPlace.mCanRelease += value; }
			remove { mPlace.mCanRelease -= value; }
		}

		public override float Width {
			get {
				return mPlace.Width;
			}
		}
		public override float Height {
			get {
				return mPlace.Height;
			}
		}

		public float HalfWidth {
			get {
				return mPlace.HalfWidth;
			}
		}
		public float HalfHeight {
			get {
				return mPlace.HalfHeight;
			}
		}

		/// <summary>
		/// Starts with the overlays and the base frame hidden and the outline shown; the
		/// sub-overlay template is hidden so only its clones appear.
		/// </summary>
		private void Awake() {
			mMainRangeEffectBaseUI.Active = false;
			mMainRangeEffectBorderUI.Active = false;
			mBaseFrameSprite.Active = false;
			mOutLineSprite.Active = true;

			mSubRangeEffectBorderOriginal.SetActive(false);
		}

		public override void SetVisibility(bool isEnable) {
			mUISprite.enabled = isEnable;
		}

		public override void BoxCollider(bool isEnable) {
			if(mCircleCollider != null) {
				mCircleCollider.enabled = isEnable;
			}
		}

		public void SetEmptySpriteName() {
            ChangeSprite(AtlasConst.Town_Place_0001.Place_empty);
        }

		public void SetGridSpriteName() {
            ChangeSprite(AtlasConst.Town_Place_0001.Place_none);
        }

		public void ChangeSprite(UIAtlas uiAtlas, string spriteName) {
			mPlace.SetUIAtlas(uiAtlas);
			ChangeSprite(spriteName);
		}

		public void ChangeSprite(string spriteName) {
			mPlace.SetSpriteNameAndSnap(spriteName);
			// The snapped size is halved: a sprite that snaps to 128x64 leaves the button at
			// 64x32.
			mPlace.Width = mPlace.Width == 0 ? 0 : mPlace.Width / 2;
			mPlace.Height = mPlace.Height == 0 ? 0 : mPlace.Height / 2;
		}

		/// <summary>
		/// Compares instance ids, so only the button's own GameObject matches and null never does.
		/// </summary>
		public bool IsMatch(GameObject gameObject) {
			return gameObject != null && mPlace.GameObject.GetInstanceID() == gameObject.GetInstanceID();
		}

		public override void SetMainRangeEffect(RangeEffectGroundType type) {
			mMainRangeEffectBaseUI.Active = type != RangeEffectGroundType.NONE;
			// The border is hidden for CENTER as well as NONE, while the base shows for every type
			// except NONE.
			mMainRangeEffectBorderUI.Active = (type != RangeEffectGroundType.NONE) && (type != RangeEffectGroundType.CENTER);

			// The sprite name is the lowercased enum name, so CENTER gives
			// range_effect_green_center. The position is reset before the green offset is added,
			// so repeated calls don't stack offsets.
			mMainRangeEffectBorderUI.SetSpriteName("range_effect_green_" + type.ToString().ToLower());
			SpriteUI ui = mMainRangeEffectBorderUI;
			ui.SetLocalPosition(0f, 0f);
			ui.AddLocalPosition(RangeEffectSettings.GetGreenOffset(type));
		}

		public override void ClearSubRangeEffect() {
			mSubRangeEffectBorderUIList.ForEach(c => c.gameObject.Destroy());
			mSubRangeEffectBorderUIList.Clear();
			mSubRangeEffectTypeList.Clear();
		}

		public void AddSubRangeEffect(RangeEffectGroundType type) {
			if(type == RangeEffectGroundType.NONE) {
				return;
			}
			// NONE and types already shown are skipped, so each type gets at most one border.
			if(mSubRangeEffectTypeList.Contains(type)) {
				return;
			}

			// The clone is parented under the button with its scale and position reset, then
			// activated because the template was hidden in Awake.
			GameObject instance = GameObjectUtils.InstantiateWithoutClone(mSubRangeEffectBorderOriginal);
			RangeEffectBorderUI component = instance.GetComponentWithLog<RangeEffectBorderUI>();
			instance.SetParent(mPlace.GameObject);
			instance.ResetLocalScale();
			instance.ResetLocalPosition();
			instance.SetActive(true);
			component.SetType(type);

			mSubRangeEffectBorderUIList.Add(component);
			mSubRangeEffectTypeList.Add(type);
		}

		public void SetActiveOutLine(bool isActive) {
			mOutLineSprite.SetActiveIfNotNull(isActive);
		}

        public void SetActiveBaseFrame(bool isActive) {
            mBaseFrameSprite.Active = isActive;
        }
    }
}

namespace Selsatia.Common {
	public static class PlaceUIExtensions {
		public static void ChangeEmptySpriteIfNotNull(this Selsatia.Scenes.MyPage2.PlaceUI self, bool isActive) {
			if(self == null) {
				return;
			}
			self.SetActive(isActive);
		}
	}
}
