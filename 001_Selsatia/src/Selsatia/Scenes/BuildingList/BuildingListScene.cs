/*
 * A building list scene that is loaded on top of the MyPage scene and shows building categories
 * and their lineups. Create loads it additively and subscribes two handlers to
 * EventManager.mReaveBuilding. Destroy removes those handlers and destroys the live instance.
 * DoStart records the instance, hooks activation changes to OnChangeActive, builds a two-state FSM
 * (READY, TOP) and starts hidden. Translation and Leave then show or hide it. The static actions
 * are hooks that other code assigns to handle build, buy and back, and Init resets them to no-ops.
 */
using UnityEngine;
using Selsatia.Manager;
using Selsatia.Common;
using System;
using SydeRel;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Common.Front.UI;
using Selsatia.Systems;
using Selsatia.Data;
using Selsatia.Scenes.TopUI;

namespace Selsatia.Scenes.BuildingList
{
	[UnityEngine.DisallowMultipleComponent]
	public sealed class BuildingListScene : SceneBase
	{
		/// <summary>
		/// Set to true once in DoStart; only a read-only property exposes it.
		/// </summary>
		private Selectable<bool> mCanCreateScroll = new Selectable<bool>();
		public Selectable<bool> CanCreateScroll { get { return this.mCanCreateScroll; } }

		[SerializeField, Label("ダイアログUI")]
		private DialogUI mDialogUI;

		[SerializeField, Label("カテゴリスクロール")]
		private BuildingCategoryScrollUI mBuildingCategoryScrollUI;

		[SerializeField, Label("ラインナップスクロール")]
		private BuildingLineupScrollUI mBuildingLineupScrollUI;

		[SerializeField, Label("タウン状況ボタン")]
		private ButtonUI mTownStatusButtonUI;

		[SerializeField, Label("無し文言")]
		private LabelUI mNoneLabel;

		[SerializeField, Label("共通ヘッダー")]
		private CommonHeaderUI mHeaderUI;
		
		/// <summary>
		/// Built in InitializeFSM. READY wires the UI and then switches straight to TOP.
		/// </summary>
		private FSM<BuildingListState, BuildingListScene> mFSM;

		/// <summary>
		/// Set in DoStart so the static methods (Translation, Leave, SetBuildingCategory) can reach
		/// the live scene. While it is set, Create returns early, so only one copy is loaded.
		/// </summary>
		static BuildingListScene mInstance = null;

		/// <summary>
		/// The MyPage scene given to Create. Destroy clears it. DoOnDestroy destroys it if it is
		/// still set when this scene goes away.
		/// </summary>
		static MyPage2.MyPageScene mMypageInstance = null;

		//建物の建設時
		public static Action<BuildingLineupData, AreaData, Action> mReleasedBuild = (a, b, c) => { };
		/// <summary>
		/// Like mReleasedBuild above, this is invoked by ReadyState after it hides the scene. It
		/// receives the chosen lineup, a build site AreaData and a null completion action.
		/// </summary>
		public static Action<BuildingLineupData, AreaData, Action> mBuyBuild = (a, b, c) => { };
		/// <summary>
		/// Fired by the header back button and the footer MyPage button, each time just before
		/// mReaveBuilding.
		/// </summary>
		public static Action mReleasedBack = () => { };
		/// <summary>
		/// Replaced by Create with a wrapper around its onComplated and invoked at the end of
		/// DoStart.
		/// </summary>
		public static Action mCreated = () => { };

		public DialogUI DialogUI { get { return this.mDialogUI; } }

		public BuildingCategoryScrollUI BuildingCategoryScrollUI { get { return this.mBuildingCategoryScrollUI; } }

		public BuildingLineupScrollUI BuildingLineupScrollUI { get { return this.mBuildingLineupScrollUI; } }

		public CommonHeaderUI HeaderUI { get { return this.mHeaderUI; } }

		public ButtonUI TownStatusButtonUI { get { return this.mTownStatusButtonUI; } }

		public LabelUI None { get { return this.mNoneLabel; } }

		public static void Init()
		{
			// Putting back no-op lambdas means handlers assigned for an earlier visit stop firing.
			mReleasedBuild = (a, b, c) => { };
			mBuyBuild = (a, b, c) => { };
			mReleasedBack = () => { };
			mCreated = () => { };
		}

