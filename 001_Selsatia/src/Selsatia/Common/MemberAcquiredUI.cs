/*
 * Shows the new-member reveal panel through a single scene instance that the static methods reach
 * via mInstance. Because of that, Awake must run before any other call, and Init must run before
 * the first Open. Every Open path fills the images and plates, picks a label from the rarity and
 * plays it on the background. The background's fade-end then reveals the images and plays the same
 * label on the text. Close ends both animations, waits for both, hides the panel and fires the
 * one-shot closed callbacks.
 */
namespace Selsatia.Common
{
	using SydeRel;
	using LordaNia;
	using System;
	using UnityEngine;

	/// <summary>
	/// 新メンバー獲得UI
	/// </summary>
	public sealed class MemberAcquiredUI : CachableMonoBehaviour
	{
		/// <summary>
		/// メンバー画像UIリスト
		/// </summary>
		[SerializeField]
		private NewMemberImageUI[] mMemberImageUIList;

		/// <summary>
		/// 閉じるボタンUIリスト
		/// </summary>
		[SerializeField]
		private ButtonUI[] mCloseButtonUIList;

		/// <summary>
		/// 名簿に移動ボタンUI
		/// </summary>
		[SerializeField]
		private ButtonUI mWarehouseButtonUI;

		/// <summary>
		/// 並び順設定へ移動ボタンUI
		/// </summary>
		[SerializeField]
		private ButtonUI mOrderSettingsButtonUI;

		/// <summary>
		/// 背景LWFのUI
		/// </summary>
		[SerializeField]
		private MemberAcquiredBG_add mBackgroundLwfUI;

		/// <summary>
		/// テキストLWFのUI
		/// </summary>
		[SerializeField]
		private MemberAcquiredText mTextLwfUI;

		/// <summary>
		/// メンバー画像ボタンUIリスト
		/// </summary>
		[SerializeField]
		private ButtonUI[] mMemberImageButtonUIList;

		/// <summary>
		/// メンバープレートUIリスト
		/// </summary>
		[SerializeField]
		private MemberPlateUI[] mPlateUIList;

		/// <summary>
		/// TAPのUIベース
		/// </summary>
		[SerializeField]
		private UIBase mTapBaseUI;

		/// <summary>
		/// ボタンのUIベース
		/// </summary>
		[SerializeField]
		private UIBase mButtonBaseUI;

		/// <summary>
		/// インスタンス
		/// </summary>
		private static MemberAcquiredUI mInstance;

		/// <summary>
		/// 再生ラベル名
		/// </summary>
		private static string mPlayLabelName;

		/// <summary>
		/// メンバーUIを保持する
		/// </summary>
		private event Action mHoldMemberUI = () => { };

		/// <summary>
		/// 閉じられたときのイベント
		/// </summary>
		private event Action mClosedOnce = () => { };

		/// <summary>
		/// 閉じるボタンからここに入ったときのイベント
		/// </summary>
		private event Action mClosedFromReleasedCloseButtonOnce = () => { };

