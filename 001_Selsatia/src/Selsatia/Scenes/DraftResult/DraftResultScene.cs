/*
 * Additively loaded draft result scene that plays lottery results. The static PlayStart method
 * keeps only the lottery entries that are not single nominations and stores them in a static list
 * shared with the instance. It then loads this scene, returning false if an instance exists or
 * nothing is left. DoAwake allows one instance and switches to the draft BGM. DoStart moves the
 * scene to the requested layer and builds the FSM for CREATE_UI and PLAY. Reaching END destroys
 * the scene and restores the previous BGM. DoOnDestroy then fires mOnEnded once and clears the
 * instance.
 */
namespace Selsatia.Scenes.DraftResult {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	using Selsatia.Common;
	using Selsatia.Systems;
	using SydeRel;
	using Users = Selsatia.Common.Users;


	/// <summary>
	/// ドラフト結果にガチャ味成分を入れる演出。
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class DraftResultScene : SceneBase {

		[SerializeField]
		public DraftLotteryUI LotteryUI;

		[SerializeField]
		public Camera mCamera;


		/// <summary>
		/// ステートマシン。
		/// </summary>
		private FSM<DraftResultState, DraftResultScene> mFSM;

		/// <summary>
		/// この画面を閉じた段階で BGMを以前のものに戻す必要がある
		/// </summary>
		private BGM_TYPE mPrevBgmType;
		/// <summary>
		/// Holds a layer number, not a name; PlayStart defaults it to 30.
		/// </summary>
		private static int mLayerName = 0;

		private static DraftResultScene mInstance = null;


		/// <summary>
		/// 表示する抽選データ
		/// </summary>
		private static readonly List<DraftLotteryData> mLotteryDataList = new List<DraftLotteryData>();
		/// <summary>
		/// Instance access to the static list filled by PlayStart.
		/// </summary>
		public List<DraftLotteryData> LotteryDataList {
			get {
				return mLotteryDataList;
			}
		}


		/// <summary>
		/// おわったときに画面を破棄するためのコールバック
		/// </summary>
		public static event Action mOnEnded = () => { };



		/// <summary>
		/// クライアント側で抽選表示したいデータを設定
		/// </summary>
		public static void Init() {

			// Init resets both the data and the end callback, so handlers added before it are
			// dropped.
			mLotteryDataList.Clear();

			// コールバックの初期化
			mOnEnded = () => { };
		}


		public static bool PlayStart( int layerName = 30 ) {

			// A running instance blocks a second start; the static list is left untouched.
			if ( mInstance != null ) {
				return false;
			}

			mLayerName = layerName;

			// 単独指名以外の抽選のみ対象にする
			var lLotteryDataCollcetion = Users.MngDraftLotteryInfo.LotteryDataList.Where(c => !c.IsSingle);
			// Example: three entries, one of them single, leave two entries to play.
			mLotteryDataList.Set(lLotteryDataCollcetion.ToList());

			// 抽選が無ければ何もしない
			if ( mLotteryDataList.IsEmpty() ) {
				return false;
			}

			Selsatia.Common.LoadSceneManager.LoadLevelAdditive(SceneName.DraftResult);

			return true;
		}


		protected override void DoAwake() {

			// A duplicate destroys itself before touching BGM or mInstance.
			if ( mInstance != null ) {
				Destroy(gameObject);
				return;
			}

			mInstance = this;
			// Saved before switching to the draft BGM so Destroy can restore it.
			mPrevBgmType = SoundManager.CurrentBgmType;

			SoundManager.PlayBgm(BGM_TYPE.DRAFT);
		}

		protected override void DoStart() {

			LoadingManager.StartWhiteFadeIn();

			var lMyLayer = gameObject.layer;
			// When the requested layer differs, this scene's own camera is turned off and the
			// whole hierarchy is moved to that layer.
			if ( lMyLayer != mLayerName ) {
				mCamera.SetActive(false);
				gameObject.SetLayerRecursively(mLayerName);
			}

			mFSM = new FSM<DraftResultState, DraftResultScene>(this);

			mFSM.Add(DraftResultState.CREATE_UI, new CreateUIState());
			mFSM.Add(DraftResultState.PLAY, new PlayState());
			// Entering END calls the private Destroy below, which restores the BGM and removes the
			// scene.
			mFSM.AddChangedAct(DraftResultState.END, Destroy);
		}

		protected override void DoLoadContent() {
			SetState(DraftResultState.CREATE_UI);
		}

		protected override void DoUpdate() {
			// Updates can arrive before DoStart has created the FSM.
			if ( mFSM == null ) {
				return;
			}
			mFSM.Update();
		}

		public void SetState( DraftResultState state ) {
			mFSM.SetState(state);
		}


		private void Destroy() {
			// この画面を閉じるてBGMを以前のBGMに戻す
			SoundManager.PlayBgm(mPrevBgmType);

			// This calls Unity's static Object.Destroy on the GameObject, not the private
			// overload.
			Destroy(gameObject);
		}

		protected override void DoOnDestroy() {

			// Only the registered instance fires callbacks, so a destroyed duplicate leaves the
			// running scene's state alone.
			if ( mInstance != this ) {
				return;
			}

			// 自身が破棄されるときに終了時のコールバックを実行
			var lOnEnded = mOnEnded;
			mOnEnded = () => { };     // 複数回呼ばないようにリセットする

			// The reset happens before the call, so handlers that subscribe during it are kept for
			// the next run.
			lOnEnded.Call();

			mInstance = null;
		}
	}
}
