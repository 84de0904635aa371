using Selsatia.Common;
using SydeRel;
using LordaNia;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
	/// <summary>
	/// デバッグメニュー
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class DebugMenuScene : OtherSceneBase
	{
		/// <summary>
		/// 階層情報
		/// </summary>
		enum HierarchyType
		{
			/// <summary>
			/// トップ
			/// </summary>
			TOP,

			/// <summary>
			/// ビルド情報
			/// </summary>
			BUILD_INFO,

			/// <summary>
			/// コマンド一覧
			/// </summary>
			COMMAND_LIST,

			/// <summary>
			/// シーン一覧
			/// </summary>
			SCENE_LIST,

			/// <summary>
			/// ログ一覧
			/// </summary>
			LOG_LIST,

			/// <summary>
			/// 倉庫選手追加
			/// </summary>
			DEPOT_MEMBET_LIST,

			/// <summary>
			/// 所持アイテム一覧
			/// </summary>
			ITEM_LIST,

			/// <summary>
			/// 装備品追加
			/// </summary>
			EQUIP_LIST,

			/// <summary>
			/// 所持装備品一覧
			/// </summary>
			HAVE_EQUIP_LIST,

			/// <summary>
			/// 施設追加
			/// </summary>
			BUILDING_LIST,

			/// <summary>
			/// ミッション強制クリア
			/// </summary>
			MISSION_LIST,

			/// <summary>
			/// 所持選手一覧
			/// </summary>
			MEMBER_LIST,

			/// <summary>
			/// オーダー選手一覧
			/// </summary>
			ORDER_MEMBER_LIST,

			/// <summary>
			/// 各種パラメータ情報
			/// </summary>
			FLAG_INFO,

			/// <summary>
			/// セーブデータ情報
			/// </summary>
			SAVE_DATA_INFO,

			/// <summary>
			/// アセットバンドル一覧
			/// </summary>
			ASSET_BUNDLE_LIST,

			/// <summary>
			/// 自治体選択
			/// </summary>
			TOWN_LIST,

			/// <summary>
			/// 練習コマンド一覧
			/// </summary>
			SUGOROKU_COMMAND,

			/// <summary>
			///チートコマンド
			/// </summary>
			CHEAT_COMMAND,

			/// <summary>
			/// プロトコル一覧
			/// </summary>
			PROTOCOL_LIST,

			/// <summary>
			/// コマンド発行履歴
			/// </summary>
			COMMAND_HISTORY_LIST,

			/// <summary>
			/// マスタ情報取得
			/// </summary>
			MASTER_LIST,

			/// <summary>
			/// 経過時間一覧
			/// </summary>
			ELAPSED_TIME_LIST,

			/// <summary>
			/// ゲームオブジェクト一覧
			/// </summary>
			GAME_OBJECT_LIST,

			/// <summary>
			/// 進化情報一覧
			/// </summary>
			EVOLVE_INFO_LIST,

			/// <summary>
			/// 影響範囲効果を持つ施設一覧
			/// </summary>
			EFFECT_BUILDING_LIST,

			/// <summary>
			/// カメラのカリングマスク一覧
			/// </summary>
			CAMERA_LAYER_LIST,

			/// <summary>
			/// ランダム通信切断
			/// </summary>
			RANDOM_TRANSITION,

			/// <summary>
			/// デリゲート一覧
			/// </summary>
			DELEGATE_LIST,

			/// <summary>
			/// サウンドテスト
			/// </summary>
			SOUND_LIST,

			/// <summary>
			/// 対決スキル追加
			/// </summary>
			ADD_SKILL,

			/// <summary>
			/// プロトコルデータ一覧
			/// </summary>
			PROTOCOL_DATA_LIST,

			/// <summary>
			/// サーバ時間変更
			/// </summary>
			CHANGE_SERVER_TIME,

			/// <summary>
			/// NewGameObjectのみ使ってるゲームオブジェクト出力
			/// </summary>
			NEW_GAME_OBJECT_LIST,

			/// <summary>
			/// 選手パラメータ経験値編集
			/// </summary>
			MEMBER_PARAM,

			/// <summary>
			/// ダイジェスト再生
			/// </summary>
			DIGEST_INFO,

			/// <summary>
			/// ゲームイベント情報
			/// </summary>
			GAME_EVENT_INFO,

			/// <summary>
			/// ガチャシミュレータ
			/// </summary>
			SIMULATE_GACHA,

			/// <summary>
			/// ドラフトシミュレータ
			/// </summary>
			SIMULATE_DRAFT,

			/// <summary>
			/// KPIログ情報
			/// </summary>
			KPI_LOG,

			/// <summary>
			/// レーダーチャート
			/// </summary>
			RADER_CHART,

			/// <summary>
			/// WBC集計情報
			/// </summary>
			WBC_INFO,

			/// <summary>
			/// 個人成績情報
			/// </summary>
			PERSONAL_RECORD,
		}

		/// <summary>
		/// 有効化オブジェクトリスト
		/// </summary>
		[SerializeField]
		ActiveObjectList mActiveObjectList;

		/// <summary>
		/// 無効化オブジェクトリスト
		/// </summary>
		[SerializeField]
		DeactiveObjectList mDeactiveObjectList;

		/// <summary>
		/// 開くボタンUI
		/// </summary>
		[SerializeField]
		ButtonUI mOpenButtonUI = null;

		/// <summary>
		/// 閉じるボタンUI
		/// </summary>
		[SerializeField]
		ButtonUI mCloseButtonUI = null;

		/// <summary>
		/// 基礎UI
		/// </summary>
		[SerializeField]
		GameObject mBaseUI = null;

		/// <summary>
		/// トップUI
		/// </summary>
		[SerializeField]
		TopUI mTopUI = null;

		/// <summary>
		/// ビルド情報UI
		/// </summary>
		[SerializeField]
		BuildInfoUI mBuildInfoUI = null;

		/// <summary>
		/// コマンド一覧UI
		/// </summary>
		[SerializeField]
		CommandListUI mCommandListUI = null;

		/// <summary>
		/// シーン一覧UI
		/// </summary>
		[SerializeField]
		SceneListUI mSceneListUI = null;

		/// <summary>
		/// ログ一覧UI
		/// </summary>
		[SerializeField]
		LogListUI mLogListUI = null;

		/// <summary>
		/// 倉庫選手追加UI
		/// </summary>
		[SerializeField]
		DepotMembetListUI mDepotMembetListUI = null;

		/// <summary>
		/// 所持選手一覧UI
		/// </summary>
		[SerializeField]
		MemberListUI mMemberListUI = null;

		/// <summary>
		/// 所持アイテム一覧UI
		/// </summary>
		[SerializeField]
		ItemListUI mItemListUI = null;

		/// <summary>
		/// 装備品追加UI
		/// </summary>
		[SerializeField]
		EquipListUI mEquipListUI = null;

		/// <summary>
		/// 所持装備品一覧UI
		/// </summary>
		[SerializeField]
		HaveEquipListUI mHaveEquipListUI = null;

		/// <summary>
		/// ミッション強制クリアUI
		/// </summary>
		[SerializeField]
		MissionListUI mMissionListUI = null;

		/// <summary>
		/// 施設追加UI
		/// </summary>
		[SerializeField]
		BuildingListUI mBuildingListUI = null;

		/// <summary>
		/// FlagManager情報UI
		/// </summary>
		[SerializeField]
		FlagInfoUI mFlagInfoUI = null;

		/// <summary>
		/// セーブデータインフォUI
		/// </summary>
		[SerializeField]
		SaveDataInfoUI mSaveDataInfoUI = null;

		/// <summary>
		/// アセットバンドルリストUI
		/// </summary>
		[SerializeField]
		AssetBundleListUI mAssetBundleListUI = null;

		/// <summary>
		/// 自治体リストUI
		/// </summary>
		[SerializeField]
		TownListUI mTownListUI = null;

		/// <summary>
		/// 練習コマンドUI
		/// </summary>
		[SerializeField]
		SugorokuCommandUI mSugorokuCommandUI = null;

		/// <summary>
		/// チートコマンドUI
		/// </summary>
		[SerializeField]
		CheatCommandUI mCheatCommandUI = null;

		/// <summary>
		/// プロトコルリストUI
		/// </summary>
		[SerializeField]
		ProtocolListUI mProtocolListUI = null;

		/// <summary>
		/// コマンド発行履歴UI
		/// </summary>
		[SerializeField]
		CommandHistoryListUI mCommandHistoryListUI = null;

		/// <summary>
		/// マスタリストUI
		/// </summary>
		[SerializeField]
		MasterListUI mMasterListUI = null;

		/// <summary>
		/// 経過時間一覧UI
		/// </summary>
		[SerializeField]
		ElapsedTimeListUI mElapsedTimeListUI = null;

		/// <summary>
		/// ゲームオブジェクト一覧UI
		/// </summary>
		[SerializeField]
		GameObjectListUI mGameObjectListUI = null;

		/// <summary>
		/// 進化条件一覧UI
		/// </summary>
		[SerializeField]
		EvolveInfoListUI mEvolveInfoListUI = null;

		/// <summary>
		/// 影響範囲効果を持つ施設一覧UI
		/// </summary>
		[SerializeField]
		EffectBuildingListUI mEffectBuildingListUI = null;

		/// <summary>
		/// カメラのカリングマスク一覧UI
		/// </summary>
		[SerializeField]
		CameraLayerListUI mCameraLayerListUI = null;

		/// <summary>
		/// ランダム切断UI
		/// </summary>
		[SerializeField]
		RandomTransitionUI mRandomTransitionUI = null;

		/// <summary>
		/// オーダー選手リストUI
		/// </summary>
		[SerializeField]
		OrderMemberListUI mOrderMemberListUI = null;

		/// <summary>
		/// デリゲート一覧UI
		/// </summary>
		[SerializeField]
		DelegateListUI mDelegateListUI = null;

		/// <summary>
		/// サウンドリストUI
		/// </summary>
		[SerializeField]
		SoundListUI mSoundListUI = null;

		/// <summary>
		/// 対決スキル追加UI
		/// </summary>
		[SerializeField]
		AddSkillListUI mAddSkillListUI = null;

		/// <summary>
		/// プロトコルデータ一覧UI
		/// </summary>
		[SerializeField]
		ProtocolDataListUI mProtocolDataList = null;

		/// <summary>
		/// サーバ時間変更UI
		/// </summary>
		[SerializeField]
		ChangeServerTimeUI mChangeServerTimeUI = null;

		/// <summary>
		/// 新ゲームオブジェクト一覧UI
		/// </summary>
		[SerializeField]
		NewGameObjectListUI mNewGameObjectListUI = null;

		/// <summary>
		/// 選手パラメータ経験値編集UI
		/// </summary>
		[SerializeField]
		MemberParamListUI mMemberParamListUI = null;

		/// <summary>
		/// ダイジェスト再生UI
		/// </summary>
		[SerializeField]
		DigestInfoUI mDigestInfoUI = null;

		/// <summary>
		/// ゲームイベント情報UI
		/// </summary>
		[SerializeField]
		GameEventInfoListUI mGameEventInfoListUI = null;

		/// <summary>
		/// ガチャシミュレータUI
		/// </summary>
		[SerializeField]
		SimulateGachaUI mSimulateGachaUI = null;

		/// <summary>
		/// ドラフトシミュレータUI
		/// </summary>
		[SerializeField]
		SimulateDraftUI mSimulateDraftUI = null;

		/// <summary>
		/// KPIログ情報UI
		/// </summary>
		[SerializeField]
		KPILogInfoUI mKPILogInfoUI = null;

		/// <summary>
		/// レーダーチャート
		/// </summary>
		[SerializeField]
		RaderChartUI mRaderChartUI = null;

		/// <summary>
		/// WBC集計情報UI
		/// </summary>
		[SerializeField]
		WbcInfoListUI mWbcInfoListUI = null;

		/// <summary>
		/// 個人成績DP情報UI
		/// </summary>
		[SerializeField]
		PersonalRecordListUI mPersonalRecordListUI = null;

		/// <summary>
		/// リモートコントローラUI
		/// </summary>
		[SerializeField]
		RemoteControlUI mRemoteControlUI = null;

		/// <summary>
		/// 簡易プロファイラUI
		/// </summary>
		[SerializeField]
		SimpleProfilerUI mProfilerUI = null;

		/// <summary>
		/// 詳細プロファイラUI
		/// </summary>
		[SerializeField]
		DetailProfilerUI mDetailProfilerUI = null;

		/// <summary>
		/// 再読み込みボタンUI
		/// </summary>
		[SerializeField]
		ButtonUI mReloadButtonUI = null;

		/// <summary>
		/// リモートコントローラ表示ボタンUI
		/// </summary>
		[SerializeField]
		ButtonUI mRemoteControlButtonUI = null;

		/// <summary>
		/// この上のボタンとはまったく関係ないが・・・
		/// 技通 チュートリアルAスキップボタン
		/// </summary>
		[SerializeField]
		ButtonUI mTutorialASkipButtonUI = null;

		/// <summary>
		/// 演出スキップ用
		/// </summary>
		[SerializeField]
		ButtonUI mOpeningSkipButtonUI = null;

		/// <summary>
		/// 簡易プロファイラ切り替えボタンUI
		/// </summary>
		[SerializeField]
		ButtonUI mSimpleProfilerButtonUI = null;

		/// <summary>
		/// チュートリアルメッセージスキップ ON ボタンUI
		/// </summary>
		[SerializeField]
		ButtonUI mMessageSkipOnButtonUI = null;

		/// <summary>
		/// ダウンロードスキップ ON ボタンUI
		/// </summary>
		[SerializeField]
		ButtonUI mDownloadSkipOnButtonUI = null;

		/// <summary>
		/// 選択中の階層情報
		/// </summary>
		readonly Selectable<HierarchyType> mSelectedHierarchy = new Selectable<HierarchyType>();

		/// <summary>
		/// 表示中かのフラグ情報
		/// </summary>
		readonly Selectable<bool> mIsOpen = new Selectable<bool>();

		/// <summary>
		/// 表示中かのフラグ情報
		/// </summary>
		public bool IsOpen { get { return this.mIsOpen.Value; } }

		/// <summary>
		/// 階層情報保持アイテム
		/// </summary>
		readonly Dictionary<HierarchyType, IDebugMenuUI> mHierarchyUITable = new Dictionary<HierarchyType, IDebugMenuUI>();

		/// <summary>
		/// 階層名情報保持アイテム
		/// </summary>
		readonly Dictionary<HierarchyType, string> mHierarchyNameList = new Dictionary<HierarchyType, string>() {
			{ HierarchyType.BUILD_INFO, "ビルド情報" },
			{ HierarchyType.COMMAND_LIST, "コマンド一覧" },
			{ HierarchyType.SCENE_LIST, "シーン一覧" },
			{ HierarchyType.LOG_LIST, "ログ一覧" },
			{ HierarchyType.DEPOT_MEMBET_LIST, "倉庫選手追加" },
			{ HierarchyType.MEMBER_LIST, "所持選手一覧" },
			{ HierarchyType.EQUIP_LIST, "装備品追加" },
			{ HierarchyType.HAVE_EQUIP_LIST, "所持装備品一覧" },
			{ HierarchyType.ITEM_LIST, "アイテム追加" },
			{ HierarchyType.BUILDING_LIST, "施設追加" },
			{ HierarchyType.MISSION_LIST, "ミッション強制クリア" },
			{ HierarchyType.ORDER_MEMBER_LIST, "オーダー選手一覧" },
			{ HierarchyType.FLAG_INFO, "パラメータ情報" },
			{ HierarchyType.SAVE_DATA_INFO, "セーブデータ情報" },
			{ HierarchyType.ASSET_BUNDLE_LIST, "アセットバンドル一覧" },
			{ HierarchyType.SUGOROKU_COMMAND, "練習コマンド一覧" },
			{ HierarchyType.CHEAT_COMMAND, "チートコマンド" },
			{ HierarchyType.COMMAND_HISTORY_LIST, "コマンド実行履歴" },
			{ HierarchyType.MASTER_LIST, "マスタ一覧" },
			{ HierarchyType.GAME_OBJECT_LIST, "ゲームオブジェクト一覧" },
			{ HierarchyType.EVOLVE_INFO_LIST, "進化情報一覧" },
			{ HierarchyType.EFFECT_BUILDING_LIST, "影響範囲効果を持つ施設一覧" },
			{ HierarchyType.CAMERA_LAYER_LIST, "カメラのカリングマスク一覧" },
			{ HierarchyType.DELEGATE_LIST, "デリゲート一覧" },
			{ HierarchyType.SOUND_LIST, "サウンドテスト" },
			{ HierarchyType.ADD_SKILL, "スキル追加" },
			{ HierarchyType.PROTOCOL_DATA_LIST, "プロトコルデータ一覧" },
			{ HierarchyType.CHANGE_SERVER_TIME, "サーバ時間変更" },
			{ HierarchyType.NEW_GAME_OBJECT_LIST, "新ゲームオブジェクト一覧" },
			{ HierarchyType.MEMBER_PARAM, "選手パラメータ経験値変更" },
			{ HierarchyType.DIGEST_INFO, "ダイジェストシーン再生" },
			{ HierarchyType.GAME_EVENT_INFO, "ゲームイベント情報" },
			{ HierarchyType.SIMULATE_GACHA, "ガチャシミュレータ" },
			{ HierarchyType.SIMULATE_DRAFT, "ドラフトシミュレータ" },
			{ HierarchyType.KPI_LOG, "KPIのログ情報" },
			{ HierarchyType.RADER_CHART, "レーダーチャート" },
			{ HierarchyType.WBC_INFO, "プラチナカップ情報" },
			{ HierarchyType.PERSONAL_RECORD, "個人成績情報" },
		};

		/// <summary>
		/// デバッグメニュー（シーンオブジェクト）
		/// </summary>
		public static DebugMenuScene Instance { get; private set; }

		/// <summary>
		/// リモートコントローラUIが有効かどうかを取得する。
		/// </summary>
		public static bool IsActiveRemoteControl { get { return Instance != null && Instance.mRemoteControlUI.isActiveAndEnabled; } }

		/// <summary>
		/// スタート時に呼ばれる
		/// </summary>
		protected override sealed void DoStart()
		{
			// インスタンスをセットする
			Instance = this;

			// 有効オブジェクトを有効化する
			this.mActiveObjectList.Active();

			// 無効オブジェクトを無効化する
			this.mDeactiveObjectList.Deactive();

			// 次のシーンでも使用するため、使いまわす設定にしておく
			gameObject.DontDestroyOnLoad();

			// 各階層のUIをテーブルに登録する
			mHierarchyUITable.Add(HierarchyType.TOP, mTopUI);

			mHierarchyUITable.Add(HierarchyType.BUILD_INFO, mBuildInfoUI);

			mHierarchyUITable.Add(HierarchyType.COMMAND_LIST, mCommandListUI);

			mHierarchyUITable.Add(HierarchyType.SCENE_LIST, mSceneListUI);

			mHierarchyUITable.Add(HierarchyType.LOG_LIST, mLogListUI);

			mHierarchyUITable.Add(HierarchyType.DEPOT_MEMBET_LIST, mDepotMembetListUI);

			mHierarchyUITable.Add(HierarchyType.MEMBER_LIST, mMemberListUI);

			mHierarchyUITable.Add(HierarchyType.ITEM_LIST, mItemListUI);

			mHierarchyUITable.Add(HierarchyType.EQUIP_LIST, mEquipListUI);

			mHierarchyUITable.Add(HierarchyType.HAVE_EQUIP_LIST, mHaveEquipListUI);

			mHierarchyUITable.Add(HierarchyType.MISSION_LIST, mMissionListUI);

			mHierarchyUITable.Add(HierarchyType.ORDER_MEMBER_LIST, mOrderMemberListUI);

			mHierarchyUITable.Add(HierarchyType.BUILDING_LIST, mBuildingListUI);

			mHierarchyUITable.Add(HierarchyType.FLAG_INFO, mFlagInfoUI);

			mHierarchyUITable.Add(HierarchyType.SAVE_DATA_INFO, mSaveDataInfoUI);

			mHierarchyUITable.Add(HierarchyType.ASSET_BUNDLE_LIST, mAssetBundleListUI);

			mHierarchyUITable.Add(HierarchyType.TOWN_LIST, mTownListUI);

			mHierarchyUITable.Add(HierarchyType.SUGOROKU_COMMAND, mSugorokuCommandUI);

			mHierarchyUITable.Add(HierarchyType.CHEAT_COMMAND, mCheatCommandUI);

			mHierarchyUITable.Add(HierarchyType.PROTOCOL_LIST, mProtocolListUI);

			mHierarchyUITable.Add(HierarchyType.COMMAND_HISTORY_LIST, mCommandHistoryListUI);

			mHierarchyUITable.Add(HierarchyType.MASTER_LIST, mMasterListUI);

			mHierarchyUITable.Add(HierarchyType.ELAPSED_TIME_LIST, mElapsedTimeListUI);

			mHierarchyUITable.Add(HierarchyType.GAME_OBJECT_LIST, mGameObjectListUI);

			mHierarchyUITable.Add(HierarchyType.EVOLVE_INFO_LIST, mEvolveInfoListUI);

			mHierarchyUITable.Add(HierarchyType.EFFECT_BUILDING_LIST, mEffectBuildingListUI);

			mHierarchyUITable.Add(HierarchyType.CAMERA_LAYER_LIST, mCameraLayerListUI);

			mHierarchyUITable.Add(HierarchyType.RANDOM_TRANSITION, mRandomTransitionUI);

			mHierarchyUITable.Add(HierarchyType.DELEGATE_LIST, mDelegateListUI);

			mHierarchyUITable.Add(HierarchyType.SOUND_LIST, mSoundListUI);

			mHierarchyUITable.Add(HierarchyType.ADD_SKILL, mAddSkillListUI);

			mHierarchyUITable.Add(HierarchyType.PROTOCOL_DATA_LIST, mProtocolDataList);

			mHierarchyUITable.Add(HierarchyType.CHANGE_SERVER_TIME, mChangeServerTimeUI);

			mHierarchyUITable.Add(HierarchyType.NEW_GAME_OBJECT_LIST, mNewGameObjectListUI);

			mHierarchyUITable.Add(HierarchyType.MEMBER_PARAM, mMemberParamListUI);

			mHierarchyUITable.Add(HierarchyType.DIGEST_INFO, mDigestInfoUI);

			mHierarchyUITable.Add(HierarchyType.GAME_EVENT_INFO, mGameEventInfoListUI);

			mHierarchyUITable.Add(HierarchyType.SIMULATE_GACHA, mSimulateGachaUI);

			mHierarchyUITable.Add(HierarchyType.SIMULATE_DRAFT, mSimulateDraftUI);

			mHierarchyUITable.Add(HierarchyType.KPI_LOG, mKPILogInfoUI);

			mHierarchyUITable.Add(HierarchyType.RADER_CHART, mRaderChartUI);

			mHierarchyUITable.Add(HierarchyType.WBC_INFO, mWbcInfoListUI);

			mHierarchyUITable.Add(HierarchyType.PERSONAL_RECORD, mPersonalRecordListUI);

			// 開くを押した時の処理を登録する
			this.mOpenButtonUI.mReleased += () =>
			{
				this.mSelectedHierarchy.Value = HierarchyType.TOP;

				this.mIsOpen.Value = true;

				// #什器 対応　Webが一枚のみのため、作成メニュー等でWebが表示されていればすべて非表示にする。
				SelsatiaUtils.InvisibleWebViewAll();

				// 左上の位置調整をリセット
				this.CallWaitForEndOfFrame(() => { this.mTopUI.ResetPosition(); });
			};

			// リロードボタンを押した時の処理を登録する
			this.mReloadButtonUI.mReleased += () =>
			{
				// 再読み込みをする
				LoadingManager.StartFadeOutTransition(LoadSceneManager.CurrentSceneName, null);

				Close();
			};

			// リモートコントローラ表示ボタンが押された時の処理を登録する
			this.mRemoteControlButtonUI.mReleased += () =>
			{
				// リモートコントローラ表示を反転する
				this.mRemoteControlUI.SetActive(!this.mRemoteControlUI.isActiveAndEnabled);
			};

			// 簡易プロファイラ表示ボタンが押された時の処理を登録する
			this.mSimpleProfilerButtonUI.mReleased += () =>
			{
				// 簡易プロファイラ表示を反転する
				this.mProfilerUI.SetActive(!this.mProfilerUI.isActiveAndEnabled);
			};

			/// #落下傘 2015.12.22
			/// この上の処理のボタンとはまったく関係ないが・・・
			this.mTutorialASkipButtonUI.mReleased += () =>
			{
				DebugTutorialCommand.SendEndTutorialA();
			};

			/// #演出 2015.12.29
			this.mOpeningSkipButtonUI.mReleased += () =>
			{
				PlayOpeningScene.Skip();
			};
			/// #チュートリアル中にメッセージの〇戦目を押しても先へ進めないバグ対応
			/// 「戦目などでメッセージ送りを止め」ているときにメッセージの〇戦目を押しても先に進めない
			/// というバグがあるため、チュートリアルログの台詞送りを止めるかどうかのボタン追加。
			this.mMessageSkipOnButtonUI.mReleased += () =>
			{
				TutorialMessageUI.IsSkip = true;
			};
			/// #デバッグダウンロードスキップ追加
			this.mDownloadSkipOnButtonUI.mReleased += () =>
			{
				Scenes.Download.DownloadScene.IsSkip = true;
			};


			// 閉じるを押した時の処理を登録する
			this.mCloseButtonUI.mReleased += () =>
			{
				this.mIsOpen.Value = false;
			};

			// 表示中フラグの値が変わった時の処理
			this.mIsOpen.mChanged += SetActive;

			// 見ている階層を変更したときの処理
			this.mSelectedHierarchy.mChanged += SetHierarchy;

			this.mCommandListUI.mChangedRemoteControlActive += (isActive) =>
			{
				// リモートコントローラの表示の切り替えを行う
				this.mRemoteControlUI.SetActive(isActive);
			};

			this.mCommandListUI.mChangedProfilerActive += (isActive) =>
			{
				// プロファイラの表示の切り替えを行う
				this.mProfilerUI.SetActive(isActive);
			};

			this.mCommandListUI.mChangedDetailProfilerActive += (isActive) =>
			{
				// 詳細プロファイラの表示の切り替えを行う
				this.mDetailProfilerUI.SetActive(isActive);
			};

			this.mCommandListUI.mDeletedDebugMenu += () =>
			{
				// 次のシーンに移った時にデバッグメニューが残らないように非アクティブにする
				this.gameObject.SetActive(false);
			};

			// シンプルなボタンの登録
			var simpleButtonList = this.mHierarchyNameList
				.Select(c => new SimpleButtonUIData(c.Value, () => this.mSelectedHierarchy.Value = c.Key))
				.ToArray();

			this.mTopUI.SetList(simpleButtonList);

			// すべての階層を見て処理を登録する
			foreach (var debugMenuUI in this.mHierarchyUITable.Values)
			{
				// 初期化する
				debugMenuUI.Init();

				debugMenuUI.mCompleted += () =>
				{
					this.mSelectedHierarchy.Value = HierarchyType.TOP;
				};

				debugMenuUI.mClosed += () =>
				{
					this.mIsOpen.Value = false;
				};
			}

			SetActive(false);

			SetHierarchy(HierarchyType.TOP);

			// リモートコントローラを非表示にする。
			this.mRemoteControlUI.SetActive(false);

			// 簡易プロファイラを非表示にする。
			this.mProfilerUI.ToggleActiveIfNotNull(false);

			// 詳細プロファイラを非表示にする。
			this.mDetailProfilerUI.SetActive(false);
		}

		/// <summary>
		/// 各階層UIの表示を切り替えるハンドラ
		/// </summary>
		/// <param name="type"></param>
		void SetHierarchy(HierarchyType type)
		{
			// 指定したタイプのUIを表示し、それ以外は非表示にする
			this.mHierarchyUITable.ForEach(c => c.Value.SetActive(c.Key == type));
		}

		/// <summary>
		/// データを見るUIの表示の有無を設定する。
		/// </summary>
		/// <param name="isActive"></param>
		void SetActive(bool isActive)
		{
			// 表示中フラグが false の時
			if (isActive == false)
			{
				// トップの左上のボタンの位置をリセットする
				this.mTopUI.ResetPositionForce();

				// 階層をもとに戻す、Backを押して閉じていく(Backの引数にnull)
				this.mHierarchyUITable[this.mSelectedHierarchy.Value].Back(null);

				// すべてのUIを非表示にする
				this.mHierarchyUITable.Values.ForEach(c => c.SetActive(false));
			}

			// 開くボタンに表示
			this.mOpenButtonUI.SetActive(isActive == false);

			// 閉じるボタンに表示
			this.mCloseButtonUI.SetActive(isActive);

			// BaseUIに表示
			this.mBaseUI.SetActive(isActive);

			// 閉じる時はリストなどを削除する。
			if (isActive == false)
			{
				// クリアする
				this.mTopUI.Clear();
			}
		}

		/// <summary>
		/// 更新時に呼ばれる
		/// </summary>
		protected override sealed void DoUpdate()
		{
		}

		////以下メソッド////

		/// <summary>
		/// リモートコントローラUIの表示の切り替えを行う。
		/// </summary>
		public static void ToggleRemoteControlUIActive()
		{
			// リモートコントローラの表示を反転する
			Instance.mRemoteControlUI.SetActive(!Instance.mRemoteControlUI.isActiveAndEnabled);
		}

		/// <summary>
		/// デバッグメニューを閉じる
		/// </summary>
		public static void Close()
		{
			Instance.mIsOpen.Value = false;
		}
	}
}