		/// <summary>
		/// Awake
		/// </summary>
		private void Awake()
		{
			mInstance = this;

			// Every close button closes with isReleasedClossButton true, which also fires the
			// callbacks registered by OpenEvolution.
			this.mCloseButtonUIList.ForEach(c =>
			{
				c.mReleased += () =>
				{
					Close(true);
				};
			});

			this.mWarehouseButtonUI.mReleased += () =>
			{
				LoadingManager.StartFadeOutTransition(SceneName.Warehouse);
			};

			// This is a second handler on the same button, and handlers run in subscription order.
			// So the scene fade-out starts first, and then the panel closes with false, which
			// skips the close-button-only callbacks.
			this.mWarehouseButtonUI.mReleased += () =>
			{
				Close(false);
			};

			this.mOrderSettingsButtonUI.mReleased += () =>
			{
				LoadingManager.StartFadeOutTransition(SceneName.OrderSetting);
			};

			this.mOrderSettingsButtonUI.mReleased += () =>
			{
				Close(false);
			};

			// Holding any member image calls whatever mHoldMemberUI holds at that moment; each
			// Open replaces it so the detail opened is for the member last shown.
			this.mMemberImageButtonUIList.ForEach(c =>
			{
				c.mHold += () =>
				{
					this.mHoldMemberUI.Call();
				};
			});

			// The panel starts hidden, so Close returns early until an Open activates it.
			this.SetActive(false);
		}

		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="onCompleted">処理完了時</param>
		public static void Init(Action onCompleted)
		{
			// Both loads run as tasks of one MultiTask, and the Play callback runs only after both
			// have ended.
			var multiTask = new MultiTask();
			multiTask.Add((OnEnded) =>
			{
				mInstance.mBackgroundLwfUI.Load(OnEnded);
			});

			multiTask.Add((OnEnded) =>
			{
				mInstance.mTextLwfUI.Load(OnEnded);
			});

			// The fade-end handler is attached once loading has finished; without it the images,
			// plates and text would never appear.
			multiTask.Play(() =>
			{
				// 背景の終了タグイベント
				mInstance.mBackgroundLwfUI.mFadeEndEvent += OnActiveMemberImageUI;

				onCompleted.Call();
			});
		}

		/// <summary>
		/// メンバーカードを開く
		/// </summary>
		/// <param name="card_id">メンバーカードのID</param>
		/// <param name="onClosed">閉じられたとき</param>
		public static void Open(int card_id, Action onClosed = null)
		{
			// Builds member data from the card id and falls through to the plain Open, which shows
			// no navigation buttons and so uses the tap-to-close layout.
			Open(new Users.MemberDataWithMst(card_id), onClosed);
		}

		/// <summary>
		/// メンバーカードを開く
		/// </summary>
		/// <param name="mst">メンバー</param>
		/// <param name="onClosed">閉じられたとき</param>
		public static void Open(ClNewCharacterMst mst, Action onClosed = null)
		{
			Open(new Users.MemberDataWithMst(mst.CardId), onClosed);
		}

		/// <summary>
		/// メンバーカードを開く
		/// </summary>
		/// <param name="memberData">メンバーデータ</param>
		/// <param name="onClosed">閉じられたとき</param>
		public static void Open(Users.MemberDataWithMst memberData, Action onClosed = null)
		{
			Open(memberData, false, false, onClosed);
		}

		/// <summary>
		/// メンバーカードを開く
		/// </summary>
		/// <param name="memberData">メンバーデータ</param>
		/// <param name="onClosed">閉じられたとき</param>
		public static void OpenWithWarehouseButton(Users.MemberDataWithMst memberData, Action onClosed = null)
		{
			// The warehouse button appears only once the tutorial has ended; the order settings
			// button stays hidden.
			var viewWarehouseButton = MngTutorialInfo.IsEnd; //チュートリアル中じゃなければ名簿へボタンを表示
			Open(memberData, viewWarehouseButton, false, onClosed);
		}

