/*
 * Plays adventure entries looked up from ClAdventureTable in one scene that persists across level
 * loads. The static Play overloads pick table entries by id and store them in a shared list. They
 * also store a completion callback that runs once, then either move the existing scene's state
 * machine back to PLAY or load the Adventure scene additively. When the state machine enters END,
 * EndState calls Completed. Completed destroys the scene unless IsStop was requested, then runs
 * the stored callback. Pause queues callbacks and Resume runs them once. Whether the tutorial has
 * ended decides when the block UI and the tutorial camera control are switched. All of this state
 * is static and outlives any one scene, so Init resets it.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using DG.Tweening;

using SydeRel;
using LordaNia;

using Selsatia.Scenes;
using Selsatia.Scenes.Adventure;
using Selsatia.Common;
using Selsatia.Systems;
using Selsatia.Manager;

namespace Selsatia.Common
{
	/// <summary>
	/// アドベンチャースクリーン
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class AdventureScene : SceneBase
	{
		#region Private 定数

		// bgm を切り替えないチュートリアル情報
		private static readonly TUTORIAL_ID[] NOT_PLAY_BGM_TUTORIAL_ID_LIST = new TUTORIAL_ID[]
		{
			TUTORIAL_ID.SEASON_START, TUTORIAL_ID.PLAY_SUGOROKU_1, TUTORIAL_ID.GAME_RESULT_MAY, TUTORIAL_ID.SET_BUILDING_1, TUTORIAL_ID.PLAY_SUGOROKU_2, TUTORIAL_ID.GAME_RESULT_JUNE, TUTORIAL_ID.PLAY_SUGOROKU_3, TUTORIAL_ID.GAME_RESULT_AUGUST
		};

		#endregion Private 定数

		#region Public プロパティ

		// 停止するかどうか
		public static bool IsStop { get; private set; }
		// アドベンチャーマスタリスト
		public List<ClAdventureMst> MstList
		{
			// Returns the static list, so it shows the entries chosen by the latest Play call even
			// before this scene object exists.
			get { return mMstList; }
		}

		#endregion プロパティ

		#region Private 変数

		// アドベンチャーマスタリスト
		private static List<ClAdventureMst> mMstList = new List<ClAdventureMst>();

		// 再開時イベント
		private static List<System.Action> mResumeEventList = new List<System.Action>();

		// コモン bgm を再生するかどうか
		private static bool mIsPlayCommonBgm = true;

		// 再生完了時に一度だけ呼ばれるイベント
		private static event System.Action mEndedOnce = () => { };

		// ステートマシーン
		private FSM<AdventureState, AdventureScene> mFSM;

		#endregion Private 変数

		#region Singleton

		/// <summary>
		/// Set only by the first scene that wakes and cleared by PlayEnd; Play reads it to choose
		/// between reusing the scene and loading it.
		/// </summary>
		private static AdventureScene mInstance;

		#endregion Singleton

		#region Unity

		[SerializeField]
		public Selsatia.Scenes.Adventure.HeaderUI HeaderUI;
		[SerializeField]
		public Selsatia.Scenes.Adventure.BackgroundUI BackgroundUI;
		[SerializeField]
		public Selsatia.Scenes.Adventure.MonitorUI MonitorUI;
		[SerializeField]
		public Selsatia.Scenes.Adventure.CutInTextureUI FrontCutInTextureUI;
		[SerializeField]
		public Selsatia.Scenes.Adventure.FadeUI FadeUI;
		[SerializeField]
		public Selsatia.Scenes.Adventure.LwfFrontUI LwfFrontUI;
        [SerializeField]
        public Selsatia.Scenes.Adventure.MatchingInfoUI MatchingInfoUI;
        [SerializeField]
        private Camera mCamera;

		#endregion Unity

		#region Public メンバ

		/// <summary>
		/// ステートを初期化する
		/// </summary>
		public static void Init(bool isPlayCommonBgm = true)
		{
			mMstList.Clear();
			// Replacing the callback with an empty lambda drops any pending completion callback
			// without running it.
			mEndedOnce = () => { };
			mResumeEventList.Clear();
			mIsPlayCommonBgm = isPlayCommonBgm;

			// PlayEnd destroys a live scene, so Init also ends any adventure in progress; the flag
			// is set first, so that scene's DoOnDestroy reads the new value.
			PlayEnd();
		}

		/// <summary>
		/// 初期化時に呼ばれる
		/// </summary>
		protected override void DoAwake()
		{
			// A second copy destroys itself, so the first instance stays the only one shared
			// through mInstance.
			if (mInstance != null)
			{
				gameObject.Destroy();
				return;
			}

			IsDisableFooterSetting = true;

            mCamera.SetActive( false );
			mInstance = this;
			// The scene survives level changes; only PlayEnd removes it.
			DontDestroyOnLoad( mInstance.gameObject );
		}

        /// <summary>
        /// フッター設定時に呼ばれる
        /// </summary>
        protected override void DoFooterSetting()
        {
            //no op
        }

        /// <summary>
        /// コンテンツ読み込み時に呼ばれる
        /// </summary>
		protected override void DoLoadContent()
        {
			// The state machine must exist before SetState; DoUpdate skips frames until it does.
			InitFSM();
			SetState(AdventureState.PLAY);
            // Switches to the tutorial BGM unless the current tutorial id matches an entry in
            // NOT_PLAY_BGM_TUTORIAL_ID_LIST.
            if( !MngTutorialInfo.Id.ContainsAny( NOT_PLAY_BGM_TUTORIAL_ID_LIST ) )
            {
                SoundManager.PlayBgm( BGM_TYPE.TUTORIAL );
            }
        }

		/// <summary>
		/// ステートマシーンを初期化する
		/// </summary>
		private void InitFSM()
		{
			// Only PLAY and END are registered; entering END makes EndState call Completed.
			mFSM = new FSM<AdventureState, AdventureScene>( this );
			mFSM.Add( AdventureState.PLAY, new PlayState() );
			mFSM.Add( AdventureState.END, new EndState() );
		}

		/// <summary>
		/// 更新時に呼ばれる
		/// </summary>
		protected override void DoUpdate()
		{
            // Updates can arrive before DoLoadContent has built the state machine.
            if( mFSM == null )
            {
                return;
            }

			mFSM.Update();
		}

		/// <summary>
		/// ステートを設定します
		/// </summary>
		public void SetState( AdventureState state )
		{
			mFSM.SetState( state );
		}

		/// <summary>
		/// アドベンチャーを再生
		/// </summary>
		public static void Play(string advId, System.Action onCompleted = null)
		{
			// Wraps the single id in a one-element list and plays with IsStop false, so the scene
			// is torn down on completion.
			Play(advId.ToOneArray(), false, onCompleted);
        }
		
		/// <summary>
		/// アドベンチャーを再生
		/// </summary>
		public static void Play(IList<string> advIds, System.Action onCompleted = null)
		{
			Play(advIds, false, onCompleted);
		}

        /// <summary>
        /// アドベンチャーを再生してイベント後に停止する
        /// </summary>
        public static void PlayToStop(string advId, System.Action onCompleted = null)
        {
            // IsStop true: on completion the callback runs but the scene stays alive at END, ready
            // for the next Play.
            Play(advId.ToOneArray(), true, onCompleted);
        }

        /// <summary>
        /// アドベンチャーを再生してイベント後に停止する
        /// </summary>
        public static void PlayToStop(IList<string> advIds, System.Action onCompleted = null)
        {
            Play(advIds, true, onCompleted);
        }

        /// <summary>
        /// アドベンチャーを再生
        /// </summary>
        private static void Play(IList<string> advIds, bool isStop = false, System.Action onCompleted = null)
		{
            // 再生中であれば何もしない
            if (mInstance != null && mInstance.mFSM.Current != AdventureState.END)
            {
                // An adventure is already running, so the request is dropped, but the caller's
                // callback still runs at once.
                onCompleted.Call();
                return;
            }

			// A null or empty id list completes immediately.
			if(advIds.IsNullOrEmpty())
			{
				onCompleted.Call();
				return;
			}

			// Keeps each table entry whose Id appears in advIds; ids with no matching entry are
			// skipped silently.
			ClAdventureMst[] advMstList = ClAdventureTable.Items.FindAll(advMst => advIds.Any(id => advMst.Id == id));

			// If no id matched, the call completes immediately and nothing changes.
			if(advMstList.IsNullOrEmpty())
			{
				onCompleted.Call();
				return;
			}

			// IsStop is set only after the checks, so a rejected call leaves the previous value in
			// place.
			IsStop = isStop;

			// 再生終了時にチュートリアルブロックUIを非活性にする
			mEndedOnce = () =>
			{
				TutorialUI.DisableBlockUI();
				// The caller's callback is captured here and run once through Completed.
				onCompleted.Call();
			};

			// Stores the matched entries in the shared list that MstList returns.
			mMstList.Set(advMstList);

            // The block UI is enabled only once the tutorial has ended, but the completion
            // callback disables it in every case.
            if ( MngTutorialInfo.IsEnd )
			{
				TutorialUI.EnableBlockUI();
			}
			
			// 既にシーンがあれば再生する
			if( mInstance != null && mInstance.mFSM.Current == AdventureState.END )
			{
				// The scene was kept at END by an IsStop run, so it is restarted without a reload.
				mInstance.SetState(AdventureState.PLAY);
			}
			else
			{
				// Otherwise the scene is loaded, and its DoLoadContent enters PLAY.
				LoadSceneManager.LoadLevelAdditiveSync(SceneName.Adventure);
			}
		}

		/// <summary>
		/// 完了した際の処理
		/// </summary>
		public static void Completed()
		{
			// With IsStop the scene stays at END, which lets the next Play restart it without
			// loading.
			if(!IsStop)
			{
				PlayEnd();
			}

			// The callback is swapped out before it runs. A Play call made inside it can then
			// install its own callback without losing it, and a second Completed call does
			// nothing.
			System.Action onCompleted = mEndedOnce;
			mEndedOnce = () => { };

			onCompleted.Call();
		}

		/// <summary>
		/// 完了した際の処理
		/// </summary>
		public static void PlayEnd()
		{
			if(mInstance != null)
			{
				// Resets the tutorial UI before the scene object is destroyed.
				TutorialUI.Init();
				Destroy(mInstance.gameObject);
				// Clearing the reference makes the next Play load a new scene.
				mInstance = null;
			}
		}
		
		/// <summary>
		/// 再開する
		/// </summary>
		public static void Resume()
		{
			// With nothing queued it returns without touching the tutorial camera.
			if(mResumeEventList.Count == 0) 
			{
				return;
			}

            if ( !MngTutorialInfo.IsEnd )
            {
                TutorialUI.DisableTutorialControllCamera();
            }

			// Copies the list and clears it before running the callbacks, so a callback that calls
			// Pause again queues for the next Resume rather than joining this loop.
			List<System.Action> resumeList = mResumeEventList.ToList();
			mResumeEventList.Clear();

			resumeList.ForEach( act => act.Call() );
		}

        /// <summary>
        /// 一時停止する
        /// </summary>
        public void Pause( System.Action onResume )
        {
            // While the tutorial is running, pausing enables the tutorial camera control; Resume
            // disables it again.
            if ( !MngTutorialInfo.IsEnd )
            {
                TutorialUI.EnableTutorialControllCamera();
            }

            // Callbacks pile up until Resume, which runs each one once.
            mResumeEventList.Add(onResume);
        }

        /// <summary>
        /// 削除前に呼ばれる
        /// </summary>
        protected override void DoOnDestroy()
        {
            // Teardown plays the common BGM unless Init turned this off.
            if(mIsPlayCommonBgm)
            {
                SoundManager.PlayBgm(BGM_TYPE.COMMON);
            }

            // Resets to true, so opting out through Init lasts for one scene only.
            mIsPlayCommonBgm = true;

            // The state machine is null when the scene is destroyed before DoLoadContent, such as
            // a duplicate removed in DoAwake.
            if(mFSM != null)
            {
                mFSM.Destroy();
            }
        }

		#endregion Public メンバ
	}
}
