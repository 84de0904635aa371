using UnityEngine;
using DG.Tweening;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 建設先を選ぶ間、建物に付けて点滅させるドラッグのアイコン
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class DragUI : CachableMonoBehaviour
	{
		[SerializeField, Label("ドラッグアイコン")]
		private SpriteUI mDragIcon;

		private Tween mTween;

		/// <summary>建設する建物にアイコンを付けて点滅を始める</summary>
		public void Init(BuildingBaseData buildingData, BuildingUI buildingUI)
		{
			buildingUI.AddDragIcon(mDragIcon);
			PlayBlink();
		}

		/// <summary>建設先が変わったら点滅を最初から</summary>
		public void OnDrag(AreaData areaData)
		{
			PlayBlink();
		}

		private void PlayBlink()
		{
			if (mTween != null)
			{
				mTween.Kill();
			}
			mDragIcon.Alpha = MyPageSettings.DragIcon_From;
			mTween = DOTween.To(value => mDragIcon.Alpha = value, MyPageSettings.DragIcon_From, MyPageSettings.DragIcon_To, MyPageSettings.DragIcon_Time)
				.SetLoops(-1, LoopType.Yoyo);
		}

		private void OnDestroy()
		{
			if (mTween != null)
			{
				mTween.Kill();
			}
		}
	}
}
