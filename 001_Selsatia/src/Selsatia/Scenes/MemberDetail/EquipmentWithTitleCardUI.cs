namespace Selsatia.Scenes.MemberDetail
{
	using Selsatia.Common;
	using SydeRel;
	using System;
	using UnityEngine;

	/// <summary>
	/// 装備（タイトル付きカードUI）
	/// </summary>
	public sealed class EquipmentWithTitleCardUI : CachableMonoBehaviour
	{
		/// <summary>
		/// 種類ラベルUI
		/// </summary>
		[SerializeField]
		private LabelUI mTypeLabelUI;

		/// <summary>
		/// プレートUI
		/// </summary>
		[SerializeField]
		private EquipmentPlateUI mPlateUI;

		/// <summary>
		/// 選択されたフレーム
		/// </summary>
		[SerializeField]
		private UIBase mSelectedFrame;

		/// <summary>
		/// 解放可能かどうか
		/// </summary>
		public Func<bool> mCanRelease { private get; set; }

		/// <summary>
		/// 解放されたとき
		/// </summary>
		public Action mReleased { private get; set; }

		/// <summary>
		/// Awake
		/// </summary>
		private void Awake()
		{
			// By default a release is always allowed; the owner may assign a stricter check.
			mCanRelease = () => true;

			// The inner plate asks this card whether a release is allowed, so the card's check
			// applies to the plate.
			this.mPlateUI.mCanRelease += () => this.mCanRelease.All();
			this.mPlateUI.mReleased += () =>
			{
				// Forwards to whichever handler the owner assigned last, which the top dialog
				// replaces on every open.
				this.mReleased.Call();
			};

			// Cards start unselected; only SetIsSelected turns the frame on.
			this.mSelectedFrame.SetActive(false);
		}

		/// <summary>
		/// 表示の設定
		/// </summary>
		/// <param name="equipmentType">装備の種類</param>
		/// <param name="data">データ</param>
		public void SetDisp(EQUIPMENT_TYPE equipmentType, EquipDataWithMst data)
		{
			this.mTypeLabelUI.SetText(equipmentType.ToName());
			this.mPlateUI.SetDisp(data);
		}

		/// <summary>
		/// コライダーが有効無効かどうか
		/// </summary>
		/// <param name="enabled">true:有効/false:無効</param>
		public void SetColliderEnabled(bool enabled)
		{
			this.mPlateUI.SetColliderEnabled(enabled);
		}

		/// <summary>
		/// 選択されているかどうか
		/// </summary>
		/// <param name="isSelected">true:選択されている/false:選択されていない</param>
		public void SetIsSelected(bool isSelected)
		{
			this.mSelectedFrame.SetActive(isSelected);
		}
	}
}
