/*
 * Shows a town-status dialog with three tabs: a radar chart, a scroll of active town effects and a
 * grid of town characters. DoAwake wires the tab buttons to mSelectedTabType, and each change of
 * that value raises mReleasedTabButton; the handler added in OnInit sends that to one of the three
 * Open methods. If the dialog is still closed, an Open method stores its drawing step in
 * mOpenedOnCreate and calls base.Open, and mOpened then runs that step. Otherwise it draws at
 * once. Closing destroys the effect items, hides the chart and removes the gray-out from the build
 * button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Data;
using SydeRel;

namespace Selsatia.Scenes.MyPage2
{

	/// <summary>
	/// タウン状況ダイアログ.
	/// </summary>
	[UnityEngine.DisallowMultipleComponent]
	public sealed class DialogTownStatus : DialogBaseComponent
	{

		/// <summary>
		/// Dimming overlay: Disable shows it and Enable hides it; may be unassigned, hence the
		/// null-tolerant calls.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("フェード")]
		private TextureUI mFade;

		/// <summary>
		/// Radar chart panel; it is shown only on the radar tab and is hidden while the detail
		/// dialog is open.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("レーダーチャートUI")]
		private RaderChartUI mRaderChartUI;



		/// <summary>
		/// Scroll view that holds the cloned town-effect items; its position is reset after every
		/// rebuild.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("タウン効果のスクロールUI")]
		private UIScrollView mTownEffectScrollView;

		/// <summary>
		/// タウン効果のスクロールアイテム.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("タウン効果のスクロールアイテム")]
		private TownstatusScrollItem mTownEffectScrollItem;

		/// <summary>
		/// タウン効果のスクロールのグリッド.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("タウン効果のスクロールのグリッド")]
		private UIGrid mTownEffectScrollGrid;

		/// <summary>
		/// タウンキャラ一覧のスクロールUI.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("タウンキャラ一覧のスクロールUI")]
		private ScrollUI mTownCharaScrollUIGameObject;

		/// <summary>
		/// Radar chart tab; unlike the other two tabs it gets no mCanRelease guards.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("レーダーチャートボタン")]
		private TabLabelButtonUI mRaderChartButton;

		/// <summary>
		/// トピックスボタン.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("トピックスボタン")]
		private TabLabelButtonUI mTopicsButton;

		/// <summary>
		/// タウンキャラ一覧ボタン
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("タウンキャラ一覧ボタン")]
		private TabLabelButtonUI mTownCharaButton;

		/// <summary>
		/// Close button; it can be released only while the dialog is fully opened and the character
		/// scroll is not being created.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("閉じるボタン")]
		private ButtonUI mCloseButton;

		/// <summary>
		/// 建設.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("建設")]
		private LabelButtonUI mBuildButton;

		/// <summary>
		/// 作るのボタンが押された時.
		/// </summary>
		public Action mBuild = () => { };



		/// <summary>
		/// タウン効果UI.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("タウン効果UI")]
		private UnityEngine.GameObject mTopicsUI;

		/// <summary>
		/// タウンキャラUI.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("タウンキャラUI")]
		private UnityEngine.GameObject mTownCharaUI;

		/// <summary>
		/// Currently selected tab; its mChanged event drives every tab switch.
		/// </summary>
		readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();

		/// <summary>
		/// Tab type to button map, filled once in DoAwake and used by SetTabDisp to highlight the
		/// selected tab.
		/// </summary>
		readonly Dictionary<TabType, TabLabelButtonUI> mTabButtonUIList = new Dictionary<TabType, TabLabelButtonUI>();



		/// <summary>
		/// タブの種類.
		/// </summary>
		public enum TabType
		{

			/// <summary>
			/// レーダーチャート.
			/// </summary>
			RADER_CHART,

			/// <summary>
			/// タウン効果.
			/// </summary>
			TOPICS,

			/// <summary>
			/// タウンキャラ一覧.
			/// </summary>
			TOWN_CHARA,

		}

		/// <summary>
		/// When tab button released.
		/// </summary>
		public event Action<TabType> mReleasedTabButton = (_) => { };

		/// <summary>
		/// Openedになった時にコールされるか.
		/// </summary>
		public Action mOpenedOnCreate = () => { };



		/// <summary>
		/// 詳細ボタン.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("詳細ボタン")]
		private ButtonUI mDetailButton;

		/// <summary>
		/// タウン状況詳細ダイアログ.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("タウン状況詳細ダイアログ")]
		private BuildingList.DialogTownStatusDetail mDialogTownStatusDetail;



		/// <summary>
		/// 表示物が無かった時のテキスト.
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("表示物が無かった時のテキスト")]
		private LabelUI mNone;






		/// <summary>
		/// 初期化したかどうか.
		/// </summary>
		private bool mIsInitialed = false;

		/// <summary>
		/// DoAwakeを実行したかどうか.
		/// </summary>
		private bool mIsAwake = false;

		/// <summary>
		/// タウンキャラ一覧のスクロールUI.
		/// </summary>
		private ScrollBase<TownCharaScrollItemRoot> mTownCharaScrollUI;

		/// <summary>
		/// Called from DoAwake.
		/// </summary>
		protected override void DoAwake()
		{
			// The guard is needed because Init calls DoAwake again; a second run would throw on
			// the duplicate dictionary keys and subscribe every handler twice.
			if (mIsAwake)
			{
				return;
			}
			mIsAwake = true;

			// ダイアログ内で使うUIのセットアップ

			mTownCharaScrollUI = new ScrollBase<TownCharaScrollItemRoot>(mTownCharaScrollUIGameObject.gameObject);

			mTabButtonUIList.Add(TabType.RADER_CHART, mRaderChartButton);
			mTabButtonUIList.Add(TabType.TOPICS, mTopicsButton);
			mTabButtonUIList.Add(TabType.TOWN_CHARA, mTownCharaButton);
			mTabButtonUIList.ForEach(c =>
			{
				c.Value.mSpriteNameSelector = AtlasConst.CommonUI.GetTopTownstatusTab;
				c.Value.mLabelColorTypeSelector = UILabelColor.GetTabDesign;

				c.Value.mReleased += () =>
				{
					// Pressing a tab only records its type; the actual switch happens in the
					// mChanged handler below.
					mSelectedTabType.SetValueIfNotEqual(c.Key);
				};
			});

			// Shared release condition: the dialog is fully opened and the character scroll has
			// finished creating its items.
			var canRelease = new Func<bool>(() => IsOpened && (!mTownCharaScrollUI.IsCreating));
			mTopicsButton.mCanRelease += () => canRelease.Call(false);
			mTownCharaButton.mCanRelease += () => canRelease.Call(false);
			mCloseButton.mCanRelease += () => canRelease.Call(false);

			// A grayed-out tab cannot be pressed.
			mTopicsButton.mCanRelease += () => !mTopicsButton.IsGrayout;
			mTownCharaButton.mCanRelease += () => !mTownCharaButton.IsGrayout;


			mCloseButton.mReleased += Close;


			// Every opening starts on the radar chart tab.
			mStartedOpen += () =>
			{
				mSelectedTabType.SetValueIfNotEqual(TabType.RADER_CHART);
			};
			mSelectedTabType.mChanged += (tabType) =>
			{
				// Sends the tab to the dispatcher registered in OnInit, which opens the matching
				// content.
				mReleasedTabButton.Call(tabType);

				// タブを切り替える前ならOpenedが発火する前ならOpenedで処理する際に呼び出される
				mOpenedOnCreate = () => { };

				// Updates the tab highlights and panels after the content switch.
				SetTabDisp();
			};
			mOpened += () =>
			{
				// Runs the deferred drawing step stored by whichever Open method called base.Open.
				mOpenedOnCreate.Call();
			};
			mClosed += () =>
			{
				ClearTownEffectScroll();
			};
			mClosed += () =>
			{
				mRaderChartUI.SetActive(false);
			};
			// Removes the gray-out set by OpenRaderChartWithDisableBuildButton.
			mClosed += EnableBuildButton;


			// 建設する時に押されるボタン
			mBuildButton.mReleased += () =>
			{
				// Build button handlers run in the order they were added: first the transition to
				// the building list is requested, then the dialog closes.
				EventManager.mStartTransitonBuildingListScene.Call(0);
			};
			// 建設する時に押されるボタン
			mBuildButton.mReleased += () =>
			{
				Close();
			};



			mDialogTownStatusDetail.SetActive(true);
			mDialogTownStatusDetail.SetActive(false);
			// 始めに開かれた時には無効にする
			mDialogTownStatusDetail.mStartedOpen += () =>
			{
				// While the detail dialog is open, this dialog is dimmed and its chart is hidden;
				// Enable undoes this when the detail dialog closes.
				Disable();
			};
			// タウン状況詳細ダイアログが閉じた時には有効にする
			mDialogTownStatusDetail.mClosed += () =>
			{
				Enable();
			};
			// 詳細ボタンが押された時は、タウン状況詳細ダイアログを開く
			mDetailButton.mReleased += () =>
			{
				mDialogTownStatusDetail.Open();
			};




			// Initial state: no dimming, the chart is visible, the "none" label is hidden and the
			// tabs match the current selection.
			mFade.SetActiveIfNotNull(false);

			mRaderChartUI.SetActive(true);

			mNone.SetActiveIfNotNull(false);
			SetTabDisp();


			// Once boot loading has finished, Init builds the character scroll, then OnInit
			// registers the tab dispatcher and the label receives its localized text.
			BootChecker.WaitForLoad(() =>
			{

				Init(() =>
				{
					OnInit(() =>
					{
						mNone.SetText(SYSTEM_TEXT_ID.TownStatus_None.ToText());
					});
				});

			});

		}

		/// <summary>
		/// 初期化.
		/// </summary>
		public void Init(System.Action onEnded = null)
		{
			// Later calls only run the callback; nothing is rebuilt.
			if (mIsInitialed)
			{
				onEnded.Call();
				return;
			}

			// Makes sure the tab and button wiring exists even when Init is called before DoAwake.
			DoAwake();



			// タウンキャラ一覧のスクロールを作る
			mTownCharaScrollUI.mOnCreatedAllEvent += () =>
			{
				// Once the root item exists, each character detail it creates is sent through
				// mCreatedTownCharaListItem, which OnCreatedTownCharaListItem uses to fill it.
				mTownCharaScrollUI.ItemList[0].mCreated += (index, item) =>
				{
					mCreatedTownCharaListItem.Call(index, item);
				};

				// The onEnded callback runs only after all scroll items have been created.
				onEnded.Call();
			};
			mTownCharaScrollUI.Create(0, 1);



			// The flag is set right after the Create call, so it does not wait for
			// mOnCreatedAllEvent.
			mIsInitialed = true;
		}

		private void OnInit(System.Action onEnded = null)
		{
			// TownCharaListItemのリストが更新された時
			mCreatedTownCharaListItem += OnCreatedTownCharaListItem;

			// タブボタンが押された時の処理
			mReleasedTabButton += tabType =>
			{
				// Each tab switch hides the empty-list label first; only the town-effect path can
				// show it again.
				mNone.SetActiveIfNotNull(false);

				switch (tabType)
				{
				// レーダーチャート
				case TabType.RADER_CHART:
					{
						OnReleasedRaderChart();
						break;
					}

				// タウン効果
				case TabType.TOPICS:
					{
						OnReleasedTopicsButton();
						break;
					}
				// タウンキャラ一覧
				case TabType.TOWN_CHARA:
					{
						OnReleasedTownCharaListButton();
						break;
					}
				}
			};

			onEnded.Call();
		}

		/// <summary>
		/// 【タブ】レーダーチャートのタブが押された時の動作
		/// </summary>
		private void OnReleasedRaderChart()
		{
			OpenRaderChart();
		}

		/// <summary>
		/// 【タブ】タウン効果のタブが押された時の動作（タウン状況ダイアログのUI表示開始も兼ねる）.
		/// </summary>
		private void OnReleasedTopicsButton()
		{
			OpenTownEffect();
		}

		/// <summary>
		///【タブ】タウンキャラ一覧のタブが押された時の動作.
		/// </summary>
		private void OnReleasedTownCharaListButton()
		{
			// タウンキャラ一覧を作る
			MngTownCharaInfo.TownCharacterListInfo.Create();
			// Leaves out characters whose effect type hides them from the list, then orders the
			// rest by their display priority.
			var towncharaList = MngTownCharaInfo.List.FindAll(c => !c.CharaEffectType.IsHideTownCharacterList());
			// タウンキャラリストの表示順で sort
			towncharaList.Sort(c => c.Mst.TowncharaListDispPriority);

			// mList is the data source that OnCreatedTownCharaListItem reads by index, so it must
			// be set before the grid is built.
			mList.Set(towncharaList);

			// タウンキャラ一覧を表示する
			OpenTownCharacterList(mList.Count);
		}



		/// <summary>
		/// Fills a character detail item by its index in mList; with 5 characters, items at index 0
		/// to 4 are filled and any item at 5 or above is hidden.
		/// </summary>
		private void OnCreatedTownCharaListItem(int index, TownCharacterDetail item)
		{
			var count = mList.Count;

			// 作りたい数が下回ったら非表示
			if (index >= count)
			{
				item.SetActive(false);
				return;
			}

			var townchara = mList[index];

			item.UpdateUI(townchara);
		}

		/// <summary>
		/// When created tabion list item.
		/// </summary>
		public event Action<int, TownCharacterDetail> mCreatedTownCharaListItem = (_, __) => { };

		/// <summary>
		/// タウン効果のスクロールアイテムのリスト.
		/// </summary>
		readonly List<TownstatusScrollItem> mEffectList = new List<TownstatusScrollItem>();

		/// <summary>
		/// リスト.
		/// </summary>
		readonly List<TownCharacterBaseData> mList = new List<TownCharacterBaseData>();

		/// <summary>
		/// The build button is grayed out only by OpenRaderChartWithDisableBuildButton and becomes
		/// active again when the dialog closes.
		/// </summary>
		private void EnableBuildButton()
		{
			mBuildButton.SetGrayout(false);
		}

		private void DisableBuildButton()
		{
			mBuildButton.SetGrayout(true);
		}

		/// <summary>
		/// 有効化する.
		/// </summary>
		public void Enable()
		{
			mFade.SetActiveIfNotNull(false);

			// The chart is restored only when the radar tab is selected, so the other tabs are not
			// covered by it.
			if (mSelectedTabType.Value == TabType.RADER_CHART)
			{
				mRaderChartUI.SetActive(true);

				mRaderChartUI.UpdateUI();
			}
		}

		/// <summary>
		/// 無効化する.
		/// </summary>
		public void Disable()
		{
			mFade.SetActiveIfNotNull(true);

			mRaderChartUI.SetActive(false);
		}

		/// <summary>
		/// レーダーチャートを作る.
		/// </summary>
		public void OpenRaderChartWithDisableBuildButton()
		{
			// The button stays grayed out until mClosed runs EnableBuildButton.
			DisableBuildButton();

			OpenRaderChart();
		}

		/// <summary>
		/// レーダーチャートを作る.
		/// </summary>
		public void OpenRaderChart()
		{
			// Prepares topic data before the chart is shown and updated.
			MngTopicsInfo.Create();


			mRaderChartUI.SetActive(true);

			mDetailButton.SetActiveIfNotNull(true);

			// When the dialog is closed, the chart update waits for mOpened; when it is already
			// open, the chart updates at once.
			if (IsClose || IsClosed)
			{
				mOpenedOnCreate = () =>
				{
					mRaderChartUI.UpdateUI();
				};

				base.Open();
			}
			else
			{
				mRaderChartUI.UpdateUI();
			}


			// Hides the other two tabs' content.
			mTownEffectScrollView.SetActive(false);
			mTownCharaScrollUI.SetActive(false);
		}

		/// <summary>
		/// タウン効果を作る.
		/// </summary>
		private void OpenTownEffect()
		{
			mRaderChartUI.SetActive(false);
			mDetailButton.SetActiveIfNotNull(false);
			mTownCharaScrollUI.SetActive(false);


			if (IsClose || IsClosed)
			{
				mOpenedOnCreate = () =>
				{
					// After opening, the scroll is built at the end of the frame; `this == null`
					// uses Unity's overloaded equality to skip the build if the component was
					// destroyed meanwhile.
					CoroutineUtils.CallWaitForEndOfFrame(() =>
					{
						if (this == null)
						{
							return;
						}

						CreateTownEffectScroll();
					});
				};

				base.Open();
			}
			else
			{
				CreateTownEffectScroll();
			}
		}

		/// <summary>
		/// タウン状況のスクロールリストを作る.
		/// </summary>
		private void CreateTownEffectScroll()
		{
			//スクロール内の要素は一旦破棄してから再作成する
			ClearTownEffectScroll();

			// Gathers the enabled effects of every burst event into one array.
			var effectList = BurstEventManager.BurstEventDataCollection
				   .SelectMany(burstData => burstData.GetEnableEffectList())
				   .ToArray();
			// Shows the "none" label when no effect is enabled.
			mNone.SetActiveIfNotNull(effectList.IsNullOrEmpty());

			mTownEffectScrollView.SetActive(true);
			var parent = mTownEffectScrollGrid.gameObject;
			var origin = mTownEffectScrollItem.gameObject;

			// タウン効果を実際に作る
			effectList.ForEach(effectData =>
				{
					// Clones the template item under the grid, gives it the effect data, and
					// tracks it so ClearTownEffectScroll can destroy it later.
					var instantiate = NGUITools.AddChild(parent, origin);
					var effect = instantiate.GetComponent<TownstatusScrollItem>();
					effect.SetupUi(effectData);
					mEffectList.Add(effect);
				}
			);

			// Lays out the new children first, then resets the scroll to its start.
			mTownEffectScrollGrid.Reposition();
			mTownEffectScrollView.ResetPosition();

			// Sent after the effects are shown; the new flags change only after this point.
			BurstEventManager.SendUpdateBurstEventNewFlag();
		}

		/// <summary>
		/// タウン効果のスクロールリストを破棄する.
		/// </summary>
		private void ClearTownEffectScroll()
		{
			mEffectList.ForEach(ui =>
			{
				// Deactivates each item before destroying it, so it disappears at once.
				ui.SetActive(false);
				NGUITools.Destroy(ui);
			});
			mEffectList.Clear();
		}

		/// <summary>
		/// タウンキャラ一覧を作る.
		/// </summary>
		/// <param name="count"></param>
		public void OpenTownCharacterList(int count)
		{
			mRaderChartUI.SetActive(false);
			mDetailButton.SetActiveIfNotNull(false);
			mTownEffectScrollView.SetActive(false);


			if (IsClose || IsClosed)
			{
				mOpenedOnCreate = () =>
				{
					// The count is taken from the closure when the deferred step runs after
					// opening.
					CreateTownCharacterList(count);
				};

				base.Open();
			}
			else
			{
				CreateTownCharacterList(count);
			}
		}

		/// <summary>
		/// タウンキャラ一覧のスクロールリストを作る.
		/// </summary>
		/// <param name="count"></param>
		private void CreateTownCharacterList(int count)
		{
			mTownCharaScrollUI.SetActive(true);
			// ItemList[0] is the root item created in Init; it rebuilds exactly count detail items
			// and resets the scroll position when they are done.
			mTownCharaScrollUI.ItemList[0].Create(count, () =>
			{
				mTownCharaScrollUI.ResetPosition();
			});
		}





		/// <summary>
		/// タブの表示を更新する.
		/// </summary>
		private void SetTabDisp()
		{
			var tabType = mSelectedTabType.Value;
			mTabButtonUIList.ForEach(c =>
			{
				// Highlights only the selected tab; the topic and character panels are shown only
				// for their own tabs.
				c.Value.SetIsSelected(c.Key == tabType);
			});

			mTopicsUI.SetActive(tabType == TabType.TOPICS);
			mTownCharaUI.SetActive(tabType == TabType.TOWN_CHARA);
		}
	}

}
