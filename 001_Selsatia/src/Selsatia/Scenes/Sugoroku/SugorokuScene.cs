/*
 * Drives one board-game session through a state machine keyed by SugorokuState, built in DoAwake,
 * started at CREATEUI in DoStart and advanced every frame with SugorokuManager, the effect task
 * and the physical counter UI. The component registers itself as SugorokuManager.Scene, keeps its
 * GameObject in a static field, and exposes its serialized UI parts and its per-scene managers
 * through read-only properties. EnablePressPos and CreateMoveRangeLine mark the panels the player
 * can reach and where combos form, and OnReleasePlace routes the player to the tapped panel.
 * Tutorials are queued as steps in one SingleTask from table rows, played by StartSugorokuTutorial
 * and held by pause steps until ResumeTutorial. Finish runs the end-of-session callbacks and
 * returns to WAIT.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using SydeRel;
using Selsatia.Common;
using Selsatia.Systems;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.Scene;
using Selsatia.Scenes.Sugoroku.UI;
using Selsatia.Scenes.Sugoroku;
using Selsatia.Common.Users;
using LordaNia;
using PlayerData = Selsatia.Scenes.Sugoroku.Data.PlayerData;
using Selsatia._3D;

namespace Selsatia.Scenes.Sugoroku
{
	/// <summary>
	/// すごろくシーン.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class SugorokuScene : SceneBase
	{
		/// <summary>
		/// States the machine can enter; DoAwake binds a scene object to every value except
		/// SIZE_OF.
		/// </summary>
		public enum SugorokuState
		{
			CREATEUI,
			WAIT,
			INIT,
			GAME_START,
			TURN_START,
			TURN_END,
			PLAYER_START,
			PLAYER_END,
			ENEMY_START,
			ENEMY_END,
			GAME_OVER,
			GAME_CLEAR,
			RESULT,
			BATTLE,
			EVENT,
			USE_ITEM,
			SIZE_OF
		}

		/// <summary>
		/// Assigned in DoAwake and cleared in DoOnDestroy, so Instance is null before awake and
		/// after the scene is destroyed.
		/// </summary>
		static GameObject mInstance;
		public static GameObject Instance
		{
			get
			{
				return mInstance;
			}
		}

		/// <summary>
		/// Reset to false by Init and by DoAwake; no code here sets it to true.
		/// </summary>
		public static bool IsCreated { get; set; }

		/// <summary>
		/// Created in DoAwake; SetState, GetState and DoUpdate all use it, so none of them may run
		/// before awake.
		/// </summary>
		FSM<SugorokuState, SugorokuScene> mFSM;
		/// <summary>
		/// False until the first DoOnEnable, which only sets it; each later enable restarts the
		/// flow at INIT.
		/// </summary>
		bool mIsStart;

		[Label("背景オブジェクト"), SerializeField]
		FallBgObject mFallBgObject;

		[Label("ダイアログ"), SerializeField]
		DialogUI mDialogUI;

		[SerializeField]
		ButtonUIList mButtonList;

		[SerializeField]
		PanelDetailUI mPanelDetailUI;

		[SerializeField]
		BringingItemListUI mBringingItemListUI;

		[SerializeField]
		PlaceButtonUIList mPlaceButtonUIList;

		[SerializeField]
		ComboIconUIList mComboIconUIList;

		[SerializeField]
		NurtureMemberUI mNurtureMemberUI;

		[SerializeField]
		BoostEffectListUI mBoostEffectListUI;

		[SerializeField]
		PhysicalCounterUI mPhysicalUI;

		[SerializeField]
		LifeBalloonUI mLifeBalloonUI;

		[SerializeField]
		ComboCounterUI mComboCounterUI;

		[SerializeField]
		BalloonUIList mBalloonUIList;

		[SerializeField]
		LineUIList mLineUIList;

		/// <summary>
		/// Lwfプレイヤー.
		/// </summary>
		[SerializeField]
		SugorokuLwfPlayer mSugorokuLwfPlayer;

		[SerializeField]
		OpenController mStartOpener;
		[SerializeField]
		OpenController mPreviewOpener;

		[SerializeField]
		FocusArrowUI mGlobalArrow;
		[SerializeField]
		FocusArrowUI mScreenArrow;

		//-------------------------------------------------------------

		public PlayerData PlayerData
		{
			get
			{
				return SugorokuManager.PlayerData;
			}
		}

		public SUGOROKU_CLEAR_RANK ClearRank
		{
			get { return SugorokuManager.ClearRank; }
		}

		public PlaceButtonUIList PlaceButtonList
		{
			get { return mPlaceButtonUIList; }
		}

		public ComboIconUIList ComboIconList
		{
			get { return mComboIconUIList; }
		}

		public NurtureMemberUI NurtureMemberUI
		{
			get { return mNurtureMemberUI; }
		}

		public BoostEffectListUI BoostEffectListUI
		{
			get { return mBoostEffectListUI; }
		}

		public PhysicalCounterUI PhysicalUI
		{
			get { return mPhysicalUI; }
		}

		public LifeBalloonUI LifeBalloon
		{
			get { return mLifeBalloonUI; }
		}

		public ComboCounterUI ComboCounter
		{
			get { return mComboCounterUI; }
		}

		public BalloonUIList BalloonUI
		{
			get { return mBalloonUIList; }
		}

		public PanelDetailUI PanelDetailUI
		{
			get { return mPanelDetailUI; }
		}

		public LineUIList LineUI
		{
			get { return mLineUIList; }
		}

		public FallBgObject FallBgObject
		{
			get { return mFallBgObject; }
		}

		public DialogUI DialogUI
		{
			get { return mDialogUI; }
		}

		public BringingItemListUI BringingItemListUI
		{
			get { return mBringingItemListUI; }
		}

		public ButtonUIList ButtonUIList
		{
			get { return mButtonList; }
		}

		public DispButton DispButton
		{
			get { return mButtonList.DispButton; }
		}

		public EndSugorokuButton EndButton
		{
			get { return mButtonList.EndButton; }
		}

		public KeepItemButton KeepItemButton
		{
			get { return mButtonList.KeepItemButton; }
		}

		public ZoomButton ZoomButton
		{
			get { return mButtonList.ZoomButton; }
		}
		public ButtonUI PreviewButton
		{
			get { return mButtonList.PreviewButton; }
		}

		/// <summary>
		/// Created in DoAwake and updated each frame in DoUpdate.
		/// </summary>
		public EffectTask EffecTask { get; private set; }
		public SugorokuEventManager EventManager { get; private set; }
		public PanelActionManager PanelActionManager { get; private set; }
		//-----------------------------------------------------------
		// 敵.
		public EnemyManager EnemyManager { get; private set; }
		//-----------------------------------------------------------
		// マップ.
		public MapPanelManager MapPanelManager { get; private set; }
		public SugorokuSoundPlayer SoundPlayer { get; private set; }

		public OpenController StartOpen
		{
			get { return mStartOpener; }
		}

		public OpenController PreviewOpen
		{
			get { return mPreviewOpener; }
		}

		public SugorokuLwfPlayer Lwf
		{
			get { return mSugorokuLwfPlayer; }
		}

		/// <summary>
		/// 入力状態を離してよいか.
		/// </summary>
		public bool IsCanReleaseUIState
		{
			get
			{
				// TURN_START is the only state in which the buttons are usable; SetState greys
				// them out in every other state.
				return GetState().ContainsAny(SugorokuState.TURN_START);
			}
		}

		/// <summary>
		/// 進行をストップしているか.
		/// </summary>
		public bool IsPauseTutorial { get; private set; }

		/// <summary>
		/// 移動完了時にとめる.
		/// </summary>
		public byte TargetRow { get; private set; }
		/// <summary>
		/// Set by a PlaceTarget step and reset to 0 by EndTutorial; when tutorial messages are
		/// skipped, OnReleasePlace is called with these values.
		/// </summary>
		public byte TargetColumn { get; private set; }

		public bool IsTutorial
		{
			get
			{
				// True while the tutorial queue holds steps; EndTutorial clears it, which makes
				// this false.
				return mTutorialTask.IsExist();
			}
		}

		public FocusArrowUI GlobalArrow
		{
			get 
			{
				return mGlobalArrow;
			}
		}

		public FocusArrowUI ScreenArrow
		{
			get
			{
				return mScreenArrow;
			}
		}

		/// <summary>
		/// Static reset of the created flag; new hides the base member of the same name.
		/// </summary>
		public static new void Init()
		{
			IsCreated = false;
		}

		/// <summary>
		/// Creates a fresh set of managers for this scene instance and maps each state to its scene
		/// object; DoOnDestroy later clears and nulls most of these.
		/// </summary>
		protected override void DoAwake()
		{
			IsCreated = false;
			mInstance = gameObject;

			// マネージャー初期化.
			SugorokuManager.Scene = this;

			EffecTask = new EffectTask();
			EventManager = new SugorokuEventManager();
			PanelActionManager = new PanelActionManager();
			EnemyManager = new EnemyManager();
			MapPanelManager = new MapPanelManager();
			SoundPlayer = new SugorokuSoundPlayer();

			// ステートマシン初期化.
			mFSM = new FSM<SugorokuState, SugorokuScene>(this);

			mFSM.Add(SugorokuState.CREATEUI, new CreateUIScene());
			mFSM.Add(SugorokuState.WAIT, new WaitScene());
			mFSM.Add(SugorokuState.INIT, new InitScene());
			mFSM.Add(SugorokuState.GAME_START, new GameStartScene());
			mFSM.Add(SugorokuState.TURN_START, new TurnStartScene());
			mFSM.Add(SugorokuState.TURN_END, new TurnEndScene());
			mFSM.Add(SugorokuState.PLAYER_START, new PlayerStartScene());
			mFSM.Add(SugorokuState.PLAYER_END, new PlayerEndScene());
			mFSM.Add(SugorokuState.ENEMY_START, new EnemyStartScene());
			mFSM.Add(SugorokuState.ENEMY_END, new EnemyEndScene());
			mFSM.Add(SugorokuState.GAME_OVER, new GameOverScene());
			mFSM.Add(SugorokuState.GAME_CLEAR,new GameClearScene());
			mFSM.Add(SugorokuState.RESULT, new ResultScene());
			mFSM.Add(SugorokuState.BATTLE, new BattleScene());
			mFSM.Add(SugorokuState.EVENT, new EventScene());
			mFSM.Add(SugorokuState.USE_ITEM, new UseItemScene());
		}

		protected override void DoStart()
		{
			// Entry into the state sequence; the state scene objects decide every transition after
			// CREATEUI.
			SetState(SugorokuState.CREATEUI);
		}

		#region --------------------チュートリアル定義----------------------

		/// <summary>
		/// チュートリアルの設定.
		/// </summary>
		private SingleTask mTutorialTask = new SingleTask();
		/// <summary>
		/// One-shot callbacks run by Finish; Finish swaps in an empty delegate before invoking, so
		/// handlers added during that call wait for the next Finish.
		/// </summary>
		private event System.Action mFinishedOnce = () => { };
		/// <summary>
		/// Holds the onEnded callback of the paused tutorial step; ResumeTutorial invokes it so the
		/// queue can move on.
		/// </summary>
		private event System.Action mPauseTutorial = () => { };
		/// <summary>
		/// Drops queued steps and any pending pause, then for the three PLAY_SUGOROKU ids chains
		/// AdventureScene.Resume onto mFinishedOnce and queues the table rows for that id. Any
		/// other id leaves the queue empty, so IsTutorial is false and StartSugorokuTutorial
		/// returns at once.
		/// </summary>
		protected override void DoStartTutorial(TUTORIAL_ID tutorialId)
		{
			mTutorialTask.Clear();
			mPauseTutorial = () => { };

			if (tutorialId == TUTORIAL_ID.PLAY_SUGOROKU_1)
			{
				mFinishedOnce += AdventureScene.Resume;
				Tutorial("10000");
			}
			if (tutorialId == TUTORIAL_ID.PLAY_SUGOROKU_2)
			{
				mFinishedOnce += AdventureScene.Resume;
				Tutorial("20000");
			}
			if (tutorialId == TUTORIAL_ID.PLAY_SUGOROKU_3)
			{
				mFinishedOnce += AdventureScene.Resume;
				Tutorial("30000");
			}
		}

		#endregion

		protected override void DoOnEnable()
		{
			// The first enable only records that the scene has started; each later enable restarts
			// the game at INIT through Play.
			if (!mIsStart)
			{
				mIsStart = true;
				return;
			}
			Play();
		}

		protected override void DoUpdate()
		{
			// State logic runs first each frame, then the shared manager, effects and the physical
			// counter UI.
			mFSM.Update();
			SugorokuManager.Update();
			EffecTask.Update();
			PhysicalUI.Update();
		}

		/// <summary>
		/// After this the manager properties and the LWF player are null, so no other member that
		/// uses them may run.
		/// </summary>
		protected override void DoOnDestroy()
		{
			mInstance = null;
			SugorokuManager.Clear();
			MapPanelManager.Clear();
			MapPanelManager = null;
			EnemyManager.Clear();
			EnemyManager = null;
			EventManager = null;
			PanelActionManager.Clear();
			PanelActionManager = null;
			mSugorokuLwfPlayer.Dispose();
			mSugorokuLwfPlayer = null;
			MaterialManager.RemoveAll();
		}

		/// <summary>
		/// Every state change also refreshes button greyout, so buttons are usable only once the
		/// new state is TURN_START.
		/// </summary>
		public void SetState(SugorokuState state)
		{
			mFSM.SetState(state);
			ButtonSetGrayout(!IsCanReleaseUIState);
		}

		public SugorokuState GetState()
		{
			return mFSM.Current;
		}

		/// <summary>
		/// Handles a tap on a panel. The select sound plays even when no panel exists at
		/// row/column. Otherwise every panel's greyout is cleared, combo icons and place buttons
		/// are hidden, the pressed position is stored, and a route from the player to the panel is
		/// built before PlayerData.Dequeue is read for the character's move status.
		/// </summary>
		public void OnReleasePlace(byte row, byte column)
		{
			SoundPlayer.SelectSE();

			var panelData = MapPanelManager.GetData(row, column);
			if (panelData == null)
			{
				return;
			}

			MapPanelManager.PanelDataList.ForEach((d) => SugorokuManager.SetGrayout(d, false));

			ComboIconList.RemoveAll();
			PlaceButtonList.SetDispPlace(false);

			SugorokuManager.SugorokuData.SetPressPos(row, column);
			SugorokuManager.CreateTargetPanelRoute(PlayerData.Pos, panelData.Pos);

			var dir = PlayerData.Dequeue;
			PlayerData.CharaObject.SetMoveStatus(dir);

			// パネル飛ばし.
			SugorokuManager.PopPlace(row, column);
		}

		private void Play()
		{
			SetState(SugorokuState.INIT);
		}

		public void OpenKeepItemDialog()
		{
			// Shows the held items together with the member data.
			DialogUI.KeepItemDialog.Open(PlayerData.ItemData.List,PlayerData.MemberData);
		}

		/// <summary>
		/// Ignores a missing or already used item; otherwise stores the index, previews the item on
		/// the map and opens the confirm dialog, whose choice returns through OnClosedUseItem.
		/// </summary>
		public void OpenUseItemDialog(int index)
		{
			var data = MngSugorokuInfo.BringingItemDataList.GetData(index);

			if (data == null)
			{
				return;
			}

			if (data.IsUsed)
			{
				return;
			}

			SugorokuManager.SugorokuData.SetUseItem(index);
			SugorokuManager.PreviewItem(data);
			DialogUI.ItemDialog.Open(data);
		}

		public void OnClosedUseItem(DialogItemUseConfirm.BUTTON_TYPE selectButton)
		{
			// NO ends the preview, passes -1 to SetSelect and hides the preview map panel. YES
			// ends the preview and moves to USE_ITEM. PREVIEW opens the map preview and, once it
			// is open, adds a one-time handler to the preview button that closes it again.
			switch (selectButton)
			{
				case DialogItemUseConfirm.BUTTON_TYPE.NO:
					// パネル解除
					SugorokuManager.DisablePreview();

					BringingItemListUI.SetSelect(-1);
					SugorokuManager.SetActivePreviewMapPanel(false);
					break;
				case DialogItemUseConfirm.BUTTON_TYPE.YES:

					SugorokuManager.DisablePreview();

					SetState(SugorokuState.USE_ITEM);
					break;
				case DialogItemUseConfirm.BUTTON_TYPE.PREVIEW:

					OpenPreview(onComplete:()=>
						{
							PreviewButton.mReleasedOnce += () =>
								{
									ClosePreview();
								};
						});
					break;
			}
		}

		/// <summary>
		/// プレビューを開く.
		/// </summary>
		/// <param name="onComplete">On complete.</param>
		private void OpenPreview(System.Action onComplete = null)
		{
			SugorokuManager.SugorokuData.SetPreview(isPreview: true);
			MultiTask task = new MultiTask();

			task.Add((onEnded) =>
				{
					PreviewOpen.Open(onEnded);
				});
			// マップを縮小する.
			task.Add((onEnded) =>
				{
					SugorokuManager.ZoomOut(onEnded);
				});

			task.Play(onComplete);
		}

		/// <summary>
		/// プレビューを閉じて拡大する.
		/// </summary>
		/// <param name="onComplete">On complete.</param>
		private void ClosePreview(System.Action onComplete = null)
		{
			MultiTask task = new MultiTask();

			task.Add((onEnded) =>
				{
					PreviewOpen.Close(onEnded);
				});
			// マップを拡大する.
			task.Add((onEnded) =>
				{
					SugorokuManager.ZoomIn(onEnded);
				});

			task.Play(() =>
				{
					SugorokuManager.SugorokuData.SetPreview(isPreview: false);

					DialogUI.ItemDialog.Open();

					onComplete.Call();
				});
		}

		/// <summary>
		/// Rebuilds the list of reachable positions. The range is 20 during fever, otherwise the
		/// current life. One line is traced per direction, then every panel missing from the list
		/// is greyed out.
		/// </summary>
		public void EnablePressPos(Vector2 start)
		{
			GameData.SceneData.SugorokuData.EnablePosList.Clear();
			int life = PlayerData.FeverData.IsPlay ? 20 : PlayerData.NowLife;

			SugorokuConst.DIRECTION_LIST.ForEach((dir) => 
				{
					CreateMoveRangeLine(start, life, dir);
				});

			SetPanelGrayout(true);
		}

		/// <summary>
		/// Walks at most life steps from start in one direction and stops at the first missing,
		/// blocked or unconnected panel. Each panel passed gets its place sprite and is added to
		/// the reachable list. The combo chain resumes from the last combo type and count. Example:
		/// count 3 of type A, then two A panels with non-negative values: count 4, then 5, which
		/// sets isFever when no fever is running, so that icon is marked as fever.
		/// </summary>
		public void CreateMoveRangeLine(Vector2 start, int life, SugorokuConst.MOVE_DIRECTION dir)
		{
			var paramType = PlayerData.ComboData.Last;
			var feverCount = PlayerData.ComboData.Count;
			var pos = start;
			var dirVector = SugorokuConst.DirectionVector[dir];
			var isFever = false;

			for (int i = 0; i < life; i++)
			{
				var panel = MapPanelManager.GetData(pos + dirVector);
				if (panel == null)
				{
					break;
				}

				var isBlock = MapPanelManager.IsBlock(panel.Row, panel.Column);
				if (isBlock)
				{
					break;
				}

				var isConnect = MapPanelManager.IsConnect(pos, panel.Pos);
				if (!isConnect)
				{
					break;
				}
				panel.EnablePlaceSprite();

				// Only parameter cells extend the chain; any other cell resets it, using MAX as
				// "no previous type".
				if (panel.CellType.IsAddParamCell())
				{
					panel.EffectData.GetEffect((type, value) =>
						{
							var combo = CheckIsCombo(paramType, type, value);

							// Once isFever is set, later panels take the else branch and reset the
							// count.
							if (combo && !isFever)
							{
								feverCount++;
								if (feverCount >= 5 && !PlayerData.FeverData.IsPlay)
								{
									isFever = true;
								}

								SugorokuManager.SetComboIcon(panel.Row, panel.Column, paramType, isFever);
							}
							else
							{
								feverCount = 0;
							}
							paramType = type;
						});
				}
				else
				{
					paramType = PARAM_TYPE.MAX;
					feverCount = 0;
				}

				// Recorded for every panel passed, whether or not it is a parameter cell.
				GameData.SceneData.SugorokuData.AddEnablePos(pos + dirVector);
				pos += dirVector;
			}
		}

		/// <summary>
		/// A combo needs the same type on both panels, a value of zero or more, and neither type
		/// set to MAX. Example: A then A with value 0 gives true, and value -1 gives false.
		/// </summary>
		private bool CheckIsCombo(PARAM_TYPE old, PARAM_TYPE next, int value)
		{
			bool isCombo = true;

			if (old != next)
			{
				isCombo = false;
			}

			if (value < 0)
			{
				isCombo = false;
			}

			if (old == PARAM_TYPE.MAX || next == PARAM_TYPE.MAX)
			{
				isCombo = false;
			}

			return isCombo;
		}
		//-------------------------------------------------------------
		// UI.

		public void SetPanelGrayout(bool isGrayout)
		{
			MapPanelManager.PanelDataList.ForEach((panel) =>
				{
					SugorokuManager.SetGrayout(panel, isGrayout && !GameData.SceneData.SugorokuData.ContainsEnablePos(panel.Pos));
				});
		}

		public void ButtonSetGrayout(bool isGrayout)
		{
			EndButton.SetGrayout(isGrayout);
			DispButton.SetGrayout(isGrayout);
			// The zoom button is enabled instead of greyed, so it takes the inverted flag.
			ZoomButton.SetEnable(!isGrayout);
			KeepItemButton.SetGrayout(isGrayout);
			BringingItemListUI.SetGrayout(isGrayout);
		}

		/// <summary>
		/// Slides the gauge frame out and closes the start opener. When closing ends, it switches
		/// to the town BGM, runs the manager's end callback and the one-shot finished handlers,
		/// then enters WAIT.
		/// </summary>
		public void Finish()
		{
			Lwf.GaugeFrameOut();
			StartOpen.Close(() =>
				{
					SoundPlayer.TownBgm();
					SugorokuManager.mOnEndSugoroku.Call();
					var a = mFinishedOnce;
					mFinishedOnce = () => { };
					a.Call();
					SetState(SugorokuState.WAIT);
				});
		}

		/// <summary>
		/// Sends the session's log, result values and experience lists in one call, passing act on
		/// as its callback with isSync set.
		/// </summary>
		public void SendResultData(Action act)
		{
			MngSugorokuInfo.SendEnd(
				PlayerData.LogData.ToString(),
				SugorokuManager.IsClear,
				MngSugorokuInfo.NurtureMemberId,
				PlayerData.LogData.TotalWalkCount,
				PlayerData.NowLife, 
				PlayerData.ComboData.MaxComboRecord,
				PlayerData.LogData.FeverCount,
				PlayerData.LogData.FeverExp,
				PlayerData.LogData.BoostExp,
				PlayerData.StatusExpData.GetAddExpList(),
				PlayerData.ItemData.CellItemDataList,
				PlayerData.LogData.EncountNpc,
				act,
				isSync: true);
		}

		/// <summary>
		/// Success and unknown codes continue at once. The two draft-list limit codes first show an
		/// OK dialog, which receives onEnded to continue.
		/// </summary>
		public void ResultCheck(RESULT_CODE code, System.Action onEnded)
		{
			switch (code)
			{
				case RESULT_CODE.SUCCESS:
					onEnded.Call();
					break;
				case RESULT_CODE.ERROR_DRAFT_LIST_REACHED_UPPER_LIMIT:
				case RESULT_CODE.ERROR_SUMMARY_DRAFT_LIST_REACHED_UPPER_LIMIT:
					// 失敗時の処理.
					SugorokuManager.OpenOkDialog(
						SYSTEM_TEXT_ID.Sugoroku_EndDialogTitle.ToText(),
						SYSTEM_TEXT_ID.Sugoroku_AddDraftCharaMissing.ToText(),
						onEnded
					);
					break;
				default:
					// 未知.
					onEnded.Call();
					break;
			}
		}

		/// <summary>
		/// Queues four steps: point the arrow at the panel, move the camera, wait for the player to
		/// press that panel, then hide the arrows. The wait step adds two one-time handlers: one
		/// ends the step and one enters PLAYER_START. When messages are skipped, it waits until the
		/// second frame and performs the press itself, then resets the handlers.
		/// </summary>
		private void PlaceTarget(byte row, byte column)
		{
			Pointing(row, column);
			LookAt(row, column);

			mTutorialTask.Add((onEnded) =>
				{
					TargetRow = row;
					TargetColumn = column;

					PlaceButtonList.mReleasedOnce += (r, c) => 
					{
						onEnded.Call();
					};

					PlaceButtonList.mReleasedOnce += (r, c) =>
					{
						SetState(SugorokuState.PLAYER_START);
					};

					if (TutorialMessageUI.IsSkip)
					{
						this.CallWaitForSecondFrame(() =>
						{
							OnReleasePlace(TargetRow, TargetColumn);
							PlaceButtonList.mReleasedOnce.Call(TargetRow, TargetColumn);
							PlaceButtonList.mReleasedOnce = (a, b) => { };
						});
					}
				});
			DisableArrow();
		}

		/// <summary>
		/// Moves the camera toward the midpoint of the target panel and the player's current panel
		/// over 10 frames. Each call lerps from the starting camera position with t growing by 0.1
		/// from 0, and the result is negated for LookTarget.
		/// </summary>
		private void LookAt(byte row, byte column)
		{
			mTutorialTask.Add((onEnded) =>
				{
					var panel = MapPanelManager.GetData(row, column);
					var nowPanel = PlayerData.NowPanel;
					var startPos = SugorokuManager.TownCamera.NowCameraPos;
					var pos = Vector2.Lerp(panel.GlobalPos, nowPanel.GlobalPos, 0.5f);

					int count = 0;

					CoroutineUtils.CallNumberOfFrames(10, onEnded,
						act: () =>
						{
							// Stops moving the camera once the scene object is gone.
							if (this.gameObject == null)
							{
								return;
							}

							var posxy = Vector2.Lerp(startPos, pos, 0.1f * count++);

							SugorokuManager.LookTarget(-posxy, SugorokuManager.TownCamera.Scale);
						});
				});
		}

		/// <summary>
		/// Keywords are replaced when the step runs, not when it is queued.
		/// </summary>
		private void Message(string name, string text, bool isLeft = false)
		{
			mTutorialTask.Add("Message", (onEnded) =>
				{
					var charaName = AdventureUtils.ReplaceKeyword(name);

					var message = AdventureUtils.ReplaceKeyword(text);
					if (isLeft)
					{
						TutorialUI.PlayLeftCharaMessage(charaName, message, onEnded);
					}
					else
					{
						TutorialUI.PlayRightCharaMessage(charaName, message, onEnded);
					}
				});
		}

		/// <summary>
		/// Table rows pass their parsed value, which is 0 when parsing fails, instead of this
		/// default.
		/// </summary>
		private void Wait(float time = 1.5f)
		{
			mTutorialTask.Add("Wait:" + time, (onEnded) =>
				{
					SugorokuManager.WaitTime(onEnded, time: time);
				});
		}

		/// <summary>
		/// Places the screen arrow, flipped vertically when isReverce is set, and completes at
		/// once.
		/// </summary>
		private void Pointing(Vector2 screenPos, bool isReverce = false)
		{
			mTutorialTask.Add("Pointing:" + screenPos, (onEnded) =>
				{
					TutorialUI.SetArrowUILocalPosition(
						screenPos.x, 
						screenPos.y, 
						isReverce ? UIBasicSprite.Flip.Vertically : UIBasicSprite.Flip.Nothing);
					onEnded.Call();
				});
		}

		/// <summary>
		/// A missing panel just completes the step without showing the arrow.
		/// </summary>
		private void Pointing(byte row, byte column, bool isReverce = false)
		{
			mTutorialTask.Add("Pointing:{0},{1}".FormatWith(row, column), (onEnded) =>
				{
					var panelData = MapPanelManager.GetData(row, column);
					if (panelData == null)
					{
						onEnded.Call();
						return;
					}
					GlobalArrow.Focus(panelData.GlobalPos, isReverce);
					onEnded.Call();
				});
		}

		/// <summary>
		/// Hides both arrows; the step ends when InitArrowUI calls back.
		/// </summary>
		private void DisableArrow()
		{
			mTutorialTask.Add((onEnded) =>
				{
					GlobalArrow.Disable();
					ScreenArrow.Disable();
					TutorialUI.InitArrowUI(onEnded);
				});
		}

		/// <summary>
		/// Uses the secretary sprite by default.
		/// </summary>
		private void FrameIn(bool isLeft = false)
		{
			FrameIn(AtlasConst.Character.chara_secretary, isLeft);
		}

		private void FrameIn(string spriteName, bool isLeft = false)
		{
			mTutorialTask.Add("FrameIn:isLeft=" + isLeft, (onEnded) =>
				{
					if (isLeft)
					{
						TutorialUI.StartLeftCharaFadeIn(spriteName, onEnded);
					}
					else
					{
						TutorialUI.StartRightCharaFadeIn(spriteName, onEnded);
					}
				});
		}

		private void FrameOut(bool isLeft = false)
		{
			mTutorialTask.Add("FrameOut:isLeft=" + isLeft, (onEnded) =>
				{
					if (isLeft)
					{
						TutorialUI.StartLeftCharaFadeOut(onEnded);
					}
					else
					{
						TutorialUI.StartRightCharaFadeOut(onEnded);
					}
				});
		}

		/// <summary>
		/// Queues a step that never completes by itself; storing its onEnded halts the queue until
		/// ResumeTutorial is called.
		/// </summary>
		public void PauseTutorial()
		{
			mTutorialTask.Add("PauseTutorial", (onEnded) =>
				{
					IsPauseTutorial = true;
					mPauseTutorial = onEnded;
					mPauseTutorial += () => { };
				});
		}

		/// <summary>
		/// When nothing is paused, this invokes the empty default delegate; either way the pause
		/// slot is reset.
		/// </summary>
		public void ResumeTutorial()
		{
			IsPauseTutorial = false;
			mPauseTutorial.Call();
			mPauseTutorial = () => { };
		}

		public void FocusIn(float x, float y, float width, float height)
		{
			mTutorialTask.Add((OnEnded) =>
				{
					TutorialUI.FocusIn(x, y, width, height, OnEnded);
				});
		}

		public void FocusOut()
		{
			mTutorialTask.Add((onEnded) =>
				{
					TutorialUI.FocusOut(onEnded);
				});
		}

		/// <summary>
		/// Does nothing when no steps are queued; after the last step, EndTutorial clears the queue
		/// and the target position.
		/// </summary>
		public void StartSugorokuTutorial()
		{
			if (!mTutorialTask.IsExist())
			{
				return;
			}

			mTutorialTask.Play(() =>
				{
					// チュートリアルを終了させる.
					EndTutorial();
				});
		}

		/// <summary>
		/// Queues every table row whose Id matches, in table order.
		/// </summary>
		public void Tutorial(string id)
		{
			var mstList = ClAdventureSugorokuTable.Items.FindAll((c) => c.Id == id);

			mstList.ForEach((mst) => { AddTutorialTask(mst); });
		}

		public void EndTutorial()
		{
			mTutorialTask.Clear();
			mPauseTutorial = () => { };
			TargetRow = 0;
			TargetColumn = 0;
		}

		/// <summary>
		/// Turns one table row into queued steps. A param3 above 0 makes an arrow row use screen
		/// coordinates; otherwise params 1 and 2 are board row and column. A board row under
		/// ARROW_SET_TOP also waits for the player to tap that panel, while ARROW_SET_BOTTOM only
		/// points. Unparsable params become 0, and unlisted action types queue nothing.
		/// </summary>
		private void AddTutorialTask(ClAdventureSugorokuMst mst)
		{
			switch (mst.AdvActType)
			{
				case ADV_ACT_TYPE.TALK:
					Message(mst.AdvActParam1, mst.AdvActParam2, mst.AdvTargetType == ADV_TARGET_TYPE.LEFT_CHARA);
					break;
				
				case ADV_ACT_TYPE.FADE_IN:
					FrameIn(mst.AdvActParam1, mst.AdvTargetType == ADV_TARGET_TYPE.LEFT_CHARA);
					break;

				case ADV_ACT_TYPE.FADE_OUT:
					FrameOut(mst.AdvTargetType == ADV_TARGET_TYPE.LEFT_CHARA);
					break;

				case ADV_ACT_TYPE.FOCUS_IN:
					FocusIn(
						mst.AdvActParam1.ToFloatOrDefault(0),
						mst.AdvActParam2.ToFloatOrDefault(0),
						mst.AdvActParam3.ToFloatOrDefault(0),
						mst.AdvActParam4.ToFloatOrDefault(0)
					);
					break;

				case ADV_ACT_TYPE.FOCUS_OUT:
					FocusOut();
					break;

				case ADV_ACT_TYPE.ARROW_SET_TOP:
					if(mst.AdvActParam3.ToIntOrDefault(0) > 0)
					{
						Pointing(new Vector2(
							mst.AdvActParam1.ToFloatOrDefault(0),
							mst.AdvActParam2.ToFloatOrDefault(0)),
							isReverce: false
							);
					}
					else
					{
						PlaceTarget(
							mst.AdvActParam1.ToByteOrDefault(0),
							mst.AdvActParam2.ToByteOrDefault(0));
					}
					break;

				case ADV_ACT_TYPE.ARROW_SET_BOTTOM:
					if(mst.AdvActParam3.ToIntOrDefault(0) > 0)
					{
						Pointing(new Vector2(
							mst.AdvActParam1.ToFloatOrDefault(0),
							mst.AdvActParam2.ToFloatOrDefault(0)),
							isReverce: true
							);
					}
					else
					{
						Pointing(
							mst.AdvActParam1.ToByteOrDefault(0),
							mst.AdvActParam2.ToByteOrDefault(0),
							isReverce: true);
					}
					break;

				case ADV_ACT_TYPE.SCENE_WAIT:
					Wait(mst.AdvActParam1.ToFloatOrDefault(0));
					break;

				case ADV_ACT_TYPE.SCENE_PAUSE:
					PauseTutorial();
					break;

				case ADV_ACT_TYPE.INIT:
					// FOCUS clears both arrows, and EVENT resets the focus UI.
					if (mst.AdvTargetType == ADV_TARGET_TYPE.FOCUS)
					{
						DisableArrow();
					}
					if (mst.AdvTargetType == ADV_TARGET_TYPE.EVENT)
					{
						mTutorialTask.Add((onEnded) =>
						{
							TutorialUI.InitFocusUI(onEnded);
						});
					}

					break;
			}
		}
	}
}
