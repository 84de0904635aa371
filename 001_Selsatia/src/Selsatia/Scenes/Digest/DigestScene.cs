/*
 * Plays back a game digest as a series of states run by a finite-state machine; the state objects
 * read the current DigestData, InningData and SceneData exposed here. The game to show and an end
 * callback arrive through static fields that are set before the scene loads. DoLoadContent builds
 * the FSM and queues that one game. The Next methods then walk down the digest, inning and scene
 * queues, and the scene enters CREATE_UI. Reaching END runs the end callback, restores the common
 * BGM, destroys the scene object and resets the static category values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia;
using Selsatia.Systems;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Scenes.TopUI;
using Selsatia.Utility;
using Selsatia._3D;
using SydeRel;

namespace Selsatia.Scenes.Digest
{
	/// <summary>
	/// ダイジェスト再生シーン
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class DigestScene : SceneBase
	{
		/// <summary>
		/// The one game this scene plays. DoLoadContent queues it and Init clears it.
		/// </summary>
		public static DigestDataWithMst PickupDigestData = null;
		/// <summary>
		/// These three are reset to NONE, PENNANT and NONE when END is reached; Init does not reset
		/// them.
		/// </summary>
		public static SEASON_DELIMITER_TYPE CurrentDelimiterType = SEASON_DELIMITER_TYPE.NONE;
		public static MATCH_TYPE CurrentMatchType = MATCH_TYPE.PENNANT;
		public static DIGEST_IF_CATEGORY CurrentDigestIfCategory = DIGEST_IF_CATEGORY.NONE;
		public static bool mIsMe = true;
		/// <summary>
		/// Invoked once when END is reached and then replaced with an empty action, so the same
		/// handlers do not run again for a later digest.
		/// </summary>
		public static event Action mOnEnded = () => { };

		/// <summary>
		/// Lets the static DestroyScene reach the live scene. It is set in DoAwake and cleared on
		/// destroy.
		/// </summary>
		private static DigestScene mInstance;

		[SerializeField]
		private ButtonUI mSkipButton;
		[SerializeField]
		private LwfCreator mLwfCreator;
		[SerializeField]
		private TickerManager mTickerManager;
		[SerializeField]
		private PickupGameState mPickupGameState;
		[SerializeField]
		private VsState mVsState;
		[SerializeField]
		private LoadState mLoadState;
		[SerializeField]
		private ScoreBoardState mScoreBordState;
		[SerializeField]
		private InningState mInningState;
		[SerializeField]
		private PlayState mPlayState;
		[SerializeField]
		private ResultState mResultState;
		[SerializeField]
		private GameObject mPerspectiveCameraRoot;
		[SerializeField]
		public InningInfoUI InningInfoUI;
		[SerializeField]
		public GameResultInfoUI GameResultInfoUI;
		[SerializeField]
		public ScoreInfoUI ScoreInfoUI;
		[SerializeField]
		private List<GameObject> mDeactiveList;
		[SerializeField]
		private CommonSceneChangeUI mCommonSceneChangeUI;

		public DigestDataWithMst DigestData { get; private set; }
		public InningData InningData { get; private set; }
		public DigestSceneData SceneData { get; private set; }
		public List<GameObject> DeactiveList { get { return mDeactiveList; } }
		public GameObject PerspectiveCameraRoot { get { return mPerspectiveCameraRoot; } }
		public List<Camera> PerspectiveCameraList { get { return mPerspectiveCameraList; } }
		public CharacterManager<ATK_POSITION> OfsCharaManager { get { return mOfsCharaManager; } }
		public CharacterManager<DEF_POSITION> DefCharaManager { get { return mDefCharaManager; } }
		public CharacterManager<OTHER_POSITION> OthCharaManager { get { return mOthCharaManager; } }
		public StadiumManager StadiumManager { get { return mStadiumManager; } }
		public CameraManager CameraManager { get { return mCameraManager; } }
		public BallManager BallManager { get { return mBallManager; } }
		public LwfCreator LwfCreator { get { return mLwfCreator; } }
		public EffectManager EffectManager { get { return mEffectManager; } }
		public TickerManager TickerManager { get { return mTickerManager; } }
		public CommonSceneChangeUI CommonSceneChangeUI { get { return mCommonSceneChangeUI; } }

		private readonly List<Camera> mPerspectiveCameraList = new List<Camera>();
		private readonly CharacterManager<ATK_POSITION> mOfsCharaManager = new CharacterManager<ATK_POSITION>();
		private readonly CharacterManager<DEF_POSITION> mDefCharaManager = new CharacterManager<DEF_POSITION>();
		private readonly CharacterManager<OTHER_POSITION> mOthCharaManager = new CharacterManager<OTHER_POSITION>();
		private readonly StadiumManager mStadiumManager = new StadiumManager();
		private readonly CameraManager mCameraManager = new CameraManager();
		private readonly BallManager mBallManager = new BallManager();
		private readonly EffectManager mEffectManager = new EffectManager();
		/// <summary>
		/// Queues for the three levels of playback data: games, the innings of the current game,
		/// and the scenes of the current inning. Each Next method takes from the front of its own
		/// level.
		/// </summary>
		private readonly List<DigestDataWithMst> mDigestDataList = new List<DigestDataWithMst>();
		private readonly List<InningData> mInningDataList = new List<InningData>();
		private readonly List<DigestSceneData> mSceneDataList = new List<DigestSceneData>();
		/// <summary>
		/// Null until DoLoadContent runs InitFSM, which is why DoUpdate checks it first.
		/// </summary>
		private FSM<DigestState, DigestScene> mFSM = null;
		public FSM<DigestState, DigestScene> FSM
		{
			get { return mFSM; }
		}

		/// <summary>
		/// Clears only the pickup game and the end callback. The three category statics keep their
		/// values.
		/// </summary>
		public static void Init()
		{
			PickupDigestData = null;
			mOnEnded = () => { };
		}

		protected override void DoAwake()
		{
			DigestScene.mInstance = this;
		}

		protected override void DoLoadContent()
		{
			// The FSM must exist before SetState is called below. The data queues are filled
			// before CREATE_UI, so states can read DigestData straight away.
			InitFSM();

			mDigestDataList.Add(PickupDigestData);

			NextDigestData();

			// 試合情報タップでスキップ処理へ
			mSkipButton.mReleased += () => { SetState(DigestState.END); };

			// チュートリアルメッセージ全てを終了するまでスキップボタンを非表示
			mSkipButton.SetActiveIfNotNull(MngTutorialInfo.IsEnd);

			// カメラコンポーネントのセット
			var cameraList = mPerspectiveCameraRoot.GetComponentsInChildrenWithLog<Camera>().Where(c => c.orthographic == false);
			// Only non-orthographic cameras under the root are kept.
			mPerspectiveCameraList.Set(cameraList);

			// BGMをフェードアウト
			SoundManager.FadeOutBgm(BGM_TYPE.COMMON, 0.0f, DigestSettings.BGM_FadeOutTime);

			// シーン切り替えの都合上、LWF使用しないとUIが消える為、無理やり使用
			this.CallWaitForEndOfFrame(() => { TopUIScene.ChangeActive(SceneName.Digest); });

			SetState(DigestState.CREATE_UI);
		}

		private void InitFSM()
		{
			mFSM = new FSM<DigestState, DigestScene>(this);
			mFSM.Add(DigestState.CREATE_UI, new CreateUIState());
			mFSM.Add(DigestState.LOAD, mLoadState);
			mFSM.Add(DigestState.PICKUP_GAME, mPickupGameState);
			mFSM.Add(DigestState.VS, mVsState);
			mFSM.Add(DigestState.SCORE_BOARD, mScoreBordState);
			mFSM.Add(DigestState.INNING, mInningState);
			mFSM.Add(DigestState.PLAY, mPlayState);
			mFSM.Add(DigestState.RESULT, mResultState);
			// Runs once on entering END. After that, SetState refuses every change, so this cannot
			// be re-entered.
			mFSM.AddChangedAct(DigestState.END, () =>
			{
				// 終了時の通知
				mOnEnded.Call();
				mOnEnded = () => { };
				SoundManager.PlayBgm(BGM_TYPE.COMMON);

				DestroyScene();

				// ダイジェストが終わると最初から再生状態になってびっくりするので、一端決め打ちで対応
				CurrentDelimiterType = SEASON_DELIMITER_TYPE.NONE;
				CurrentMatchType = MATCH_TYPE.PENNANT;
				CurrentDigestIfCategory = DIGEST_IF_CATEGORY.NONE;
			});
		}

		/// <summary>
		/// Moves to the next game and, through NextInningData, to its first inning and first scene.
		/// With nothing queued, DigestData becomes null while InningData and SceneData keep their
		/// old values.
		/// </summary>
		public void NextDigestData()
		{
			if (mDigestDataList.Count == 0)
			{
				DigestData = null;
				return;
			}

			DigestData = mDigestDataList.Dequeue();
			mInningDataList.Set(DigestData.InningDataList.ToList());
			NextInningData();
		}

		public void NextInningData()
		{
			if (mInningDataList.Count == 0)
			{
				InningData = null;
				return;
			}

			// 終了試合の2イニング目では必ず最終ステートを入れる
			if (mInningDataList.Count == 1)
			{
				CreateMatchResultScene();
			}

			InningData = mInningDataList.Dequeue();
			mSceneDataList.Set(InningData.SceneDataList.ToList());
			NextSceneData();
		}

		public void NextSceneData()
		{
			// SceneData becomes null once the current inning's scenes are used up.
			if (mSceneDataList.Count == 0)
			{
				SceneData = null;
				return;
			}

			SceneData = mSceneDataList.Dequeue();
		}

		// 最終ステート
		private void CreateMatchResultScene()
		{
			var sceneData = DigestData.GetDigestResultSceneData();
			// If the game has no result scene, the last inning is left unchanged.
			if (sceneData == null) { return; }

			// mInningDataList holds exactly one entry at this point, so Last() is the inning about
			// to be taken.
			mInningDataList.Last().AddSceneData(sceneData);
		}

		protected override void DoUpdate()
		{
			if (mFSM == null) { return; }
			mFSM.Update();
		}

		protected override void DoOnDestroy()
		{
			// Clears the material and FBX registries, stops the environmental sound, and releases
			// the serialized object list and the transition UI. The end callback is emptied so no
			// stale handler outlives the scene.
			MaterialManager.RemoveAll();

			FbxUtility.RemoveAll();

			SoundManager.StopSe(SE_TYPE.DIGEST_ENVIRONMENTAL);

			mDeactiveList.Clear();
			mDeactiveList = null;
			mCommonSceneChangeUI.Dispose(); mCommonSceneChangeUI = null;
			mOnEnded = () => { };

			DigestScene.mInstance = null;

			// 試合情報更新処理はここで行わない
			// ダイジェスト消える調整を入れる為演出のタイミングで試合情報の更新処理を入れる
		}

		public void SetState(DigestState state)
		{
			// After END every request is dropped, so a skip tap or a state that finishes late
			// cannot pull the scene out of its end handling.
			if (mFSM.Current == DigestState.END)
			{
				return;
			}

			mFSM.SetState(state);
		}

		public void ChangeActivePerspectiveCamera(bool isActive)
		{
			mPerspectiveCameraRoot.SetActive(isActive);
		}

		private static void DestroyScene()
		{
			// Clearing the field makes later calls do nothing.
			if (DigestScene.mInstance != null)
			{
				GameObject.Destroy(DigestScene.mInstance.gameObject);
				DigestScene.mInstance = null;
			}
		}
	}
}
