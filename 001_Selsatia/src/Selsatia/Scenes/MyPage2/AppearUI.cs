/*
 * Shows a floating popup with a town character's icon and abbreviated name, placed at a world
 * position and then shifted by a serialized vertical offset. Awake loads both animations, each
 * starting its appear label once loaded, binds the image and name widgets to instance names of the
 * first animation, and hides the root until SetActive(true) is called. SetDisp fills the widgets
 * either from a character record directly or by looking up the next character of a building-range
 * effect.
 */
using LordaNia;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.MyPage2
{
	[DisallowMultipleComponent]
	public sealed class AppearUI : CachableMonoBehaviour
	{
		[SerializeField]
		private UIBase mBaseUI;

		[SerializeField]
		private Town_Character_Evolve mLwf;

		[SerializeField]
		private Town_Character_Appear mAppearLwf;

		[SerializeField]
		private SpriteUI mCharacterImageUI;

		[SerializeField]
		private LabelUI mCharacterNameLabelUI;

		[SerializeField]
		private float mOffsetY;

		private void Awake()
		{
			mLwf.Load(() =>
			{
				mLwf.LabelAppearStart();
			});
			// Associates the name label and icon sprite with the animation's named instances, so
			// the widgets that SetDisp fills belong to that animation.
			mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_NAME, mCharacterNameLabelUI);
			mLwf.SetProgramObjectConstructor(Town_Character_Evolve.INSTANCE_NAME_INSTANCE_IMAGE, mCharacterImageUI);
			mAppearLwf.Load(() =>
			{
				mAppearLwf.LabelAppearStart();
			});
			mBaseUI.Active = false;
		}

		public void SetGlobalPosition(Vector3 position)
		{
			mBaseUI.SetGlobalPosition(position);
            // The offset is added after the global position is set, so it is always relative to
            // the target point rather than cumulative.
            mBaseUI.AddLocalPositionY(mOffsetY);
		}

		public void SetDisp(ClTownCharaBaseMst mst)
		{
			if (mst == null)
			{
				// A null record leaves the previously shown icon and name unchanged.
				return;
			}
			mCharacterImageUI.SetSpriteNameAndSnap(mst.IconSpriteName);
			mCharacterNameLabelUI.SetText(mst.NameAbbreviation);
		}

		public void SetDisp(ClBuildingRangeEffectTownCharaMst buildingRangeEffectTownCharaMst)
		{
			if (buildingRangeEffectTownCharaMst == null)
			{
				return;
			}
			// If the lookup finds nothing, the overload above receives null and leaves the display
			// as it was.
			var town = ClTownCharaBaseTable.Find(buildingRangeEffectTownCharaMst.NextTownCharaId);
			SetDisp(town);
		}

		public void SetActive(bool isActive)
		{
			mBaseUI.Active = isActive;
		}
	}
}