		protected override void DoStartTutorial(TUTORIAL_ID tutorialId)
		{
			if (tutorialId == TUTORIAL_ID.SET_BUILDING_1)
			{
				// The tutorial layer is enabled only while the list is built (TOP) and the SALE
				// category is shown.
				Func<bool> onEnabled = () => { return mFSM.Current == BuildingListState.TOP && GameData.SceneData.BuildingListData.CurrentCategory == BUILDING_CATEGORY.SALE;};
				this.mBuildingLineupScrollUI.SetTutorialLayer(onEnabled, TUTORIAL_ID.SET_BUILDING_1);
			}
		}

		public static void Create(MyPage2.MyPageScene myPageScene, System.Action onComplated = null)
		{
			// A second call while a scene exists neither replaces mCreated nor subscribes again,
			// so its onComplated is never run.
			if (mInstance != null)
			{
				return;
			}
			
			//建設ボタンからは当シーン内で呼ばれる
			mCreated = () =>
			{
				onComplated.Call();
			};

			mMypageInstance = myPageScene;

			// The additive load later runs DoStart, which sets mInstance and invokes mCreated.
			// That is how onComplated fires once loading is done.
			LoadSceneManager.LoadLevelAdditive(SceneName.BuildingList);
			// Paired with the two removals in Destroy, so each Create followed by Destroy leaves
			// the event as it was.
			EventManager.mReaveBuilding += MngBuildingListInfo.SendSetBuildingDispNewFlag;
			EventManager.mReaveBuilding += GameData.SceneData.BuildingListData.SetTownCharaNone;
		}

		public static void Destroy()
		{
			// The handlers are removed and the MyPage reference is cleared even when no instance
			// was ever created.
			EventManager.mReaveBuilding -= MngBuildingListInfo.SendSetBuildingDispNewFlag;	
			EventManager.mReaveBuilding -= GameData.SceneData.BuildingListData.SetTownCharaNone;
			mMypageInstance = null;

			if (mInstance == null)
			{
				return;
			}
			
			mInstance.gameObject.Destroy();
		}

		public static void Translation()
		{
			// Showing goes through OnChangeActive, which rebuilds data and the footer before the
			// white fade-in starts.
			mInstance.SetActive(true);
			LoadingManager.StartWhiteFadeIn();
		}

		public static void Leave()
		{
			mInstance.SetActive(false);
		}

		protected override void DoOnDestroy()
		{
			// MyPage's own end (Destroy) has already let go of it.
			if (mMypageInstance != null) mMypageInstance.gameObject.Destroy();
			mMypageInstance = null;
		}


		/// <summary>
		/// On show, it points the top UI and the digest manager at this scene, refreshes lineup
		/// data, rebuilds the footer and updates the new-item icons. On hide, it hands the top UI
		/// back to MyPage and closes the footer.
		/// </summary>
		private void OnChangeActive(bool isActive)
		{
			if (isActive)
			{
				TopUIScene.ChangeActive(SceneName.BuildingList);
				DigestManager.SetCurrentSceneName(SceneName.BuildingList);
				GameData.SceneData.BuildingListData.SetBuildingLineupData();
				BuildingListScene.CreateFooter();
				this.mBuildingCategoryScrollUI.UpdateNewIconActive();

				// Unless the machine is already in TOP, READY builds the scroll UI and then moves
				// to TOP. Once in TOP, later shows only rebuild the lineup scroll.
				if (mFSM.Current != BuildingListState.TOP)
				{
					SetState(BuildingListState.READY);
				}
				else
				{
					mBuildingLineupScrollUI.ReCreateScrollUI();
				}
			}
			else
			{
				TopUIScene.ChangeActive(SceneName.MyPage);
				FooterMenuManager.Close();
			}
		}

		/// <summary>
		/// 初期化前処理用。
		/// </summary>
		protected override void DoStart()
		{
			this.mCanCreateScroll.Value = true;

			BuildingListScene.mInstance = this;

			mSetActive += (isActive) =>
			{
				OnChangeActive(isActive);
			};

			// The FSM must exist before this scene is first shown, because OnChangeActive, hooked
			// just above, reads mFSM.Current.
			InitializeFSM();
			SetActive(false);

			// The scene starts hidden, so after the deferred wait the digest manager is pointed
			// back at MyPage.
			CoroutineUtils.CallWaitForSecondFrame(() =>
			{
				DigestManager.SetCurrentSceneName(SceneName.MyPage);
			});

			mCreated.Call();
		}

