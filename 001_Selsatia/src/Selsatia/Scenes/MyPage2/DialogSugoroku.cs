/*
 * Drives a dialog with three screens: a top screen with the member, item slots and map info, a
 * member selection list and an item selection list, where both lists share one scroll root. The
 * current screen is never stored; IsTop, IsMemberSelect and IsItemSelect work it out from which
 * child components are active, and the button handlers check them before raising their events.
 * Callers run Init once, then Open, and switch screens with ShowTop, ShowMemberList and
 * ShowItemList; confirm and cancel go back to the top screen on their own. Many events are not
 * stored here but forward their subscribers to the child components' own events.
 */
namespace Selsatia.Scenes.MyPage2
{

	using Selsatia.Common;
	using Selsatia.Common.Users;
	using Selsatia.Data;
	using Selsatia.Scenes.MyPage2.SugorokuDialog;
	using SydeRel;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;


	/// <summary>
	/// 育成キャラ選択ダイアログ.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class DialogSugoroku : DialogBaseComponent, ITutorialUI
	{
		// すごろく開始ボタンをクリック.
		public event Action mReleasedSugorokuStart = () => { };

		// すごろく開始ボタンをクリック(二度押し防止).
		public event Action mReleasedSugorokuStartOnce = () => { };

		// メンバー変更ボタンクリック.
		public event Action mReleasedMemberChangeButton
		{
			// The add and remove accessors attach the subscriber straight to the child component's
			// event, so the serialized reference must be assigned before anyone subscribes, and no
			// copy of the handler list is held here.
			add { this.mMemberUI.mReleasedChangeButton += value; }
			remove { this.mMemberUI.mReleasedChangeButton -= value; }
		}
		// おまかせボタンクリック.
		public event Action mReleasedRecommendMemberButton
		{
			add { this.mMemberUI.mReleasedRecommendButton += value; }
			remove { this.mMemberUI.mReleasedRecommendButton -= value; }
		}
		// アイテム変更ボタンクリック.
		public event Action mReleasedItemChangeButton
		{
			add { this.mItemInfoUI.mReleasedChangeButton += value; }
			remove { this.mItemInfoUI.mReleasedChangeButton -= value; }
		}
		// メンバー決定ボタンクリック.
		public event Action mReleasedApplyMember = () => { };

		// メンバー選択画面のリストアイテム生成時に呼ばれる.
		public event Action<int, MemberScrollItem> mCreatedMemberScrollItem
		{
			add { this.mScrollRoot.mCreatedMemberScrollItem += value; }
			remove { this.mScrollRoot.mCreatedMemberScrollItem -= value; }
		}
		// メンバー選択画面のリストアイテムを長押し.
		public event Action<int> mHoldMemberScrollItem
		{
			add { this.mScrollRoot.mHoldMemberScrollItem += value; }
			remove { this.mScrollRoot.mHoldMemberScrollItem -= value; }
		}
		// メンバー選択画面のリストアイテムクリック.
		public event Action<int> mReleasedMemberScrollItem
		{
			add { this.mScrollRoot.mReleasedMemberScrollItem += value; }
			remove { this.mScrollRoot.mReleasedMemberScrollItem -= value; }
		}


		// アイテム決定ボタンクリック.
		public event Action mReleasedApplyItem = () => { };

		//　アイテム選択画面のリストアイテム生成時に呼ばれる.
		public event Action<int, ItemScrollItem> mCreatedItemScrollItem
		{
			add { this.mScrollRoot.mCreatedItemScrollItem += value; }
			remove { this.mScrollRoot.mCreatedItemScrollItem -= value; }
		}
		// アイテム選択画面のリストアイテムクリック.
		public event Action<int> mReleasedItemScrollItem
		{
			add { this.mScrollRoot.mReleasedItemScrollItem += value; }
			remove { this.mScrollRoot.mReleasedItemScrollItem -= value; }
		}
		// アイテム選択画面のリストアイテム選択で出すチェックマークボタンをクリック.
		public event Action<int> mReleasedCheckMarkScrollItem
		{
			add { this.mScrollRoot.mReleasedCheckMarkScrollItem += value; }
			remove { this.mScrollRoot.mReleasedCheckMarkScrollItem -= value; }
		}
		// 選択中のアイテムアイコンのクリック(解除).
		public event Action<int> mReleasedSelectedItemIcon
		{
			add { this.mItemInfoUI.mReleasedItemIconButton += value; }
			remove { this.mItemInfoUI.mReleasedItemIconButton -= value; }
		}



		// ダイアログを閉じるボタンをクリック.
		public event Action mReleasedClose = () => { };
		// メンバー選択画面でキャンセルをクリック.
		public event Action mReleasedCancelMember = () => { };
		// アイテム選択画面でキャンセルをクリック.
		public event Action mReleasedCancelItem = () => { };
		// ミニマップボタンをクリック
		public event Action mReleasedMiniMapButton
		{
			add { this.mMiniMapButton.mReleased += value; }
			remove { this.mMiniMapButton.mReleased -= value; }
		}


		// ヘッダーUI.
		[SerializeField]
		private HeaderUI mHeaderUI;

		// メンバー情報UI.
		[SerializeField]
		private MemberInfoUI mMemberUI;

		// アイテム情報UI.
		[SerializeField]
		private ItemInfoUI mItemInfoUI;

		// マップ情報UI.
		[SerializeField]
		private SugorokuMapInfoUI mMapInfoUI;

		// スクロールRoot.
		[SerializeField]
		private ScrollRoot mScrollRoot;

		// 生成用プレハブを持つRoot.
		[SerializeField]
		private GameObject mPrefabRoot;

		// アイテム選択の決定ボタン.
		[SerializeField]
		private LabelButtonUI mConfirmItem;

		// メンバー選択の決定ボタン.
		[SerializeField]
		private LabelButtonUI mConfirmMember;

		// すごろくスタートボタン.
		[SerializeField]
		private LabelButtonUI mStartButton;
		// キャンセルボタン.
		[SerializeField]
		private LabelButtonUI mCloseButton;

		// ミニマップボタン
		[SerializeField]
		private ButtonUI mMiniMapButton;

		// セルフィの信頼度を表示する.
		private bool mDispReliabilityPt;

		// Top画面かどうか.
		public bool IsTop
		{
			// The top screen is simply any state in which the scroll root is not active; the other
			// two screens are told apart only by which info UI is also active.
			get { return !this.mScrollRoot.isActiveAndEnabled; }
		}

		// アイテム選択画面かどうか.
		public bool IsItemSelect
		{
			get { return this.mItemInfoUI.isActiveAndEnabled && this.mScrollRoot.isActiveAndEnabled; }
		}

		// メンバー選択画面かどうか.
		public bool IsMemberSelect
		{
			get { return this.mMemberUI.isActiveAndEnabled && this.mScrollRoot.isActiveAndEnabled; }
		}


		public void SetLayerRecursively(int layer)
		{
			this.mStartButton.SetLayerRecursively(layer);
		}

		public void RevertLayerRecursively()
		{
			this.mStartButton.RevertLayerRecursively();
		}

		protected override void DoAwake()
		{
			// The start button gets two handlers: this one forwards the once-only release with no
			// screen check, while the one below forwards ordinary releases only on the top screen.
			this.mStartButton.mReleasedOnce += () =>
			{
				this.mReleasedSugorokuStartOnce.Call();
			};

			this.mStartButton.mReleased += this.OnReleasedStartButton;

			this.mConfirmItem.mReleased += this.OnReleaseConfirmItem;
			this.mConfirmMember.mReleased += this.OnReleaseConfirmMember;
			this.mCloseButton.mReleased += this.OnReleasedCancelButton;

			// Lets the selected item icons be released only while the item selection screen is
			// showing.
			this.mItemInfoUI.mCanReleaseItemIconButton += () => this.IsItemSelect;

			// The prefab root holds templates for spawning, so it is hidden as soon as the
			// component wakes.
			this.mPrefabRoot.SetActive(false);
		}

		/// <summary>
		/// Applies the member choice only from the member screen, raises the apply event first and
		/// then returns to the top screen, so subscribers still see the list state when they handle
		/// it.
		/// </summary>
		void OnReleaseConfirmMember()
		{
			if (this.IsMemberSelect)
			{
				this.mReleasedApplyMember.Call();
				this.ShowTop();
			}
		}

		void OnReleaseConfirmItem()
		{
			if (this.IsItemSelect)
			{
				this.mReleasedApplyItem.Call();
				this.ShowTop();
			}
		}

		void OnReleasedStartButton()
		{
			if (this.IsTop)
			{
				this.mReleasedSugorokuStart.Call();
			}
		}

		/// <summary>
		/// Cancel means close on the top screen and back on a list screen. ShowMemberList does not
		/// call SetActive(false) on the item info UI, so the member check has to come before the
		/// item check for cancel to take the member path.
		/// </summary>
		void OnReleasedCancelButton()
		{
			if (this.IsTop)
			{
				this.mReleasedClose.Call();
				this.Close();
			}
			else if (this.IsMemberSelect)
			{
				this.mReleasedCancelMember.Call();
				this.ShowTop();
			}
			else if (this.IsItemSelect)
			{
				this.mReleasedCancelItem.Call();
				this.ShowTop();
			}
		}

		/// <summary>
		/// CreateUI subscribes a handler to every item icon, so calling Init more than once would
		/// add duplicate handlers; onEnded goes straight to the scroll root.
		/// </summary>
		public void Init(Action onEnded = null)
		{
			this.mItemInfoUI.CreateUI();
			this.mScrollRoot.Init(onEnded);
		}

		// ダイアログを開く.
		public void Open(MemberDataWithMst memberData, TownCharacterBaseData townCharaData, IEnumerable<TownCharacterBaseData> otherTownCharaDatas)
		{
			this.Open();
			// The flag is set before UpdateNurtureMemberUI below because that method reads it; a
			// null town character gives false.
			this.mDispReliabilityPt = townCharaData != null && TOWN_CHARA_EFFECT_TYPE.SELFI_RECOMMEND == townCharaData.CharaEffectType;

			ShowTop();
			// Null items hide every item slot, and ItemInfoUI.UpdateUI returns before it reads the
			// null member.
			this.mItemInfoUI.UpdateUI(null, null);

			// 育成メンバー情報の更新.
			this.UpdateNurtureMemberUI(memberData);

			// マップ情報の更新.
			this.UpdateMapInfoUI(townCharaData, otherTownCharaDatas);
		}

		/// <summary>
		///TOP画面を表示する.
		/// </summary>
		public void ShowTop()
		{
			// Restores every part that the two list screens hide or relabel, so it can be called
			// from either list screen or from Open.
			this.mMemberUI.SetActive(true);
			this.mItemInfoUI.SetActive(true);
			this.mMapInfoUI.SetActive(true);

			this.mScrollRoot.SetActive(false);

			this.mHeaderUI.UpdateUI(SYSTEM_TEXT_ID.MyPage_DialogSugoroku_Title.ToText());

			this.mStartButton.SetText(SYSTEM_TEXT_ID.MyPage_DialogSugoroku_StartButton.ToText());
			this.mCloseButton.SetText(SYSTEM_TEXT_ID.MyPage_DialogSugoroku_CloseButton.ToText());

			this.mStartButton.SetActiveIfNotNull(true);
			this.mConfirmItem.SetActiveIfNotNull(false);
			this.mConfirmMember.SetActiveIfNotNull(false);

			this.mMemberUI.ChangeActiveChangeButton(true);
			this.mMemberUI.SetTextChangeButton(SYSTEM_TEXT_ID.MyPage_DialogSugoroku_ChangeMemberButton.ToText());
			this.mMemberUI.ChangeActiveRecommendButton(false);

			this.mItemInfoUI.ChangeActiveChangeButton(true);
			this.mItemInfoUI.SetTextChangeButton(SYSTEM_TEXT_ID.MyPage_DialogSugoroku_ItemSelectButton.ToText());
			this.mItemInfoUI.SetActiveMini(true);
		}

		/// <summary>
		///メンバー選択画面を表示する.
		/// </summary>
		public void ShowMemberList(List<MemberDataWithMst> memberDataList)
		{
			// Disable hides only the item frames, not the item info component, so the selected
			// items are hidden while the member list is showing.
			this.mItemInfoUI.Disable();
			this.mMapInfoUI.SetActive(false);

			this.mScrollRoot.SetActive(true);
			this.mScrollRoot.CreateMemberUIList(memberDataList);

			// Both list screens relabel the close button as cancel; ShowTop sets it back to the
			// close text.
			this.mConfirmMember.SetText(SYSTEM_TEXT_ID.MyPage_DialogSugoroku_ApplyButton.ToText());
			this.mCloseButton.SetText(SYSTEM_TEXT_ID.MyPage_DialogSugoroku_CancelButton.ToText());

			this.mStartButton.SetActiveIfNotNull(false);
			this.mConfirmItem.SetActiveIfNotNull(false);
			this.mConfirmMember.SetActiveIfNotNull(true);

			this.mMemberUI.ChangeActiveChangeButton(false);
			this.mMemberUI.ChangeActiveRecommendButton(true);

			this.mItemInfoUI.ChangeActiveChangeButton(false);
		}

		/// <summary>
		///アイテム選択画面を表示する.
		/// </summary>
		public void ShowItemList(List<ItemDataWithMst> itemDataList)
		{
			this.mMemberUI.SetActive(false);
			this.mMapInfoUI.SetActive(false);
			this.mScrollRoot.SetActive(true);
			this.mScrollRoot.CreateItemUIList(itemDataList);

			this.mConfirmItem.SetText(SYSTEM_TEXT_ID.MyPage_DialogSugoroku_ApplyButton.ToText());
			this.mCloseButton.SetText(SYSTEM_TEXT_ID.MyPage_DialogSugoroku_CancelButton.ToText());

			this.mStartButton.SetActiveIfNotNull(false);
			this.mConfirmItem.SetActiveIfNotNull(true);
			this.mConfirmMember.SetActiveIfNotNull(false);

			this.mItemInfoUI.ChangeActiveChangeButton(false);
			// Turning the mini view off shows the full frame and description, and the description
			// starts from the label's default text.
			this.mItemInfoUI.SetActiveMini(false);

			this.mItemInfoUI.SetDescription(this.mItemInfoUI.DefaultDescription);
		}

		/// <summary>
		/// マップ情報UIを更新する.
		/// </summary>
		void UpdateMapInfoUI(TownCharacterBaseData townCharaData, IEnumerable<TownCharacterBaseData> otherTownCharaDatas)
		{
			// The dialog's own character comes first and is left out when it is null or its effect
			// type is one the dialog should not show. For example, no own character and two others
			// give a list of two, while a shown own character and null others give a list of one.
			IEnumerable<TownCharacterBaseData> ownCharaDataList = townCharaData == null || townCharaData.CharaEffectType.IsNotViewSugorokuDialog() ? Enumerable.Empty<TownCharacterBaseData>() : townCharaData.ToSequence();
			var otherCharaDataList = otherTownCharaDatas != null ? otherTownCharaDatas : Enumerable.Empty<TownCharacterBaseData>();
			var datas = ownCharaDataList.Concat(otherCharaDataList).ToList();

			this.mMapInfoUI.UpdateUI(datas);
		}

		/// <summary>
		/// 育成メンバー情報UIを更新する.
		/// </summary>
		/// <param name="memberData"> キャラクター所持データ.</param>
		public void UpdateNurtureMemberUI(MemberDataWithMst memberData)
		{
			// Uses the reliability flag from the last Open call, so calling this before any Open
			// passes false.
			this.mMemberUI.UpdateUI(memberData, this.mDispReliabilityPt);
		}

		/// <summary>
		/// アイテムUIを更新する.
		/// </summary>
		/// <param name="memberData">メンバーデータ.</param>
		/// <param name="itemDatas">アイテムデータ.</param>
		public void UpdateItemUI(MemberDataWithMst memberData, ItemDataWithMst[] itemDatas)
		{
			this.mItemInfoUI.UpdateUI(memberData, itemDatas);
		}

		/// <summary>
		/// アイテムの説明Descriptionを更新する.
		/// </summary>
		public void UpdateItemDescription(string format, params object[] args)
		{
			// The text is built from format and args with FormatWith and then replaces the item
			// description.
			this.mItemInfoUI.SetDescription(format.FormatWith(args));
		}

		/// <summary>
		/// アイテムのDescriptionをデフォルトに戻す.
		/// </summary>
		public void DefaultItemDescription()
		{
			this.mItemInfoUI.SetDescription(this.mItemInfoUI.DefaultDescription);
		}

		/// <summary>
		/// Select時にActiveにする枠を切り替える.
		/// </summary>
		/// <param name="index">要素.</param>
		/// <param name="isActive">表示状態.</param>
		/// <param name="isMember">メンバー選択かどうか.</param>
		public void ChangeActiveSelectFrame(int index, bool isActive, bool isMember)
		{
			// The index is the list item index that the scroll item events report; isMember
			// chooses between the member list and the item list.
			this.mScrollRoot.ChangeActiveSelectFrame(index, isActive, isMember);
		}

		/// <summary>
		/// Select時に出すチェックマークを切り替える.
		/// </summary>
		public void ChangeActiveCheckMark(int index, bool isActive)
		{
			this.mScrollRoot.ChangeActiveCheckMark(index, isActive);
		}

		/// <summary>
		/// アイテムの所持数を変更する.
		/// </summary>
		public void ChangeCountItemStack(int index, uint count)
		{
			this.mScrollRoot.ChangeCountItemStack(index, count);
		}
	}
}