		/// <summary>
		/// メンバーカードを進化演出で開く
		/// </summary>
		/// <param name="memberData">表示する新メンバーのメンバーデータ</param>
		/// <param name="onClosed">閉じられたとき</param>
		public static void OpenEvolution(Users.MemberDataWithMst memberData, Action onClosed = null)
		{
			// Here onClosed goes to the close-button event, not mClosedOnce, so leaving through
			// the order settings button, which calls Close(false), does not invoke it.
			if (onClosed != null)
			{
				mInstance.mClosedFromReleasedCloseButtonOnce += () =>
				{
					onClosed.Call();
				};
			}

			// The evolution layout always uses the button base, always shows the order settings
			// button and always hides the warehouse button.
			mInstance.mTapBaseUI.SetActive(false);
			mInstance.mButtonBaseUI.SetActive(true);

			// 非表示
			mInstance.mMemberImageUIList.ForEach(c => c.SetActive(false));

			// 表示データの設定
			mInstance.mMemberImageUIList.ForEach(c => c.SetMemberData(memberData));

			// 非表示
			mInstance.mPlateUIList.ForEach(c => c.SetActive(false));

			// 表示データの設定
			mInstance.mPlateUIList.ForEach(c => c.SetDisp(memberData, false));

			// ドラッグの有効状態
			mInstance.mPlateUIList.ForEach(c => c.SetTensionType(TENSION_TYPE.NONE));

			// 保持
			mInstance.mHoldMemberUI = () => MemberDetailUI.OpenOther(memberData);

			mInstance.mWarehouseButtonUI.SetActive(false);
			mInstance.mOrderSettingsButtonUI.SetActive(true);

			// Same mapping as Open but with evolution labels; an unlisted rarity falls back to the
			// rarity-1 label.
			switch (memberData.Rare)
			{
			case RARE.RARE_6: mPlayLabelName = MemberAcquiredText.LABEL_EVOLUTION_RARE6; break;
			case RARE.RARE_5: mPlayLabelName = MemberAcquiredText.LABEL_EVOLUTION_RARE5; break;
			case RARE.RARE_4: mPlayLabelName = MemberAcquiredText.LABEL_EVOLUTION_RARE4; break;
			case RARE.RARE_3: mPlayLabelName = MemberAcquiredText.LABEL_EVOLUTION_RARE3; break;
			case RARE.RARE_2: mPlayLabelName = MemberAcquiredText.LABEL_EVOLUTION_RARE2; break;
			case RARE.RARE_1: mPlayLabelName = MemberAcquiredText.LABEL_EVOLUTION_RARE1; break;
			default:
				mPlayLabelName = MemberAcquiredText.LABEL_EVOLUTION_RARE1;
				break;
			}

			// The label stays in mPlayLabelName because OnActiveMemberImageUI later plays the same
			// one on the text animation.
			mInstance.SetActive(true);
			// 非表示から演出の開始
			mInstance.mBackgroundLwfUI.Play(mPlayLabelName);
		}

		/// <summary>
		/// メンバーカードを開く
		/// </summary>
		/// <param name="memberData">メンバーデータ</param>
		/// <param name="viewWarehouseButton">名簿へ遷移ボタンを表示するかどうか</param>
		/// <param name="onClosed">閉じられたとき</param>
		public static void Open(Users.MemberDataWithMst memberData, bool viewWarehouseButton, bool viewOrderSettingsButton, Action onClosed = null)
		{
			// 遷移ボタン
			var viewButton = (viewWarehouseButton || viewOrderSettingsButton);
			// The tap area and the button area are exclusive. Open(data, false, false) shows only
			// the tap area, while either navigation flag switches to the button area.
			mInstance.mTapBaseUI.SetActive(!viewButton);
			mInstance.mButtonBaseUI.SetActive(viewButton);

			if (onClosed != null)
			{
				mInstance.mClosedOnce += () =>
				{
					onClosed.Call();
				};
			}

			// 非表示
			mInstance.mMemberImageUIList.ForEach(c => c.SetActive(false));

			// 表示データの設定
			mInstance.mMemberImageUIList.ForEach(c => c.SetMemberData(memberData));

			// 非表示
			mInstance.mPlateUIList.ForEach(c => c.SetActive(false));

			// 表示データの設定
			mInstance.mPlateUIList.ForEach(c => c.SetDisp(memberData, false));

			// 保持
			mInstance.mHoldMemberUI = () => MemberDetailUI.OpenOther(memberData);

			mInstance.mWarehouseButtonUI.SetActive(viewWarehouseButton);
			mInstance.mOrderSettingsButtonUI.SetActive(viewOrderSettingsButton);

			switch (memberData.Rare)
			{
			case RARE.RARE_6: mPlayLabelName = MemberAcquiredText.LABEL_RARE6; break;
			case RARE.RARE_5: mPlayLabelName = MemberAcquiredText.LABEL_RARE5; break;
			case RARE.RARE_4: mPlayLabelName = MemberAcquiredText.LABEL_RARE4; break;
			case RARE.RARE_3: mPlayLabelName = MemberAcquiredText.LABEL_RARE3; break;
			case RARE.RARE_2: mPlayLabelName = MemberAcquiredText.LABEL_RARE2; break;
			case RARE.RARE_1: mPlayLabelName = MemberAcquiredText.LABEL_RARE1; break;
			default:
				mPlayLabelName = MemberAcquiredText.LABEL_RARE1;
				break;
			}

			// The images and plates hidden above stay hidden until the background raises its
			// fade-end event.
			mInstance.SetActive(true);
			// 非表示から演出の開始
			mInstance.mBackgroundLwfUI.Play(mPlayLabelName);

			// While tutorial messages are skipped, the panel closes itself a frame later as if the
			// close button were pressed.
			if (TutorialMessageUI.IsSkip)
			{
				// フレームワークを1つ待ってから
				CoroutineUtils.CallWaitForSecondFrame(() =>
				{
					// 直ぐに閉じる
					Close(true);
				});
			}
		}