		/// <summary>
		/// FSMの初期化
		/// </summary>
        private void InitializeFSM()
        {
			this.mFSM = new FSM<BuildingListState, BuildingListScene>(this);
            this.mFSM.Add(BuildingListState.READY,  new ReadyState());
            this.mFSM.Add(BuildingListState.TOP,  new TopState());
        }

		public void SetState(BuildingListState state)
		{
			this.mFSM.SetState(state);
		}

		/// <summary>
		/// フッターを生成。
		/// </summary>
		private static void CreateFooter()
		{
			// Called on every show, so the footer is rebuilt each time. Every button except the
			// additional one fires mReaveBuilding on release, which runs the handlers Create
			// subscribed. The additional button fires it before calling onEnded, and the MyPage
			// button fires mReleasedBack first.
			FooterMenuManager.Init();
			
			var myPageButton = FooterMenuManager.GetButton();
			var buildButton
				= FooterMenuManager.AdditionButton(
					onEnded => { EventManager.mReaveBuilding.Call(); onEnded.Call(); }
					, null
					, null
				);
			var orderLineUpButton = FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
			var warehouseButton = FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse);
			var shopButton = FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Shop);
			var missionScheduleButton = FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Mission);
			var menuButton = FooterMenuManager.MenuButton();

			myPageButton.Create(FooterMenuConst.SceneSpriteTable[SceneName.MyPage], () => { mReleasedBack.Call(); EventManager.mReaveBuilding.Call(); }, true);
			orderLineUpButton.mReleased += () => EventManager.mReaveBuilding.Call();
			warehouseButton.mReleased += () => EventManager.mReaveBuilding.Call();
			shopButton.mReleased += () => EventManager.mReaveBuilding.Call();
			missionScheduleButton.mReleased += () => EventManager.mReaveBuilding.Call();
			menuButton.mReleased += () => EventManager.mReaveBuilding.Call();

			FooterMenuManager.Open();
		}

		public void OnReleasedSpecialButton()
		{
			this.DialogUI.DialogTownStatus.OpenRaderChartWithDisableBuildButton();
		}

		/// <summary>
		/// カテゴリスクロールをタップしたカテゴリに移動する
		/// falseにしていても
		/// </summary>
		public static void SetBuildingCategory(BUILDING_CATEGORY category)
		{
			// The GameObject is activated directly, and the category move waits until the lineup
			// scroll reports that every item is created.
			mInstance.gameObject.SetActive(true);
			mInstance.BuildingLineupScrollUI.AddCreatedAll(() => SetCategoryScroll(category));
		}

		private static void SetCategoryScroll(BUILDING_CATEGORY category)
		{
			if (mInstance == null)
			{
				return;
			}

			var data = GameData.SceneData.BuildingListData;

			data.SetBuildingLineupData();
			
			// If the category is already current, only the lineup position is reset. Example: list
			// [SALE, FOOD], category FOOD, current 0 gives index 1, so the category scroll centres
			// on 1.
			int index = data.BuildingCategoryIndexList.FindIndex(c => c == category);
			int current = data.CurrentCategoryIndex;
			if (current == index)
			{
				mInstance.BuildingLineupScrollUI.ResetPosition();
			}
			else
			{
				mInstance.BuildingCategoryScrollUI.CenterOn(index);
			}

			// Clears the created-all callbacks once the move has been applied.
			mInstance.mBuildingLineupScrollUI.RemoveCreatedAll();
		}

		
		protected override void DoDigestStart()
		{
			// While a digest plays over this scene it is hidden, and DoDigestEnd shows it again.
			if (DigestManager.CurrentSceneName == SceneName.BuildingList)
			{
				SetActive(false);
			}
		}

		protected override void DoDigestEnd()
		{
			if (DigestManager.CurrentSceneName == SceneName.BuildingList)
			{
				SetActive(true);
			}
		}
	}
}
