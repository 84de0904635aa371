/*
 * Keeps three cameras (building, building front, character) moving and zooming together, and
 * converts between screen positions and camera offsets. Moves and zooms capture a base value,
 * store a target, then run an iTween progress from 0 to 1 that OnUpdatePos or OnUpdateScale lerps
 * between the two. The character camera's position is always multiplied by
 * MyPageScene.UIRootScaleOfs(), while the other two share the raw value. mMove and mScaling fire
 * on every update step. Clamp works out a corrected position and applies it through SetMove, and
 * PlayShake tweens a vertical offset with DOTween.
 */
using Selsatia.Common;
using DG.Tweening;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// タウンシーン用カメラの仕様です。
	/// メインカメラとは異なり、原点基準で移動する仕様があります。
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class TownCamera : CachableMonoBehaviour
	{
		[SerializeField]
		private Camera mBuildingCamera = null;

		[SerializeField]
		private Camera mBuildingFrontCamera = null;

		[SerializeField]
		private Camera mCharacterCamera = null;

		/// <summary>
		/// Position captured when a move starts; OnUpdatePos lerps from here toward mTargetPos.
		/// </summary>
		private Vector2 mBasePos;

		/// <summary>
		/// Stored negated: StartMove or SetMove with (100, 50) ends with the cameras at (-100,
		/// -50).
		/// </summary>
		private Vector2 mTargetPos;

		private float mBaseScale;

		private float mTargetScale;

		private float mBuildingCameraDefaultPosY;

		private float mBuildingFrontCameraDefaultPosY;

		private float mCharacterCameraDefaultPosY;
		
		/// <summary>
		/// Floor for the orthographic size, so the size never reaches zero or below and the 1 /
		/// Scale sent through mScaling stays finite.
		/// </summary>
		private readonly float MIN_SCALE = 0.01f;

		public event Action<Vector2> mMove = (Vector2 a) => { };

		public event Action<float> mScaling = (float a) => { };

		public Vector2 NowCameraPos
		{
			// Falls back to the origin when no building camera is assigned.
			get { return mBuildingCamera == null ? Vector3.zero : mBuildingCamera.GetLocalPosition(); }
		}

		public float Scale
		{
			get { return mBuildingCamera == null ? 1 : mBuildingCamera.orthographicSize; }
		}

		public void PlayShake(Action onCompleted = null)
		{
			// Rest heights are captured here. The setter adds the tweened offset to them, and
			// OnComplete calls setter(0) to put every camera back at exactly these heights.
			mBuildingCameraDefaultPosY = mBuildingCamera.GetLocalPositionY();
			mBuildingFrontCameraDefaultPosY = mBuildingFrontCamera.GetLocalPositionY();
			mCharacterCameraDefaultPosY = mCharacterCamera.GetLocalPositionY();
			int from = 0;

			float distance = Common.Settings.CommonSettings.BuildingCameraAnimDistance;
			float duration = Common.Settings.CommonSettings.BuildingCameraAnimDuration;
			AnimationCurve curve = Common.Settings.CommonSettings.BuildingCameraAnimCurve;

			Action<float> setter = delegate (float value)
			{
				mBuildingCamera.SetLocalPositionY(mBuildingCameraDefaultPosY + value);
				mBuildingFrontCamera.SetLocalPositionY(mBuildingFrontCameraDefaultPosY + value);
				// The character camera's offset is scaled the same way OnUpdatePos scales its
				// position.
				mCharacterCamera.SetLocalPositionY(mCharacterCameraDefaultPosY + value * MyPageScene.UIRootScaleOfs());
			};

			DG.Tweening.DOTween.To
			(
				(value) =>
				{
					setter(value);
				},
				from,
				distance,
				duration
			)
			.SetEase(curve)
			.OnComplete
			(
				() =>
				{
					setter(from);
					onCompleted.Call();
				}
			);
		}

		public void StartMove(Vector2 targetPos, Action onEnded = null)
		{
			StartMove(targetPos, 1.0f, onEnded);
		}

		public void StartMove(Vector2 targetPos, float time, Action onEnded = null)
		{
			StartMove(targetPos, time, iTween.EaseType.linear, onEnded);
		}

		public void StartMove(Vector2 targetPos, float time, iTween.EaseType easeType, Action onEnded = null)
		{
			if (mBuildingCamera.transform == null)
			{
				return;
			}

			mBasePos = mBuildingCamera.GetLocalPosition();
			mTargetPos.x = -targetPos.x;
			mTargetPos.y = -targetPos.y;

			// Position tweens use index 0 and scale tweens use index 1.
			gameObject.iTweenValueToWithIndex(0, 0f, 1f, time, easeType, OnUpdatePos, onEnded);
		}

		public void SetMove(Vector2 targetPos)
		{
			mBasePos = mBuildingCamera.GetLocalPosition();
			mTargetPos.x = -targetPos.x;
			mTargetPos.y = -targetPos.y;
			// Jumps straight to progress 1, so mMove fires once with the final position.
			OnUpdatePos(1.0f);
		}

		/// <summary>
		/// Places the cameras at targetPos as given, without negating it and without raising mMove.
		/// </summary>
		public void SetTarget(Vector2 targetPos)
		{
			float x = targetPos.x;
			float y = targetPos.y;

			mBuildingCamera.SetLocalPosition(x, y);
			mBuildingFrontCamera.SetLocalPosition(x, y);

			x *= MyPageScene.UIRootScaleOfs();
			y *= MyPageScene.UIRootScaleOfs();
			mCharacterCamera.SetLocalPosition(x, y);
		}

		public void StartScaling(float targetScale, Action onEnded = null)
		{
			StartScaling(targetScale, 1.0f, onEnded);
		}

		public void SetScaling(float targetScale)
		{
			mBaseScale = mBuildingCamera.orthographicSize;
			// The value is used directly as the orthographic size. StartScaling instead mirrors
			// its argument around 1.
			mTargetScale = Math.Max(MIN_SCALE, targetScale);

			OnUpdateScale(1.0f);
		}

		public void StartScaling(float targetScale, float time, Action onEnded = null)
		{
			StartScaling(targetScale, time, iTween.EaseType.linear, onEnded);
		}

		public void StartScaling(float targetScale, float time, iTween.EaseType easeType, Action onEnded = null)
		{
			mBaseScale = mBuildingCamera.orthographicSize;
			// Mirrors the target around 1. For example, targetScale 1.25 gives size 0.75 and 0.5
			// gives size 1.5, while 2.0 gives 0, which is clamped to 0.01.
			mTargetScale = Math.Max(MIN_SCALE, 1.0f + (1.0f - targetScale));

			gameObject.iTweenValueToWithIndex(1, 0f, 1f, time, easeType, OnUpdateScale, onEnded);
		}

		private void OnUpdatePos(float value)
		{
			float x = Mathf.Lerp(mBasePos.x, mTargetPos.x, value);
			float y = Mathf.Lerp(mBasePos.y, mTargetPos.y, value);

			mBuildingCamera.SetLocalPosition(x, y);
			mBuildingFrontCamera.SetLocalPosition(x, y);

			mMove.Call(new Vector2(x, y));

			x *= MyPageScene.UIRootScaleOfs();
			y *= MyPageScene.UIRootScaleOfs();
			mCharacterCamera.SetLocalPosition(x, y);
		}

		private void OnUpdateScale(float value)
		{
			float scale = Mathf.Lerp(mBaseScale, mTargetScale, value);
			mBuildingCamera.orthographicSize = scale;
			mBuildingFrontCamera.orthographicSize = scale;
			mCharacterCamera.orthographicSize = scale;
			// Listeners receive the zoom factor, the inverse of the size. For example, size 0.75
			// reports about 1.33.
			mScaling.Call(1.0f / Scale);
		}

		private Vector2 GetOffsetPos()
		{
			return mBuildingCamera.GetLocalPosition();
		}

		public Vector2 GetOffsetPos(Vector2 pos)
		{
			return pos - GetOffsetPos();
		}

		public Vector2 GetOffsetPosWithScale(Vector2 pos)
		{
			// Example: camera at (-100, 0) with size 0.5, so pos (10, 0) becomes (10 + 100) * 2 =
			// (220, 0).
			Vector2 cameraPos = -NowCameraPos;
			float invScale = 1.0f / Scale;
			return (pos + cameraPos) * invScale;
		}

		public void Clamp(Vector2 leftTop, Vector2 rightBottom, Vector2 ofs = new Vector2())
		{
			Vector2 cameraPos = -NowCameraPos;
			// Always equals Scale.
			float viewScale = 1.0f + (Scale - 1.0f);
			//画角を割り出す
			Vector2 viewSize = new Vector2(1024 + Mathf.Abs(leftTop.x) + Mathf.Abs(rightBottom.x), 576 + Mathf.Abs(leftTop.y) + Mathf.Abs(rightBottom.y));
			// Half-extents of the allowed area: 1024x576 widened by the absolute left-top and
			// right-bottom margins.
			viewSize *= 0.5f;

			//センターを出す
			Vector2 leftTopD = new Vector2(Math.Abs(leftTop.x), Math.Abs(leftTop.y));
			Vector2 rightBottomD = new Vector2(Math.Abs(rightBottom.x), Math.Abs(rightBottom.y));
			// Centre shift on the axis from the margin difference. Example: leftTop.x = -200 and
			// rightBottom.x = 100 give -(200 - 100) = -100.
			float centerX = leftTopD.x > rightBottomD.x ? -(leftTopD.x - rightBottomD.x) : rightBottomD.x - leftTopD.x;
			float centerY = leftTopD.y > rightBottomD.y ? -(leftTopD.y - rightBottomD.y) : rightBottomD.y - leftTopD.y;

			centerX += ofs.x;
			centerY += ofs.y;

			//固定位置をずらす
			Vector2 newPos = cameraPos;

			//左
			float viewLeftX = cameraPos.x - (1024 * 0.5f * viewScale);
			float leftX = centerX - viewSize.x;
			// When the area's left edge reaches or passes the view's left edge, x is pushed right
			// by the gap. The three checks below do the same for the other edges.
			if (leftX >= viewLeftX)
			{
				float abs = Mathf.Abs(leftX - viewLeftX);
				newPos.x += abs;
			}

			//右
			float viewRightX = cameraPos.x + (1024 * 0.5f * viewScale);
			float rightX = centerX + viewSize.x;
			if (viewRightX >= rightX)
			{
				float abs = -Mathf.Abs(viewRightX - rightX);
				newPos.x += abs;
			}

			//上
			float viewUpY = cameraPos.y - (576 * 0.5f * viewScale);
			float upY = centerY - viewSize.y;
			if (upY >= viewUpY)
			{
				float abs = Mathf.Abs(upY - viewUpY);
				newPos.y += abs;
			}

			//下
			float viewDownY = cameraPos.y + (576 * 0.5f * viewScale);
			float downY = centerY + viewSize.y;
			if (viewDownY >= downY)
			{
				float abs = -Mathf.Abs(viewDownY - downY);
				newPos.y += abs;
			}

			// newPos is in the same negated space as cameraPos, so SetMove negates it back into a
			// camera position. It is only called when a shift was needed.
			if (newPos.x != cameraPos.x || newPos.y != cameraPos.y)
			{
				SetMove(newPos);
			}
		}
	}
}