		/// <summary>
		/// メンバー画像UIを有効化
		/// </summary>
		private static void OnActiveMemberImageUI()
		{
			// 表示
			mInstance.mMemberImageUIList.ForEach(c => c.SetActive(true));

			// 表示
			mInstance.mPlateUIList.ForEach(c => c.SetActive(true));

			SoundManager.PlaySe(JINGLE_TYPE.SUPER_RARE);
			// フレームワークを1つ待ってから
			CoroutineUtils.CallWaitForEndOfFrame(() =>
			{
				// This runs at end of frame, and Dispose may have cleared mInstance in the
				// meantime, so a missing instance or text UI skips the alpha change.
				if (mInstance == null || mInstance.mTextLwfUI == null)
				{
					return;
				}
				mInstance.mTextLwfUI.SetAlpha(1f);
			});

			// テキスト再生
			mInstance.mTextLwfUI.Play(mPlayLabelName);
		}

		/// <summary>
		/// メンバーカードを閉じる
		/// </summary>
		/// <param name="isReleasedClossButton">閉じるボタンが選択されたかどうか</param>
		/// <param name="onClosed">閉じられたときのイベント</param>
		public static void Close(bool isReleasedClossButton, Action onClosed = null)
		{
			// Closing a hidden panel does nothing, and any registered callbacks stay pending until
			// a later Close.
			if (!mInstance.isActiveAndEnabled)
			{
				return;
			}

			var multiTask = new MultiTask();
			multiTask.Add((OnEnded) =>
			{
				// The handler is attached before LabelEnd is called so that it is in place when
				// the end event is raised.
				mInstance.mBackgroundLwfUI.mEndEventOnce += OnEnded;
				mInstance.mBackgroundLwfUI.LabelEnd();
			});

			multiTask.Add((OnEnded) =>
			{
				mInstance.mTextLwfUI.mEndEventOnce += OnEnded;
				mInstance.mTextLwfUI.LabelEnd();
			});

			multiTask.Play(() =>
			{
				mInstance.SetActive(false);
				// Taken and reset before being called, so each registered callback runs only once.
				var closedOnce = mInstance.mClosedOnce;
				mInstance.mClosedOnce = () => { };	// 念のため

				var closedFromReleasedCloseButtonOnce = mInstance.mClosedFromReleasedCloseButtonOnce;
				mInstance.mClosedFromReleasedCloseButtonOnce = () => { };

				// mClosedOnce always runs, but the close-button callbacks run only when
				// isReleasedClossButton is true. For example, the warehouse button's Close(false)
				// runs the first and not the second.
				closedOnce.Call();
				if (isReleasedClossButton)
				{
					closedFromReleasedCloseButtonOnce.Call();
				}
			});
		}

		/// <summary>
		/// 終了処理
		/// </summary>
		private void OnDestroy()
		{
			// Clearing the static reference here means static calls made after destruction find
			// mInstance null.
			Dispose();
		}

		/// <summary>
		/// 終了処理
		/// </summary>
		public static void Dispose()
		{
			mInstance = null;
		}
	}
}
