namespace Selsatia.Scenes.MemberDetail
{
	using Selsatia.Common;
	using Selsatia.Common.Users;
	using SydeRel;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;

	/// <summary>
	/// 装備トップダイアログ
	/// </summary>
	public sealed class EquipmentTopDialogUI : DialogBaseComponent
	{
		/// <summary>
		/// 装備プレート
		/// </summary>
		[SerializeField]
		private EquipmentWithTitleCardUI[] mEquipmentPlateUIList;

		/// <summary>
		/// 戻るボタン
		/// </summary>
		[SerializeField]
		private ButtonUI mBackButtonUI;

		/// <summary>
		/// 決定ボタン
		/// </summary>
		[SerializeField]
		private ButtonUI mDecideButtonUI;

		/// <summary>
		/// データ
		/// </summary>
		private EquipmentTopDialogUIData mData;

		/// <summary>
		/// 選択されたインデックス
		/// </summary>
		private readonly Selectable<int> mSelectedIndex = new Selectable<int>();

		/// <summary>
		/// 装備の種類リスト
		/// </summary>
		private readonly List<EQUIPMENT_TYPE> mEquipmentTypeList = new List<EQUIPMENT_TYPE>();

		/// <summary>
		/// 装備する処理
		/// </summary>
		private readonly WearEquipTask mWearEquipTask = new WearEquipTask();

		/// <summary>
		/// メンバー
		/// </summary>
		private MemberDataWithMst mMemberData;

		/// <summary>
		/// インスタンス
		/// </summary>
		private static EquipmentTopDialogUI mInstance;

		/// <summary>
		/// Awake
		/// </summary>
		protected override void DoAwake()
		{
			// Static handle used by the static Open; the most recently awakened instance wins.
			mInstance = this;

			this.mBackButtonUI.mReleased += () =>
			{
				this.Close();
			};

			this.mDecideButtonUI.mReleased += () =>
			{
				// The equipment list dialog opens only after this dialog has finished closing, so
				// the selected index and plate are captured inside the close callback.
				this.Close(() =>
				{
					var selectedIndex = this.mSelectedIndex.Value;
					var equipmentType = this.mEquipmentTypeList[selectedIndex];
					var equipmentPlateUI = this.mEquipmentPlateUIList[selectedIndex];

					// Only items nobody is wearing are offered, and selectedIndex2 indexes this
					// same array, so the list shown and this array must stay in step.
					var haveEquipList = MngEquipData.List.FindAllAtEquipmentType(equipmentType)
						.Where(c => c.IsNotEquipping)
						.ToArray();

					var data = new EquipmentDialogUIData(equipmentType, this.mMemberData, this.mMemberData.GetEquipData(equipmentType), haveEquipList, (int selectedIndex2, Action onCompleted) =>
					{
						var equipData = haveEquipList[selectedIndex2];

						// 装備する
						this.mWearEquipTask.Play(this.mMemberData, equipData, () =>
						{
							// The plate and the mDecided notice wait until the wear task finishes,
							// so they show the item only once it is worn.
							equipmentPlateUI.SetDisp(equipmentType, equipData);

							//  選択装備変更
							this.mData.mDecided.Call();

							onCompleted.Call();
						});
					});

					// The callback reopens this dialog without going through OpenImpl, so the
					// selected slot and the plates are kept.
					EquipmentDialogUI.Open(data, this.Open);
				});
			};

			this.mSelectedIndex.mChanged += this.OnChangeSelectedIndex;
		}

		/// <summary>
		/// 選択しているインデックスが変更されたとき
		/// </summary>
		/// <param name="selectedIndex">選択しているインデックス</param>
		private void OnChangeSelectedIndex(int selectedIndex)
		{
			this.mEquipmentPlateUIList.ForEach((val, index) =>
			{
				val.SetIsSelected(selectedIndex == index);
			});
		}

		/// <summary>
		/// ダイアログ開く
		/// </summary>
		/// <param name="data">データ</param>
		public static void Open(EquipmentTopDialogUIData data)
		{
			mInstance.OpenImpl(data);
		}

		/// <summary>
		/// ダイアログ開く実装
		/// </summary>
		/// <param name="data">データ</param>
		private void OpenImpl(EquipmentTopDialogUIData data)
		{
			this.Open();

			// Set silently here; the highlight is applied once at the end, after the plates are
			// filled.
			this.mSelectedIndex.SetValueWithoutCallback(0);

			this.mData = data;
			this.mMemberData = data.mMemberData;

			// Plate i shows equipment type i. A member with more types than plates would index
			// past the array; spare plates are hidden and lose their release handler.
			this.mEquipmentTypeList.Set(this.mMemberData.UseEquipmentList);
			this.mEquipmentPlateUIList.ForEach((val, index) =>
			{
				val.mReleased = null;
				val.gameObject.SetActive(index < this.mEquipmentTypeList.Count);
			});
			this.mEquipmentTypeList.ForEach((val, index) =>
			{
				var equipmentPlateUI = this.mEquipmentPlateUIList[index];
				// Assigned rather than added, so reopening does not stack release handlers.
				equipmentPlateUI.mReleased = () =>
				{
					this.mSelectedIndex.SetValueIfNotEqual(index);
				};
				equipmentPlateUI.SetDisp(val, this.mMemberData.GetEquipData(val));
			});
			this.OnChangeSelectedIndex(this.mSelectedIndex.Value);
		}
	}
}
