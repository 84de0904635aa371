/*
 * Represents a town building as two parts kept in step: a ButtonUI that supplies input events and
 * size, and a separate PlaneBase that renders the sprite. Input events are forwarded straight to
 * the button, and each position override calls the base first and then copies mUIBase's global
 * position onto the plane so it follows the button. SetSprite(buildingId) looks up sprite
 * settings, applies their offset, loads the atlas asynchronously, then sizes the button from the
 * sprite, fits both colliders to that size and hands the sprite to the plane. Grayout and alpha
 * changes tint the plane.
 */
using System;
using UnityEngine;
using Selsatia._3D;
using SydeRel;
using Selsatia.Common;
using Selsatia.Manager;
using LordaNia;

namespace Selsatia.Scenes.MyPage2
{
	public sealed class BuildingUI : TownBaseUI
	{
		[SerializeField]
		private ButtonUI mButtonUI;

		[SerializeField]
		private BoxCollider mBoxCollider;

		[SerializeField]
		private CircleCollider2D mCircleCollider;

		/// <summary>
		/// Starts with its own plane; SetPlane replaces it with whatever is passed, and several
		/// members return early when it is null.
		/// </summary>
		private          PlaneBase mBuilding       = new PlaneBase();
		private          bool      mIsGrayout;
		private          SpriteUI  mDragIcon;

		/// <summary>
		/// The event accessors store no handlers here; they go directly onto mButtonUI, so
		/// unsubscribing must go through the same event.
		/// </summary>
		public override event Action<bool> mPressed
		{
			add
			{
				mButtonUI.mPressed += value;
			}
			remove
			{
				mButtonUI.mPressed -= value;
			}
		}

		public override event Func<bool> mCanRelease
		{
			add
			{
				mButtonUI.mCanRelease += value;
			}
			remove
			{
				mButtonUI.mCanRelease -= value;
			}
		}

		public override event Action mReleased
		{
			add
			{
				mButtonUI.mReleased += value;
			}
			remove
			{
				mButtonUI.mReleased -= value;
			}
		}

		public override event Action mHold
		{
			add
			{
				mButtonUI.mHold += value;
			}
			remove
			{
				mButtonUI.mHold -= value;
			}
		}

		public event Action<GameObject, bool> mDragOver
		{
			add
			{
                mButtonUI.mDragOver += value;
			}
			remove
			{
                mButtonUI.mDragOver -= value;
			}
		}

		public event Action mDragStart
		{
			add
			{
                mButtonUI.mDragStart += value;
			}
			remove
			{
                mButtonUI.mDragStart -= value;
			}
		}

		public event Action mDragEnd
		{
			add
			{
                mButtonUI.mDragEnd += value;
			}
			remove
			{
                mButtonUI.mDragEnd -= value;
			}
		}

		public override float Width
		{
			get
			{
				return mButtonUI.Width;
			}
		}

		public override float Height
		{
			get
			{
				return mButtonUI.Height;
			}
		}

		public bool IsColliderEnabled
		{
			get
			{
				// True if either collider is assigned and enabled; false when neither is assigned.
				return (mBoxCollider != null && mBoxCollider.enabled) || (mCircleCollider != null && mCircleCollider.enabled);
			}
		}

		public bool IsGrayout
		{
			get
			{
				return mIsGrayout;
			}
		}

		public override bool IsPress
		{
			get
			{
				return mButtonUI.IsPress;
			}
		}

		public void StartMove(Vector3 startPos, Vector3 targetPos, float time, iTween.EaseType easeType, Action onEnded = null)
		{
			if (mBuilding == null)
			{
				return;
			}
			mBuilding.StartMove(startPos, targetPos, time, easeType, onEnded);
		}

		public void SetPlane(PlaneBase plane)
		{
			mBuilding = plane;
		}

		public void Split(int row, int column)
		{
			// The smaller value is always passed first, so Split(4, 2) and Split(2, 4) both call
			// mBuilding.Split(2, 4).
			if (row > column)
			{
				mBuilding.Split(column, row);
			}
			else
			{
				mBuilding.Split(row, column);
			}
		}

		public void SetSplitRenderQueue(int index, Vector3 globalPos)
		{
			mBuilding.SetSplitRenderQueue(index, globalPos);
		}

		public void SetSprite(UIAtlas atlas, string spriteName)
		{
			var sprite = atlas.GetSprite(spriteName);
			// An unknown sprite name leaves the size, colliders and plane sprite untouched.
			if (sprite == null)
			{
				return;
			}

			// Size is the sprite's pixel size times the scale, truncated to int, e.g. 200×150 at
			// scale 0.5 gives 100×75; the colliders are set afterwards so they use this new size.
			mButtonUI.Width  = (int)(sprite.width  * Common.Settings.TownBuildingSettings.Scale);
            mButtonUI.Height = (int)(sprite.height * Common.Settings.TownBuildingSettings.Scale);
			SetBoxColliderSettings(mButtonUI.Width, mButtonUI.Height);
            SetColliderRadius(Common.Settings.TownBuildingSettings.DefaultColliderScale, Common.Settings.TownBuildingSettings.DefaultColliderOfs);
			mBuilding.SetSprite(atlas, spriteName);
		}

		public void SetBoxColliderSettings(float width, float height)
		{
			if (mBoxCollider == null)
			{
				return;
			}

			mBoxCollider.size   = new Vector3(width, height, 0f);
			// The box is flat on z and its center is offset by -1 on z.
			mBoxCollider.center = new Vector3(0, 0, -1f);
		}

		public void SetColliderRadius(float scale, Vector2 ofs)
		{
			if (mCircleCollider == null)
			{
				return;
			}
			// Radius is the larger side times the scale, e.g. 100×75 at scale 0.6 gives 60.
			var max = Mathf.Max(mButtonUI.Width, mButtonUI.Height);
			mCircleCollider.radius = max * scale;
			mCircleCollider.offset = ofs;
		}

		public void SetSprite(uint buildingId, Action onChanged = null)
		{
			var spriteData = ClBuildingSpriteSettingsTable.Find(buildingId);
			// The offset is added rather than set, so each call shifts the building further; it
			// applies at once, while the sprite and onChanged follow only when the atlas load
			// completes.
			AddLocalPosition(spriteData.OfsXpos, spriteData.OfsYpos);
			AtlasManager.LoadToAtlasName(spriteData.AtlasName, uiAtlas =>
			{
				SetSprite(uiAtlas, spriteData.SpriteName);
				onChanged.Call();
			});
		}

		public override void BoxCollider(bool isEnable)
		{
			if (mBoxCollider != null)
			{
				mBoxCollider.enabled = isEnable;
			}
			if (mCircleCollider != null)
			{
				mCircleCollider.enabled = isEnable;
			}
		}

		public void SetColor(Color color)
		{
			mBuilding.SetColor(color);
		}

		public override void SetGrayout(bool isGrayout)
		{
			// Returns early when the state is unchanged, so repeated calls do not recolor.
			if (mIsGrayout == isGrayout)
			{
				return;
			}
			mIsGrayout = isGrayout;
			var color = mIsGrayout ? Common.Settings.TownBuildingSettings.Collapse_Color : Color.white;
			// Keeps the plane's current alpha so that graying out does not undo a fade.
			color.a = mBuilding.Alpha;
			SetColor(color);
		}

		public void SetWorldPositionY(float y)
		{
			mBuilding.SetWorldPositionY(y);
		}

		public override void SetAlpha(float alpha)
		{
			base.SetAlpha(alpha);
			// The base call sets the UI alpha; the plane is faded separately.
			SetPlaneAlpha(alpha);
		}

		public void AddDragIcon(SpriteUI dragIcon)
		{
			mDragIcon = dragIcon;
			mDragIcon.SafeSetParent(GameObject);
            // Puts the icon one unit lower on z than the button.
            mDragIcon.GlobalPositionZ = mButtonUI.GlobalPositionZ - 1f;
		}

		public override void DestroyGameObject()
		{
			// The plane has its own game object, so it is destroyed separately after this one.
			DestroyObject(GameObject);

			if (mBuilding == null)
			{
				return;
			}
			mBuilding.DestroyGameObject();
		}

		public override void SetActive(bool isActive)
		{
			base.SetActive(isActive);

			if (mBuilding == null)
			{
				return;
			}
			mBuilding.SetActive(isActive);
		}

		public override void AddLocalPosition(float xpos, float ypos)
		{
			base.AddLocalPosition(xpos, ypos);

			if (mBuilding == null)
			{
				return;
			}
			// Copies the position after the base has moved mUIBase, so the plane lands on the
			// updated spot.
			mBuilding.SetWorldPosition(mUIBase.GlobalPosition);
		}

		public override void AddLocalPositionZ(float z)
		{
			base.AddLocalPositionZ(z);

			mBuilding.SetWorldPosition(mUIBase.GlobalPosition);
		}

		public override void SetGlobalPosition(Vector3 pos)
		{
			base.SetGlobalPosition(pos);

			if (mBuilding == null)
			{
				return;
			}
			mBuilding.SetWorldPosition(mUIBase.GlobalPosition);
		}

		public override void SetGlobalPositionXY(Vector2 pos)
		{
			base.SetGlobalPositionXY(pos);

			if (mBuilding == null)
			{
				return;
			}
			mBuilding.SetWorldPosition(mUIBase.GlobalPosition);
		}

		public Vector3 GetGlobalPosition()
		{
			// Read from the plane's root, not from the UI.
			return mBuilding.Root.GetPosition();
		}

		public void SetPlaneScale(float x, float y)
		{
			mBuilding.SetPlaneScale(x, y);
		}

		public void SetPlaneAlpha(float alpha)
		{
			if (mBuilding == null)
			{
				return;
			}
			mBuilding.SetAlpha(alpha);
		}
	}
}
