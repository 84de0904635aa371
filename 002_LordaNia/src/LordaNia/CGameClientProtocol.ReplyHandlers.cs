using UnityEngine;
using System;
using System.Collections.Generic;
using Network;
using LitJson;

namespace LordaNia
{
	/// <summary>
	/// ゲームクライアントのプロコトル通信を扱う
	/// </summary>
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
		// 通信の結果があるとシーケンス情報を引いて現在処理中であるかを検査する
		private Dictionary<int, SequenceAction> mSequenceTable = new Dictionary<int, SequenceAction>();
		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Error notify
		/// <summary>
		/// エラー通知
		private Dictionary<int, Action<RecvErrorNotify>> mRecv_error_notify_completed_once
		= new Dictionary<int, Action<RecvErrorNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvErrorNotify> Recv_error_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Undefined notify
		/// </summary>
		/// <remarks>
		/// 未定義エラー通知
		/// </remarks>
		private Dictionary<int, Action<RecvUndefinedNotify>> mRecv_undefined_notify_completed_once
		= new Dictionary<int, Action<RecvUndefinedNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvUndefinedNotify> Recv_undefined_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サーバー基準の時間取得通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvServerUtcNotify>> mRecv_server_utc_notify_completed_once
		= new Dictionary<int, Action<RecvServerUtcNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvServerUtcNotify> Recv_server_utc_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// クライアントエラーログ送信
		/// </summary>
		private Dictionary<int, Action<RecvDevClientErrorR>> mRecv_dev_client_error_r_completed_once
		= new Dictionary<int, Action<RecvDevClientErrorR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvDevClientErrorR> Recv_dev_client_error_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// バージョン情報取得
		/// </summary>
		private Dictionary<int, Action<RecvGetVersionR>> mRecv_get_version_r_completed_once
		= new Dictionary<int, Action<RecvGetVersionR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetVersionR> Recv_get_version_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// AWS仮認証情報取得
		/// </summary>
		private Dictionary<int, Action<RecvRequestTemporaryCredentialR>> mRecv_request_temporary_credential_r_completed_once
		= new Dictionary<int, Action<RecvRequestTemporaryCredentialR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvRequestTemporaryCredentialR> Recv_request_temporary_credential_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// AWS認証情報取得
		/// </summary>
		private Dictionary<int, Action<RecvRequestTokenCredentialR>> mRecv_request_token_credential_r_completed_once
		= new Dictionary<int, Action<RecvRequestTokenCredentialR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvRequestTokenCredentialR> Recv_request_token_credential_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// トランザクションID作成
		/// </summary>
		private Dictionary<int, Action<RecvMobaTransactionCreateR>> mRecv_moba_transaction_create_r_completed_once
		= new Dictionary<int, Action<RecvMobaTransactionCreateR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvMobaTransactionCreateR> Recv_moba_transaction_create_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ロジコマ認証を行う
		/// </summary>
		private Dictionary<int, Action<RecvSendLogicomaDataR>> mRecv_send_logicoma_data_r_completed_once
		= new Dictionary<int, Action<RecvSendLogicomaDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSendLogicomaDataR> Recv_send_logicoma_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ログイン処理
		/// </summary>
		private Dictionary<int, Action<RecvLoginR>> mRecv_login_r_completed_once
		= new Dictionary<int, Action<RecvLoginR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvLoginR> Recv_login_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ユーザー状態通知
		/// </summary>
		private Dictionary<int, Action<RecvUserStatusNotify>> mRecv_user_status_notify_completed_once
		= new Dictionary<int, Action<RecvUserStatusNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvUserStatusNotify> Recv_user_status_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サーバーセッション情報通知
		/// </summary>
		private Dictionary<int, Action<RecvGetSessionNotify>> mRecv_get_session_notify_completed_once
		= new Dictionary<int, Action<RecvGetSessionNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetSessionNotify> Recv_get_session_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ロードリクエスト
		/// </summary>
		private Dictionary<int, Action<RecvLoadR>> mRecv_load_r_completed_once
		= new Dictionary<int, Action<RecvLoadR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvLoadR> Recv_load_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// マイページのシーンデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetMypageSceneDataR>> mRecv_get_mypage_scene_data_r_completed_once
		= new Dictionary<int, Action<RecvGetMypageSceneDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMypageSceneDataR> Recv_get_mypage_scene_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 派遣先入力画面でのシーンデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetOrderSceneDataR>> mRecv_get_order_scene_data_r_completed_once
		= new Dictionary<int, Action<RecvGetOrderSceneDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetOrderSceneDataR> Recv_get_order_scene_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// スケジュール画面でのシーンデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetScheduleSceneDataR>> mRecv_get_schedule_scene_data_r_completed_once
		= new Dictionary<int, Action<RecvGetScheduleSceneDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetScheduleSceneDataR> Recv_get_schedule_scene_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 試合結果画面でのシーンデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetMatchResultSceneDataR>> mRecv_get_match_result_scene_data_r_completed_once
		= new Dictionary<int, Action<RecvGetMatchResultSceneDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMatchResultSceneDataR> Recv_get_match_result_scene_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフト&抽選画面でのシーンデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetDraftSceneDataR>> mRecv_get_draft_scene_data_r_completed_once
		= new Dictionary<int, Action<RecvGetDraftSceneDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetDraftSceneDataR> Recv_get_draft_scene_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// すごろく画面でのシーンデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetSugorokuSceneDataR>> mRecv_get_sugoroku_scene_data_r_completed_once
		= new Dictionary<int, Action<RecvGetSugorokuSceneDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetSugorokuSceneDataR> Recv_get_sugoroku_scene_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 合体/進化画面でのシーンデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetCombineSceneDataR>> mRecv_get_combine_scene_data_r_completed_once
		= new Dictionary<int, Action<RecvGetCombineSceneDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetCombineSceneDataR> Recv_get_combine_scene_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバー画面編成以外の退職でのシーンデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetMemberListSceneDataR>> mRecv_get_member_list_scene_data_r_completed_once
		= new Dictionary<int, Action<RecvGetMemberListSceneDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMemberListSceneDataR> Recv_get_member_list_scene_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// クライマックスシリーズの試合結果画面でのシーンデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetCsMatchResultSceneDataR>> mRecv_get_cs_match_result_scene_data_r_completed_once
		= new Dictionary<int, Action<RecvGetCsMatchResultSceneDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetCsMatchResultSceneDataR> Recv_get_cs_match_result_scene_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 日本シリーズの試合結果画面でのシーンデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetJsMatchResultSceneDataR>> mRecv_get_js_match_result_scene_data_r_completed_once
		= new Dictionary<int, Action<RecvGetJsMatchResultSceneDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetJsMatchResultSceneDataR> Recv_get_js_match_result_scene_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ユーザー初期化
		/// </summary>
		private Dictionary<int, Action<RecvUserInitializeR>> mRecv_user_initialize_r_completed_once
		= new Dictionary<int, Action<RecvUserInitializeR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvUserInitializeR> Recv_user_initialize_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ゲームサーバー情報通知
		/// </summary>
		private Dictionary<int, Action<RecvGetServerInfoNotify>> mRecv_get_server_info_notify_completed_once
		= new Dictionary<int, Action<RecvGetServerInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetServerInfoNotify> Recv_get_server_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ゲームサーバー情報取得
		/// </summary>
		private Dictionary<int, Action<RecvGetServerInfoR>> mRecv_get_server_info_r_completed_once
		= new Dictionary<int, Action<RecvGetServerInfoR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetServerInfoR> Recv_get_server_info_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 次のスケジュール情報通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvGetNextScheduleInfoNotify>> mRecv_get_next_schedule_info_notify_completed_once
		= new Dictionary<int, Action<RecvGetNextScheduleInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetNextScheduleInfoNotify> Recv_get_next_schedule_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 次のスケジュール情報取得パケット
		/// </summary>
		private Dictionary<int, Action<RecvGetNextScheduleInfoR>> mRecv_get_next_schedule_info_r_completed_once
		= new Dictionary<int, Action<RecvGetNextScheduleInfoR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetNextScheduleInfoR> Recv_get_next_schedule_info_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サーバースケジュール通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvGetServerScheduleNotify>> mRecv_get_server_schedule_notify_completed_once
		= new Dictionary<int, Action<RecvGetServerScheduleNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetServerScheduleNotify> Recv_get_server_schedule_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サーバースケジュール取得パケット
		/// </summary>
		private Dictionary<int, Action<RecvGetServerScheduleR>> mRecv_get_server_schedule_r_completed_once
		= new Dictionary<int, Action<RecvGetServerScheduleR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetServerScheduleR> Recv_get_server_schedule_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サーバーステータス情報通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvGetServerStatusNotify>> mRecv_get_server_status_notify_completed_once
		= new Dictionary<int, Action<RecvGetServerStatusNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetServerStatusNotify> Recv_get_server_status_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サーバーステータス情報取得パケット
		/// </summary>
		private Dictionary<int, Action<RecvGetServerStatusR>> mRecv_get_server_status_r_completed_once
		= new Dictionary<int, Action<RecvGetServerStatusR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetServerStatusR> Recv_get_server_status_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 次のシーズンの存在判定
		/// </summary>
		private Dictionary<int, Action<RecvGetExistNextSeasonR>> mRecv_get_exist_next_season_r_completed_once
		= new Dictionary<int, Action<RecvGetExistNextSeasonR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetExistNextSeasonR> Recv_get_exist_next_season_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 課金通知
		/// </summary>
		private Dictionary<int, Action<RecvMobaTransactionNotify>> mRecv_moba_transaction_notify_completed_once
		= new Dictionary<int, Action<RecvMobaTransactionNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvMobaTransactionNotify> Recv_moba_transaction_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// エラーログの送信
		/// </summary>
		private Dictionary<int, Action<RecvSubmitClErrorLogR>> mRecv_submit_cl_error_log_r_completed_once
		= new Dictionary<int, Action<RecvSubmitClErrorLogR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSubmitClErrorLogR> Recv_submit_cl_error_log_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// チーム情報通知
		/// </summary>
		private Dictionary<int, Action<RecvGetTeamInfoNotify>> mRecv_get_team_info_notify_completed_once
		= new Dictionary<int, Action<RecvGetTeamInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetTeamInfoNotify> Recv_get_team_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// バトル30メンバー用チーム情報通知
		/// </summary>
		private Dictionary<int, Action<RecvNewGetTeamInfoNotify>> mRecv_new_get_team_info_notify_completed_once
		= new Dictionary<int, Action<RecvNewGetTeamInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetTeamInfoNotify> Recv_new_get_team_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// リーグ戦用過去チーム情報通知
		/// </summary>
		private Dictionary<int, Action<RecvPrevGetTeamInfoNotify>> mRecv_prev_get_team_info_notify_completed_once
		= new Dictionary<int, Action<RecvPrevGetTeamInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvPrevGetTeamInfoNotify> Recv_prev_get_team_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// リーグ戦用戦績情報通知
		/// </summary>
		private Dictionary<int, Action<RecvNewGetTeamResultInfoNotify>> mRecv_new_get_team_result_info_notify_completed_once
		= new Dictionary<int, Action<RecvNewGetTeamResultInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetTeamResultInfoNotify> Recv_new_get_team_result_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 交流戦用過去順位データ通知
		/// </summary>
		private Dictionary<int, Action<RecvNewGetInterleagueTeamResultInfoNotify>> mRecv_new_get_interleague_team_result_info_notify_completed_once
		= new Dictionary<int, Action<RecvNewGetInterleagueTeamResultInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetInterleagueTeamResultInfoNotify> Recv_new_get_interleague_team_result_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ボーナスデータ通知
		/// </summary>
		private Dictionary<int, Action<RecvNewGetWorldInfoNotify>> mRecv_new_get_world_info_notify_completed_once
		= new Dictionary<int, Action<RecvNewGetWorldInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetWorldInfoNotify> Recv_new_get_world_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレイヤー情報通知
		/// </summary>
		private Dictionary<int, Action<RecvGetPlayerInfoNotify>> mRecv_get_player_info_notify_completed_once
		= new Dictionary<int, Action<RecvGetPlayerInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPlayerInfoNotify> Recv_get_player_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレイヤーの現シーズン情報通知
		/// </summary>
		private Dictionary<int, Action<RecvGetPlayerSeasonInfoNotify>> mRecv_get_player_season_info_notify_completed_once
		= new Dictionary<int, Action<RecvGetPlayerSeasonInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPlayerSeasonInfoNotify> Recv_get_player_season_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレイヤーの現在のチュートリアルIDを送る
		/// </summary>
		private Dictionary<int, Action<RecvGetPlayerTutorialIdNotify>> mRecv_get_player_tutorial_id_notify_completed_once
		= new Dictionary<int, Action<RecvGetPlayerTutorialIdNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPlayerTutorialIdNotify> Recv_get_player_tutorial_id_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// バトル30メンバー用プレイヤー情報送信
		/// </summary>
		private Dictionary<int, Action<RecvNewGetPlayerInfoR>> mRecv_new_get_player_info_r_completed_once
		= new Dictionary<int, Action<RecvNewGetPlayerInfoR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetPlayerInfoR> Recv_new_get_player_info_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ユーザーのチームの総合力通知
		/// </summary>
		private Dictionary<int, Action<RecvGetTeamPowerNotify>> mRecv_get_team_power_notify_completed_once
		= new Dictionary<int, Action<RecvGetTeamPowerNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetTeamPowerNotify> Recv_get_team_power_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ユーザーのチームの総合力取得
		/// </summary>
		private Dictionary<int, Action<RecvGetTeamPowerR>> mRecv_get_team_power_r_completed_once
		= new Dictionary<int, Action<RecvGetTeamPowerR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetTeamPowerR> Recv_get_team_power_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレイヤー情報変更
		/// </summary>
		private Dictionary<int, Action<RecvUpdatePlayerDataR>> mRecv_update_player_data_r_completed_once
		= new Dictionary<int, Action<RecvUpdatePlayerDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvUpdatePlayerDataR> Recv_update_player_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ペナントの成績通知
		/// </summary>
		private Dictionary<int, Action<RecvGetSeasonRecordNotify>> mRecv_get_season_record_notify_completed_once
		= new Dictionary<int, Action<RecvGetSeasonRecordNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetSeasonRecordNotify> Recv_get_season_record_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ペナントの成績取得
		/// </summary>
		private Dictionary<int, Action<RecvGetSeasonRecordR>> mRecv_get_season_record_r_completed_once
		= new Dictionary<int, Action<RecvGetSeasonRecordR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetSeasonRecordR> Recv_get_season_record_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ペナント用日程情報通知
		/// </summary>
		private Dictionary<int, Action<RecvNewGetMatchScheduleNotify>> mRecv_new_get_match_schedule_notify_completed_once
		= new Dictionary<int, Action<RecvNewGetMatchScheduleNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetMatchScheduleNotify> Recv_new_get_match_schedule_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ペナント用ドラフト得点データ要求結果通知
		/// </summary>
		private Dictionary<int, Action<RecvNewGetMatchDraftPointNotify>> mRecv_new_get_match_draft_point_notify_completed_once
		= new Dictionary<int, Action<RecvNewGetMatchDraftPointNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetMatchDraftPointNotify> Recv_new_get_match_draft_point_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ペナント用日程情報取得
		/// </summary>
		private Dictionary<int, Action<RecvNewGetMatchScheduleR>> mRecv_new_get_match_schedule_r_completed_once
		= new Dictionary<int, Action<RecvNewGetMatchScheduleR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetMatchScheduleR> Recv_new_get_match_schedule_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズンの終了通知
		/// </summary>
		private Dictionary<int, Action<RecvGetSeasonDelimiterNotify>> mRecv_get_season_delimiter_notify_completed_once
		= new Dictionary<int, Action<RecvGetSeasonDelimiterNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetSeasonDelimiterNotify> Recv_get_season_delimiter_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズンの終了取得
		/// </summary>
		private Dictionary<int, Action<RecvGetSeasonDelimiterR>> mRecv_get_season_delimiter_r_completed_once
		= new Dictionary<int, Action<RecvGetSeasonDelimiterR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetSeasonDelimiterR> Recv_get_season_delimiter_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズンの終了通知
		/// </summary>
		private Dictionary<int, Action<RecvGetRoundDelimiterNotify>> mRecv_get_round_delimiter_notify_completed_once
		= new Dictionary<int, Action<RecvGetRoundDelimiterNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetRoundDelimiterNotify> Recv_get_round_delimiter_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズンの終了取得
		/// </summary>
		private Dictionary<int, Action<RecvGetRoundDelimiterR>> mRecv_get_round_delimiter_r_completed_once
		= new Dictionary<int, Action<RecvGetRoundDelimiterR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetRoundDelimiterR> Recv_get_round_delimiter_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 相手チームのデータ通知
		/// </summary>
		private Dictionary<int, Action<RecvGetOpponentResultNotify>> mRecv_get_opponent_result_notify_completed_once
		= new Dictionary<int, Action<RecvGetOpponentResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetOpponentResultNotify> Recv_get_opponent_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 相手チームのデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetOpponentResultR>> mRecv_get_opponent_result_r_completed_once
		= new Dictionary<int, Action<RecvGetOpponentResultR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetOpponentResultR> Recv_get_opponent_result_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 今月のチーム評価通知
		/// </summary>
		private Dictionary<int, Action<RecvGetMonthlyEvaluationNotify>> mRecv_get_monthly_evaluation_notify_completed_once
		= new Dictionary<int, Action<RecvGetMonthlyEvaluationNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMonthlyEvaluationNotify> Recv_get_monthly_evaluation_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 今月のチーム評価取得
		/// </summary>
		private Dictionary<int, Action<RecvGetMonthlyEvaluationR>> mRecv_get_monthly_evaluation_r_completed_once
		= new Dictionary<int, Action<RecvGetMonthlyEvaluationR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMonthlyEvaluationR> Recv_get_monthly_evaluation_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 月間評価確認済みパケット
		/// </summary>
		private Dictionary<int, Action<RecvConfirmMonthlyEvaluationR>> mRecv_confirm_monthly_evaluation_r_completed_once
		= new Dictionary<int, Action<RecvConfirmMonthlyEvaluationR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvConfirmMonthlyEvaluationR> Recv_confirm_monthly_evaluation_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 次月得点予約パケット
		/// </summary>
		private Dictionary<int, Action<RecvReserveMonthlyEvaluationR>> mRecv_reserve_monthly_evaluation_r_completed_once
		= new Dictionary<int, Action<RecvReserveMonthlyEvaluationR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvReserveMonthlyEvaluationR> Recv_reserve_monthly_evaluation_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// チュートリアル終了パケット
		/// </summary>
		private Dictionary<int, Action<RecvEndTutorialR>> mRecv_end_tutorial_r_completed_once
		= new Dictionary<int, Action<RecvEndTutorialR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvEndTutorialR> Recv_end_tutorial_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 順位表データ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetStandingsDataR>> mRecv_get_standings_data_r_completed_once
		= new Dictionary<int, Action<RecvGetStandingsDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetStandingsDataR> Recv_get_standings_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレイヤーの現チュートリアルID更新パケット
		/// </summary>
		private Dictionary<int, Action<RecvUpdateTutorialIdR>> mRecv_update_tutorial_id_r_completed_once
		= new Dictionary<int, Action<RecvUpdateTutorialIdR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvUpdateTutorialIdR> Recv_update_tutorial_id_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// CSJSの試合結果データ通知
		/// </summary>
		private Dictionary<int, Action<RecvGetCsJsResultDataNotify>> mRecv_get_cs_js_result_data_notify_completed_once
		= new Dictionary<int, Action<RecvGetCsJsResultDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetCsJsResultDataNotify> Recv_get_cs_js_result_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// クライマックスシリーズの試合結果データ通知
		/// </summary>
		private Dictionary<int, Action<RecvGetCsMatchResultNotify>> mRecv_get_cs_match_result_notify_completed_once
		= new Dictionary<int, Action<RecvGetCsMatchResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetCsMatchResultNotify> Recv_get_cs_match_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// イベントバーストデータ通知
		/// </summary>
		private Dictionary<int, Action<RecvGetBurstEventNotify>> mRecv_get_burst_event_notify_completed_once
		= new Dictionary<int, Action<RecvGetBurstEventNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetBurstEventNotify> Recv_get_burst_event_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// イベントバーストの新着フラグ更新
		/// </summary>
		private Dictionary<int, Action<RecvUpdateBurstEventNewFlagR>> mRecv_update_burst_event_new_flag_r_completed_once
		= new Dictionary<int, Action<RecvUpdateBurstEventNewFlagR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvUpdateBurstEventNewFlagR> Recv_update_burst_event_new_flag_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフト&抽選ステータス通知情報
		/// </summary>
		private Dictionary<int, Action<RecvNewGetDraftStatusNotify>> mRecv_new_get_draft_status_notify_completed_once
		= new Dictionary<int, Action<RecvNewGetDraftStatusNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetDraftStatusNotify> Recv_new_get_draft_status_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフトチャラ通知
		/// </summary>
		private Dictionary<int, Action<RecvNewGetDraftCharaNotify>> mRecv_new_get_draft_chara_notify_completed_once
		= new Dictionary<int, Action<RecvNewGetDraftCharaNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetDraftCharaNotify> Recv_new_get_draft_chara_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフト&抽選開始要求
		/// </summary>
		private Dictionary<int, Action<RecvNewGetDraftStartDataR>> mRecv_new_get_draft_start_data_r_completed_once
		= new Dictionary<int, Action<RecvNewGetDraftStartDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetDraftStartDataR> Recv_new_get_draft_start_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ベットドラフトラウンド数通知要求
		/// </summary>
		private Dictionary<int, Action<RecvNewGetBetDraftPointNotify>> mRecv_new_get_bet_draft_point_notify_completed_once
		= new Dictionary<int, Action<RecvNewGetBetDraftPointNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetBetDraftPointNotify> Recv_new_get_bet_draft_point_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ベットドラフトラウンド数取得結果報告
		/// </summary>
		private Dictionary<int, Action<RecvNewGetBetDraftPointR>> mRecv_new_get_bet_draft_point_r_completed_once
		= new Dictionary<int, Action<RecvNewGetBetDraftPointR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetBetDraftPointR> Recv_new_get_bet_draft_point_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ベットドラフト得点データ取得 要求パケット
		/// </summary>
		private Dictionary<int, Action<RecvNewAddBetDraftPointR>> mRecv_new_add_bet_draft_point_r_completed_once
		= new Dictionary<int, Action<RecvNewAddBetDraftPointR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewAddBetDraftPointR> Recv_new_add_bet_draft_point_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 報酬通知
		/// </summary>
		private Dictionary<int, Action<RecvGetRoundBetDraftPointNotify>> mRecv_get_round_bet_draft_point_notify_completed_once
		= new Dictionary<int, Action<RecvGetRoundBetDraftPointNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetRoundBetDraftPointNotify> Recv_get_round_bet_draft_point_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 報酬結果要求
		/// </summary>
		private Dictionary<int, Action<RecvNewGetRoundBetDraftPointR>> mRecv_new_get_round_bet_draft_point_r_completed_once
		= new Dictionary<int, Action<RecvNewGetRoundBetDraftPointR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetRoundBetDraftPointR> Recv_new_get_round_bet_draft_point_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフトチャラ対象者のデータ通知情報
		/// </summary>
		private Dictionary<int, Action<RecvDraftCharaLotteryDataNotify>> mRecv_draft_chara_lottery_data_notify_completed_once
		= new Dictionary<int, Action<RecvDraftCharaLotteryDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDraftCharaLotteryDataNotify> Recv_draft_chara_lottery_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフト&抽選の結果取得
		/// </summary>
		private Dictionary<int, Action<RecvNewGetDraftResultR>> mRecv_new_get_draft_result_r_completed_once
		= new Dictionary<int, Action<RecvNewGetDraftResultR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetDraftResultR> Recv_new_get_draft_result_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 前回実施のドラフトの結果取得要求
		/// </summary>
		private Dictionary<int, Action<RecvGetPrevDraftResultR>> mRecv_get_prev_draft_result_r_completed_once
		= new Dictionary<int, Action<RecvGetPrevDraftResultR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPrevDraftResultR> Recv_get_prev_draft_result_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 前回実施分ドラフト行詳有無通知
		/// </summary>
		private Dictionary<int, Action<RecvIsExistPrevDraftResultNotify>> mRecv_is_exist_prev_draft_result_notify_completed_once
		= new Dictionary<int, Action<RecvIsExistPrevDraftResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvIsExistPrevDraftResultNotify> Recv_is_exist_prev_draft_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフトチャラ対象者のデータ通知情報
		/// </summary>
		private Dictionary<int, Action<RecvNewGetDraftResultNotify>> mRecv_new_get_draft_result_notify_completed_once
		= new Dictionary<int, Action<RecvNewGetDraftResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetDraftResultNotify> Recv_new_get_draft_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフトリスト基本データ登録
		/// </summary>
		private Dictionary<int, Action<RecvDraftCharaUnlockListNotify>> mRecv_draft_chara_unlock_list_notify_completed_once
		= new Dictionary<int, Action<RecvDraftCharaUnlockListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDraftCharaUnlockListNotify> Recv_draft_chara_unlock_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフトリスト基本データ登録
		/// </summary>
		private Dictionary<int, Action<RecvAddDraftListR>> mRecv_add_draft_list_r_completed_once
		= new Dictionary<int, Action<RecvAddDraftListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddDraftListR> Recv_add_draft_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフトリスト基本データ登録
		/// </summary>
		private Dictionary<int, Action<RecvGetDraftUpdateNotify>> mRecv_get_draft_update_notify_completed_once
		= new Dictionary<int, Action<RecvGetDraftUpdateNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetDraftUpdateNotify> Recv_get_draft_update_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフト更新リスト取得：プレイヤー降臨 - 取得
		/// </summary>
		private Dictionary<int, Action<RecvGetDraftUpdateListR>> mRecv_get_draft_update_list_r_completed_once
		= new Dictionary<int, Action<RecvGetDraftUpdateListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetDraftUpdateListR> Recv_get_draft_update_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフト更新リスト取得：プレイヤー降臨 - 登録
		/// </summary>
		private Dictionary<int, Action<RecvSetDraftUpdateSeenListR>> mRecv_set_draft_update_seen_list_r_completed_once
		= new Dictionary<int, Action<RecvSetDraftUpdateSeenListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSetDraftUpdateSeenListR> Recv_set_draft_update_seen_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフト既読リスト取得：重複降臨調査 - 登録
		/// </summary>
		private Dictionary<int, Action<RecvSetDraftSeenListR>> mRecv_set_draft_seen_list_r_completed_once
		= new Dictionary<int, Action<RecvSetDraftSeenListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSetDraftSeenListR> Recv_set_draft_seen_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレイヤー降臨リスト通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvGetDraftOwnDiscoverListNotify>> mRecv_get_draft_own_discover_list_notify_completed_once
		= new Dictionary<int, Action<RecvGetDraftOwnDiscoverListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetDraftOwnDiscoverListNotify> Recv_get_draft_own_discover_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレイヤー降臨リスト取得
		/// </summary>
		private Dictionary<int, Action<RecvGetDraftOwnDiscoverListR>> mRecv_get_draft_own_discover_list_r_completed_once
		= new Dictionary<int, Action<RecvGetDraftOwnDiscoverListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetDraftOwnDiscoverListR> Recv_get_draft_own_discover_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフト更新有無データ通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvIsExistDraftUpdateNotify>> mRecv_is_exist_draft_update_notify_completed_once
		= new Dictionary<int, Action<RecvIsExistDraftUpdateNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvIsExistDraftUpdateNotify> Recv_is_exist_draft_update_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフト更新有無データ取得
		/// </summary>
		private Dictionary<int, Action<RecvIsExistDraftUpdateR>> mRecv_is_exist_draft_update_r_completed_once
		= new Dictionary<int, Action<RecvIsExistDraftUpdateR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvIsExistDraftUpdateR> Recv_is_exist_draft_update_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバー情報通知
		/// </summary>
		private Dictionary<int, Action<RecvNewAllMemberDataNotify>> mRecv_new_all_member_data_notify_completed_once
		= new Dictionary<int, Action<RecvNewAllMemberDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewAllMemberDataNotify> Recv_new_all_member_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーデータ通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvNewMemberDataNotify>> mRecv_new_member_data_notify_completed_once
		= new Dictionary<int, Action<RecvNewMemberDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewMemberDataNotify> Recv_new_member_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーデータ通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvNewMemberDataListNotify>> mRecv_new_member_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvNewMemberDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewMemberDataListNotify> Recv_new_member_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 派遣先一覧情報通知
		/// </summary>
		private Dictionary<int, Action<RecvOrderInfoNotify>> mRecv_order_info_notify_completed_once
		= new Dictionary<int, Action<RecvOrderInfoNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvOrderInfoNotify> Recv_order_info_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーの戦績通知
		/// </summary>
		private Dictionary<int, Action<RecvMemberRecordNotify>> mRecv_member_record_notify_completed_once
		= new Dictionary<int, Action<RecvMemberRecordNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvMemberRecordNotify> Recv_member_record_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーの成績通知
		/// </summary>
		private Dictionary<int, Action<RecvMemberRewardNotify>> mRecv_member_reward_notify_completed_once
		= new Dictionary<int, Action<RecvMemberRewardNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvMemberRewardNotify> Recv_member_reward_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーの成績通知
		/// </summary>
		private Dictionary<int, Action<RecvOneMemberRecordNotify>> mRecv_one_member_record_notify_completed_once
		= new Dictionary<int, Action<RecvOneMemberRecordNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvOneMemberRecordNotify> Recv_one_member_record_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーリストにて使用する投手と野手のデータ
		/// </summary>
		private Dictionary<int, Action<RecvNewGetAllMemberDataR>> mRecv_new_get_all_member_data_r_completed_once
		= new Dictionary<int, Action<RecvNewGetAllMemberDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewGetAllMemberDataR> Recv_new_get_all_member_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 削除通知
		/// </summary>
		private Dictionary<int, Action<RecvDeleteMemberNotify>> mRecv_delete_member_notify_completed_once
		= new Dictionary<int, Action<RecvDeleteMemberNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDeleteMemberNotify> Recv_delete_member_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーリストにて使用する投手と野手のデータ
		/// </summary>
		private Dictionary<int, Action<RecvNewSetOrderMemberDataR>> mRecv_new_set_order_member_data_r_completed_once
		= new Dictionary<int, Action<RecvNewSetOrderMemberDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewSetOrderMemberDataR> Recv_new_set_order_member_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 退職登録
		/// </summary>
		private Dictionary<int, Action<RecvSellMemberR>> mRecv_sell_member_r_completed_once
		= new Dictionary<int, Action<RecvSellMemberR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSellMemberR> Recv_sell_member_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 退職通知
		/// </summary>
		private Dictionary<int, Action<RecvSellMemberResultNotify>> mRecv_sell_member_result_notify_completed_once
		= new Dictionary<int, Action<RecvSellMemberResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSellMemberResultNotify> Recv_sell_member_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// お気に入り変更要求
		/// </summary>
		private Dictionary<int, Action<RecvSetFavoriteMemberR>> mRecv_set_favorite_member_r_completed_once
		= new Dictionary<int, Action<RecvSetFavoriteMemberR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSetFavoriteMemberR> Recv_set_favorite_member_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 派遣先変更要求
		/// </summary>
		private Dictionary<int, Action<RecvSetOrderInfoR>> mRecv_set_order_info_r_completed_once
		= new Dictionary<int, Action<RecvSetOrderInfoR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSetOrderInfoR> Recv_set_order_info_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーの戦績取得
		/// </summary>
		private Dictionary<int, Action<RecvGetMemberRecordR>> mRecv_get_member_record_r_completed_once
		= new Dictionary<int, Action<RecvGetMemberRecordR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMemberRecordR> Recv_get_member_record_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 個別メンバーの戦績取得
		/// </summary>
		private Dictionary<int, Action<RecvGetOneMemberRecordR>> mRecv_get_one_member_record_r_completed_once
		= new Dictionary<int, Action<RecvGetOneMemberRecordR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetOneMemberRecordR> Recv_get_one_member_record_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// グループメンバーリストにて使用する投手データ
		/// </summary>
		private Dictionary<int, Action<RecvGetGroupAllPitcherMemberDataNotify>> mRecv_get_group_all_pitcher_member_data_notify_completed_once
		= new Dictionary<int, Action<RecvGetGroupAllPitcherMemberDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetGroupAllPitcherMemberDataNotify> Recv_get_group_all_pitcher_member_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// グループメンバーリストにて使用する野手データ
		/// </summary>
		private Dictionary<int, Action<RecvGetGroupAllBatterMemberDataNotify>> mRecv_get_group_all_batter_member_data_notify_completed_once
		= new Dictionary<int, Action<RecvGetGroupAllBatterMemberDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetGroupAllBatterMemberDataNotify> Recv_get_group_all_batter_member_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーリストにて使用する投手データ
		/// </summary>
		private Dictionary<int, Action<RecvGetGroupMyPitcherMemberDataNotify>> mRecv_get_group_my_pitcher_member_data_notify_completed_once
		= new Dictionary<int, Action<RecvGetGroupMyPitcherMemberDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetGroupMyPitcherMemberDataNotify> Recv_get_group_my_pitcher_member_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーリストにて使用する野手データ
		/// </summary>
		private Dictionary<int, Action<RecvGetGroupMyBatterMemberDataNotify>> mRecv_get_group_my_batter_member_data_notify_completed_once
		= new Dictionary<int, Action<RecvGetGroupMyBatterMemberDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetGroupMyBatterMemberDataNotify> Recv_get_group_my_batter_member_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// グループメンバーリストにて使用する所属区分データ
		/// </summary>
		private Dictionary<int, Action<RecvGetGroupAllMemberSeasonDelimiterTypeNotify>> mRecv_get_group_all_member_season_delimiter_type_notify_completed_once
		= new Dictionary<int, Action<RecvGetGroupAllMemberSeasonDelimiterTypeNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetGroupAllMemberSeasonDelimiterTypeNotify> Recv_get_group_all_member_season_delimiter_type_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバーリストにて使用する投手と野手のデータ
		/// </summary>
		private Dictionary<int, Action<RecvGetGroupAllMemberDataR>> mRecv_get_group_all_member_data_r_completed_once
		= new Dictionary<int, Action<RecvGetGroupAllMemberDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetGroupAllMemberDataR> Recv_get_group_all_member_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// レアリティ順、打撃タイトル数ソート順要求
		/// </summary>
		private Dictionary<int, Action<RecvGetGroupAllMemberDataByBatterRecordSortTypeR>> mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once
		= new Dictionary<int, Action<RecvGetGroupAllMemberDataByBatterRecordSortTypeR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetGroupAllMemberDataByBatterRecordSortTypeR> Recv_get_group_all_member_data_by_batter_record_sort_type_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// レアリティ順、登板数、勝利数ソート順要求
		/// </summary>
		private Dictionary<int, Action<RecvGetGroupAllMemberDataByPitcherRecordSortTypeR>> mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once
		= new Dictionary<int, Action<RecvGetGroupAllMemberDataByPitcherRecordSortTypeR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetGroupAllMemberDataByPitcherRecordSortTypeR> Recv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 合体登録
		/// </summary>
		private Dictionary<int, Action<RecvCombineMemberR>> mRecv_combine_member_r_completed_once
		= new Dictionary<int, Action<RecvCombineMemberR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvCombineMemberR> Recv_combine_member_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 進化登録
		/// </summary>
		private Dictionary<int, Action<RecvEvolveMemberR>> mRecv_evolve_member_r_completed_once
		= new Dictionary<int, Action<RecvEvolveMemberR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvEvolveMemberR> Recv_evolve_member_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバー本体結果通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvBaseMemberReultNotify>> mRecv_base_member_reult_notify_completed_once
		= new Dictionary<int, Action<RecvBaseMemberReultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvBaseMemberReultNotify> Recv_base_member_reult_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// メンバースキル削除
		/// </summary>
		private Dictionary<int, Action<RecvDeleteMemberSkillR>> mRecv_delete_member_skill_r_completed_once
		= new Dictionary<int, Action<RecvDeleteMemberSkillR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvDeleteMemberSkillR> Recv_delete_member_skill_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// すごろくを開始します
		/// </summary>
		private Dictionary<int, Action<RecvNewStartSugorokuR>> mRecv_new_start_sugoroku_r_completed_once
		= new Dictionary<int, Action<RecvNewStartSugorokuR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewStartSugorokuR> Recv_new_start_sugoroku_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// すごろくを終了します	
		/// </summary>
		private Dictionary<int, Action<RecvNewEndSugorokuR>> mRecv_new_end_sugoroku_r_completed_once
		= new Dictionary<int, Action<RecvNewEndSugorokuR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvNewEndSugorokuR> Recv_new_end_sugoroku_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// すごろくデータ取得要求リクエスト
		/// </summary>
		private Dictionary<int, Action<RecvSugorokuLogMoveR>> mRecv_sugoroku_log_move_r_completed_once
		= new Dictionary<int, Action<RecvSugorokuLogMoveR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSugorokuLogMoveR> Recv_sugoroku_log_move_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Sugoroku cell notify.
		/// </summary>
		private Dictionary<int, Action<RecvSugorokuCellNotify>> mRecv_sugoroku_cell_notify_completed_once
		= new Dictionary<int, Action<RecvSugorokuCellNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSugorokuCellNotify> Recv_sugoroku_cell_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Sugoroku npc notify.
		/// </summary>
		private Dictionary<int, Action<RecvSugorokuNpcNotify>> mRecv_sugoroku_npc_notify_completed_once
		= new Dictionary<int, Action<RecvSugorokuNpcNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSugorokuNpcNotify> Recv_sugoroku_npc_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// すごろく結果通知
		/// </summary>
		private Dictionary<int, Action<RecvSugorokuResultNotify>> mRecv_sugoroku_result_notify_completed_once
		= new Dictionary<int, Action<RecvSugorokuResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSugorokuResultNotify> Recv_sugoroku_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 全マス目通知
		/// </summary>
		private Dictionary<int, Action<RecvSugorokuAllCellNotify>> mRecv_sugoroku_all_cell_notify_completed_once
		= new Dictionary<int, Action<RecvSugorokuAllCellNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSugorokuAllCellNotify> Recv_sugoroku_all_cell_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Sugoroku add draft chara data notify.
		/// </summary>
		private Dictionary<int, Action<RecvSugorokuAddDraftCharaDataNotify>> mRecv_sugoroku_add_draft_chara_data_notify_completed_once
		= new Dictionary<int, Action<RecvSugorokuAddDraftCharaDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSugorokuAddDraftCharaDataNotify> Recv_sugoroku_add_draft_chara_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ルートデータ通知
		/// </summary>
		private Dictionary<int, Action<RecvSugorokuRoadDataNotify>> mRecv_sugoroku_road_data_notify_completed_once
		= new Dictionary<int, Action<RecvSugorokuRoadDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSugorokuRoadDataNotify> Recv_sugoroku_road_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Sugoroku minimap data notify.
		/// </summary>
		private Dictionary<int, Action<RecvSugorokuMinimapDataNotify>> mRecv_sugoroku_minimap_data_notify_completed_once
		= new Dictionary<int, Action<RecvSugorokuMinimapDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSugorokuMinimapDataNotify> Recv_sugoroku_minimap_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Sugoroku road minimap data notify.
		/// </summary>
		private Dictionary<int, Action<RecvSugorokuRoadMinimapDataNotify>> mRecv_sugoroku_road_minimap_data_notify_completed_once
		= new Dictionary<int, Action<RecvSugorokuRoadMinimapDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSugorokuRoadMinimapDataNotify> Recv_sugoroku_road_minimap_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 試合の得点を要求するリクエスト
		/// </summary>
		private Dictionary<int, Action<RecvGetMatchResultNotify>> mRecv_get_match_result_notify_completed_once
		= new Dictionary<int, Action<RecvGetMatchResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMatchResultNotify> Recv_get_match_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 最終試合得点データ取得要求
		/// </summary>
		private Dictionary<int, Action<RecvGetMatchResultR>> mRecv_get_match_result_r_completed_once
		= new Dictionary<int, Action<RecvGetMatchResultR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMatchResultR> Recv_get_match_result_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 自分の試合結果結果報告
		/// </summary>
		private Dictionary<int, Action<RecvPlayOwnMatchR>> mRecv_play_own_match_r_completed_once
		= new Dictionary<int, Action<RecvPlayOwnMatchR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvPlayOwnMatchR> Recv_play_own_match_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 試合結果発表可能通知
		/// </summary>
		private Dictionary<int, Action<RecvIsValidPlayOwnMatchNotify>> mRecv_is_valid_play_own_match_notify_completed_once
		= new Dictionary<int, Action<RecvIsValidPlayOwnMatchNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvIsValidPlayOwnMatchNotify> Recv_is_valid_play_own_match_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 試合結果発表可能要求　取得
		/// </summary>
		private Dictionary<int, Action<RecvIsValidPlayOwnMatchR>> mRecv_is_valid_play_own_match_r_completed_once
		= new Dictionary<int, Action<RecvIsValidPlayOwnMatchR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvIsValidPlayOwnMatchR> Recv_is_valid_play_own_match_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// チーム戦績通知
		/// </summary>
		private Dictionary<int, Action<RecvGetTeamMatchRecordNotify>> mRecv_get_team_match_record_notify_completed_once
		= new Dictionary<int, Action<RecvGetTeamMatchRecordNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetTeamMatchRecordNotify> Recv_get_team_match_record_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// get after match data
		/// </summary>
		private Dictionary<int, Action<RecvGetAfterMatchDataR>> mRecv_get_after_match_data_r_completed_once
		= new Dictionary<int, Action<RecvGetAfterMatchDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetAfterMatchDataR> Recv_get_after_match_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ペナントの結果:通知
		/// </summary>
		private Dictionary<int, Action<RecvGetDigestDataNotify>> mRecv_get_digest_data_notify_completed_once
		= new Dictionary<int, Action<RecvGetDigestDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetDigestDataNotify> Recv_get_digest_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ペナントの結果:ピックアップ - 通知
		/// </summary>
		private Dictionary<int, Action<RecvGetPickupDataNotify>> mRecv_get_pickup_data_notify_completed_once
		= new Dictionary<int, Action<RecvGetPickupDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPickupDataNotify> Recv_get_pickup_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ディジェスト取得
		/// </summary>
		private Dictionary<int, Action<RecvGetOneDigestR>> mRecv_get_one_digest_r_completed_once
		= new Dictionary<int, Action<RecvGetOneDigestR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetOneDigestR> Recv_get_one_digest_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ペナントロード（取得のみ、削除無し）
		/// </summary>
		private Dictionary<int, Action<RecvGetRoundDigestR>> mRecv_get_round_digest_r_completed_once
		= new Dictionary<int, Action<RecvGetRoundDigestR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetRoundDigestR> Recv_get_round_digest_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 未ログインユーザーダイジェスト取得
		/// </summary>
		private Dictionary<int, Action<RecvGetNotLoginDigestR>> mRecv_get_not_login_digest_r_completed_once
		= new Dictionary<int, Action<RecvGetNotLoginDigestR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetNotLoginDigestR> Recv_get_not_login_digest_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// CSの結果:ディジェスト - 取得
		/// </summary>
		private Dictionary<int, Action<RecvGetCsOneDigestR>> mRecv_get_cs_one_digest_r_completed_once
		= new Dictionary<int, Action<RecvGetCsOneDigestR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetCsOneDigestR> Recv_get_cs_one_digest_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// JSの結果:ディジェスト - 取得
		/// </summary>
		private Dictionary<int, Action<RecvGetJsOneDigestR>> mRecv_get_js_one_digest_r_completed_once
		= new Dictionary<int, Action<RecvGetJsOneDigestR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetJsOneDigestR> Recv_get_js_one_digest_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// WBCの結果:ディジェスト - 取得
		/// </summary>
		private Dictionary<int, Action<RecvGetWbcOneDigestR>> mRecv_get_wbc_one_digest_r_completed_once
		= new Dictionary<int, Action<RecvGetWbcOneDigestR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetWbcOneDigestR> Recv_get_wbc_one_digest_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレゼントボックスリスト取得
		/// </summary>
		private Dictionary<int, Action<RecvGetPresentBoxListR>> mRecv_get_present_box_list_r_completed_once
		= new Dictionary<int, Action<RecvGetPresentBoxListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPresentBoxListR> Recv_get_present_box_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレゼントボックスリスト確定受け取り(プレゼントボックス種類を指定)
		/// </summary>
		private Dictionary<int, Action<RecvAcceptPresentR>> mRecv_accept_present_r_completed_once
		= new Dictionary<int, Action<RecvAcceptPresentR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvAcceptPresentR> Recv_accept_present_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレゼントボックス受け取り(プレゼントボックス種類を指定し、送り先IDを指定する。送り先IDが『0』の場合は、全てのデータを受け取る)
		/// </summary>
		private Dictionary<int, Action<RecvAcceptPresentFromTypeR>> mRecv_accept_present_from_type_r_completed_once
		= new Dictionary<int, Action<RecvAcceptPresentFromTypeR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvAcceptPresentFromTypeR> Recv_accept_present_from_type_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレゼントボックスリスト通知
		/// </summary>
		private Dictionary<int, Action<RecvPresentBoxDataListNotify>> mRecv_present_box_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvPresentBoxDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvPresentBoxDataListNotify> Recv_present_box_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレゼントボックスデータ追加通知
		/// </summary>
		private Dictionary<int, Action<RecvAddPresentBoxDataListNotify>> mRecv_add_present_box_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvAddPresentBoxDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddPresentBoxDataListNotify> Recv_add_present_box_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレゼントボックスデータ削除通知
		/// </summary>
		private Dictionary<int, Action<RecvDeletePresentBoxDataListNotify>> mRecv_delete_present_box_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvDeletePresentBoxDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDeletePresentBoxDataListNotify> Recv_delete_present_box_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プレゼントボックスリスト確定受け取り
		/// </summary>
		private Dictionary<int, Action<RecvAcceptPresentListR>> mRecv_accept_present_list_r_completed_once
		= new Dictionary<int, Action<RecvAcceptPresentListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvAcceptPresentListR> Recv_accept_present_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ガチャカテゴリーごとの説明画像リスト取得
		/// </summary>
		private Dictionary<int, Action<RecvGetGachaOrderListR>> mRecv_get_gacha_order_list_r_completed_once
		= new Dictionary<int, Action<RecvGetGachaOrderListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetGachaOrderListR> Recv_get_gacha_order_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ガチャ選択
		/// </summary>
		private Dictionary<int, Action<RecvGachaLotteryR>> mRecv_gacha_lottery_r_completed_once
		= new Dictionary<int, Action<RecvGachaLotteryR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGachaLotteryR> Recv_gacha_lottery_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ガチャカテゴリーごとの説明画像リスト情報通知
		/// </summary>
		private Dictionary<int, Action<RecvGachaOrderListNotify>> mRecv_gacha_order_list_notify_completed_once
		= new Dictionary<int, Action<RecvGachaOrderListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGachaOrderListNotify> Recv_gacha_order_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ガチャ結果通知
		/// </summary>
		private Dictionary<int, Action<RecvGachaResultListNotify>> mRecv_gacha_result_list_notify_completed_once
		= new Dictionary<int, Action<RecvGachaResultListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGachaResultListNotify> Recv_gacha_result_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ガチャ確率用 チートガチャ結果リストの通知
		/// </summary>
		private Dictionary<int, Action<RecvCheatGachaRareRateNotify>> mRecv_cheat_gacha_rare_rate_notify_completed_once
		= new Dictionary<int, Action<RecvCheatGachaRareRateNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvCheatGachaRareRateNotify> Recv_cheat_gacha_rare_rate_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ガチャ：選手数 チートガチャ結果リストの通知
		/// </summary>
		private Dictionary<int, Action<RecvCheatGachaCharaNumNotify>> mRecv_cheat_gacha_chara_num_notify_completed_once
		= new Dictionary<int, Action<RecvCheatGachaCharaNumNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvCheatGachaCharaNumNotify> Recv_cheat_gacha_chara_num_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 生産系施設のステータスチェック
		/// </summary>
		private Dictionary<int, Action<RecvCheckProductBuildingStatusR>> mRecv_check_product_building_status_r_completed_once
		= new Dictionary<int, Action<RecvCheckProductBuildingStatusR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvCheckProductBuildingStatusR> Recv_check_product_building_status_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 生産系施設の取得要求
		/// </summary>
		private Dictionary<int, Action<RecvGetProductR>> mRecv_get_product_r_completed_once
		= new Dictionary<int, Action<RecvGetProductR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetProductR> Recv_get_product_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 設置型アイテムの設置チェック - 要求
		/// </summary>
		private Dictionary<int, Action<RecvGetPoolR>> mRecv_get_pool_r_completed_once
		= new Dictionary<int, Action<RecvGetPoolR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPoolR> Recv_get_pool_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// InstallableItemの取得要求
		/// </summary>
		private Dictionary<int, Action<RecvGetPoolBuildingDataListR>> mRecv_get_pool_building_data_list_r_completed_once
		= new Dictionary<int, Action<RecvGetPoolBuildingDataListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPoolBuildingDataListR> Recv_get_pool_building_data_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設の設置要求
		/// </summary>
		private Dictionary<int, Action<RecvSetBuildingR>> mRecv_set_building_r_completed_once
		= new Dictionary<int, Action<RecvSetBuildingR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSetBuildingR> Recv_set_building_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リストの撤去要求
		/// </summary>
		private Dictionary<int, Action<RecvRemoveBuildingR>> mRecv_remove_building_r_completed_once
		= new Dictionary<int, Action<RecvRemoveBuildingR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvRemoveBuildingR> Recv_remove_building_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リストの売却要求
		/// </summary>
		private Dictionary<int, Action<RecvSellBuildingR>> mRecv_sell_building_r_completed_once
		= new Dictionary<int, Action<RecvSellBuildingR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSellBuildingR> Recv_sell_building_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ロック状態チェック - 要求
		/// </summary>
		private Dictionary<int, Action<RecvCheckBuildingStatusR>> mRecv_check_building_status_r_completed_once
		= new Dictionary<int, Action<RecvCheckBuildingStatusR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvCheckBuildingStatusR> Recv_check_building_status_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Town chara イベント確認通知
		/// </summary>
		private Dictionary<int, Action<RecvReadTownCharaEventR>> mRecv_read_town_chara_event_r_completed_once
		= new Dictionary<int, Action<RecvReadTownCharaEventR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvReadTownCharaEventR> Recv_read_town_chara_event_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リストTOWN画面新着フラグ要求
		/// </summary>
		private Dictionary<int, Action<RecvSetBuildingDispNewFlagR>> mRecv_set_building_disp_new_flag_r_completed_once
		= new Dictionary<int, Action<RecvSetBuildingDispNewFlagR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSetBuildingDispNewFlagR> Recv_set_building_disp_new_flag_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// タイムによるタウンキャラクターズ要求
		/// </summary>
		private Dictionary<int, Action<RecvCheckTimedTownCharaR>> mRecv_check_timed_town_chara_r_completed_once
		= new Dictionary<int, Action<RecvCheckTimedTownCharaR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvCheckTimedTownCharaR> Recv_check_timed_town_chara_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設ごとのインベントリー通知
		/// </summary>
		private Dictionary<int, Action<RecvBuildingInventoryDataListNotify>> mRecv_building_inventory_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvBuildingInventoryDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvBuildingInventoryDataListNotify> Recv_building_inventory_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設ごとのインベントリー通知
		/// </summary>
		private Dictionary<int, Action<RecvBuildingInventoryDataNotify>> mRecv_building_inventory_data_notify_completed_once
		= new Dictionary<int, Action<RecvBuildingInventoryDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvBuildingInventoryDataNotify> Recv_building_inventory_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設スロット更新通知
		/// </summary>
		private Dictionary<int, Action<RecvBuyBuildingConsumptionDataNotify>> mRecv_buy_building_consumption_data_notify_completed_once
		= new Dictionary<int, Action<RecvBuyBuildingConsumptionDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvBuyBuildingConsumptionDataNotify> Recv_buy_building_consumption_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設スロット撤去ポイント通知
		/// </summary>
		private Dictionary<int, Action<RecvRemoveBuildingPointDataNotify>> mRecv_remove_building_point_data_notify_completed_once
		= new Dictionary<int, Action<RecvRemoveBuildingPointDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvRemoveBuildingPointDataNotify> Recv_remove_building_point_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設スロット売却ポイント通知
		/// </summary>
		private Dictionary<int, Action<RecvSellBuildingPointDataNotify>> mRecv_sell_building_point_data_notify_completed_once
		= new Dictionary<int, Action<RecvSellBuildingPointDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSellBuildingPointDataNotify> Recv_sell_building_point_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 生産系施設のプロダクト更新通知
		/// </summary>
		private Dictionary<int, Action<RecvGetProductAmountNotify>> mRecv_get_product_amount_notify_completed_once
		= new Dictionary<int, Action<RecvGetProductAmountNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetProductAmountNotify> Recv_get_product_amount_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// TownChara の一覧を見る
		/// </summary>
		private Dictionary<int, Action<RecvGetTownCharaListNotify>> mRecv_get_town_chara_list_notify_completed_once
		= new Dictionary<int, Action<RecvGetTownCharaListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetTownCharaListNotify> Recv_get_town_chara_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Town chara の更新通知
		/// </summary>
		private Dictionary<int, Action<RecvUpdateTownCharaListNotify>> mRecv_update_town_chara_list_notify_completed_once
		= new Dictionary<int, Action<RecvUpdateTownCharaListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvUpdateTownCharaListNotify> Recv_update_town_chara_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Town chara の削除通知
		/// </summary>
		private Dictionary<int, Action<RecvDeleteTownCharaListNotify>> mRecv_delete_town_chara_list_notify_completed_once
		= new Dictionary<int, Action<RecvDeleteTownCharaListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDeleteTownCharaListNotify> Recv_delete_town_chara_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Town chara の追加通知
		/// </summary>
		private Dictionary<int, Action<RecvAddTownCharaListNotify>> mRecv_add_town_chara_list_notify_completed_once
		= new Dictionary<int, Action<RecvAddTownCharaListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddTownCharaListNotify> Recv_add_town_chara_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Town chara イベント送信
		/// </summary>
		private Dictionary<int, Action<RecvCharaEventDataListNotify>> mRecv_chara_event_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvCharaEventDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvCharaEventDataListNotify> Recv_chara_event_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// TownChara の一覧を変更
		/// </summary>
		private Dictionary<int, Action<RecvChangeTownCharaListNotify>> mRecv_change_town_chara_list_notify_completed_once
		= new Dictionary<int, Action<RecvChangeTownCharaListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvChangeTownCharaListNotify> Recv_change_town_chara_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リストロック状態通知
		/// </summary>
		private Dictionary<int, Action<RecvGetLockBuildingDataListNotify>> mRecv_get_lock_building_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvGetLockBuildingDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetLockBuildingDataListNotify> Recv_get_lock_building_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 生産物流フレーム設置通知
		/// </summary>
		private Dictionary<int, Action<RecvGetProductBuildingDataListNotify>> mRecv_get_product_building_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvGetProductBuildingDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetProductBuildingDataListNotify> Recv_get_product_building_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 設置型施設アイテムセット通知
		/// </summary>
		private Dictionary<int, Action<RecvGetPoolBuildingDataListNotify>> mRecv_get_pool_building_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvGetPoolBuildingDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPoolBuildingDataListNotify> Recv_get_pool_building_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リストロック状態追加通知
		/// </summary>
		private Dictionary<int, Action<RecvAddLockBuildingDataListNotify>> mRecv_add_lock_building_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvAddLockBuildingDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddLockBuildingDataListNotify> Recv_add_lock_building_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リストProduct追加通知
		/// </summary>
		private Dictionary<int, Action<RecvAddProductBuildingDataListNotify>> mRecv_add_product_building_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvAddProductBuildingDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddProductBuildingDataListNotify> Recv_add_product_building_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リストプール追加通知
		/// </summary>
		private Dictionary<int, Action<RecvAddPoolBuildingDataListNotify>> mRecv_add_pool_building_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvAddPoolBuildingDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddPoolBuildingDataListNotify> Recv_add_pool_building_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リストロック状態削除通知
		/// </summary>
		private Dictionary<int, Action<RecvDeleteLockBuildingDataListNotify>> mRecv_delete_lock_building_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvDeleteLockBuildingDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDeleteLockBuildingDataListNotify> Recv_delete_lock_building_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リストProduct削除通知
		/// </summary>
		private Dictionary<int, Action<RecvDeleteProductBuildingDataListNotify>> mRecv_delete_product_building_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvDeleteProductBuildingDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDeleteProductBuildingDataListNotify> Recv_delete_product_building_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リストプール削除通知
		/// </summary>
		private Dictionary<int, Action<RecvDeletePoolBuildingDataListNotify>> mRecv_delete_pool_building_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvDeletePoolBuildingDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDeletePoolBuildingDataListNotify> Recv_delete_pool_building_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リスト履歴通知
		/// </summary>
		private Dictionary<int, Action<RecvGetBuildingHistoryDataListNotify>> mRecv_get_building_history_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvGetBuildingHistoryDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetBuildingHistoryDataListNotify> Recv_get_building_history_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リスト履歴追加通知
		/// </summary>
		private Dictionary<int, Action<RecvAddBuildingHistoryDataListNotify>> mRecv_add_building_history_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvAddBuildingHistoryDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddBuildingHistoryDataListNotify> Recv_add_building_history_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リスト未表示新着フラグ通知
		/// </summary>
		private Dictionary<int, Action<RecvGetBuildingNotDispNewFlagDataListNotify>> mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvGetBuildingNotDispNewFlagDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetBuildingNotDispNewFlagDataListNotify> Recv_get_building_not_disp_new_flag_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 施設リスト未表示新着フラグ通知
		/// </summary>
		private Dictionary<int, Action<RecvAddBuildingNotDispNewFlagDataListNotify>> mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvAddBuildingNotDispNewFlagDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddBuildingNotDispNewFlagDataListNotify> Recv_add_building_not_disp_new_flag_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// タウンキャラの次回チェック時間通知
		/// </summary>
		private Dictionary<int, Action<RecvGetNextTimedTownCharaCheckTimeNotify>> mRecv_get_next_timed_town_chara_check_time_notify_completed_once
		= new Dictionary<int, Action<RecvGetNextTimedTownCharaCheckTimeNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetNextTimedTownCharaCheckTimeNotify> Recv_get_next_timed_town_chara_check_time_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// タウン施設からの引退キャラクターリストの通知
		/// </summary>
		private Dictionary<int, Action<RecvTownRetireCharaDataNotify>> mRecv_town_retire_chara_data_notify_completed_once
		= new Dictionary<int, Action<RecvTownRetireCharaDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvTownRetireCharaDataNotify> Recv_town_retire_chara_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// アイテム一覧取得
		/// </summary>
		private Dictionary<int, Action<RecvGetItemInventoryR>> mRecv_get_item_inventory_r_completed_once
		= new Dictionary<int, Action<RecvGetItemInventoryR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetItemInventoryR> Recv_get_item_inventory_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// アイテム売却リクエスト
		/// </summary>
		private Dictionary<int, Action<RecvSellItemR>> mRecv_sell_item_r_completed_once
		= new Dictionary<int, Action<RecvSellItemR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSellItemR> Recv_sell_item_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// アイテム使用リクエスト - カテゴリ：プレイヤー
		/// </summary>
		private Dictionary<int, Action<RecvUseItemPlayerR>> mRecv_use_item_player_r_completed_once
		= new Dictionary<int, Action<RecvUseItemPlayerR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvUseItemPlayerR> Recv_use_item_player_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// アイテム使用リクエスト - カテゴリ：メンバー
		/// </summary>
		private Dictionary<int, Action<RecvUseItemMemberR>> mRecv_use_item_member_r_completed_once
		= new Dictionary<int, Action<RecvUseItemMemberR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvUseItemMemberR> Recv_use_item_member_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// アイテム使用リクエスト - カテゴリ：ドラフトチャラ
		/// </summary>
		private Dictionary<int, Action<RecvUseItemDraftCharaR>> mRecv_use_item_draft_chara_r_completed_once
		= new Dictionary<int, Action<RecvUseItemDraftCharaR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvUseItemDraftCharaR> Recv_use_item_draft_chara_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// アイテム一覧取得通知
		/// </summary>
		private Dictionary<int, Action<RecvItemInventoryNotify>> mRecv_item_inventory_notify_completed_once
		= new Dictionary<int, Action<RecvItemInventoryNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvItemInventoryNotify> Recv_item_inventory_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// アイテム通知
		/// </summary>
		private Dictionary<int, Action<RecvItemNotify>> mRecv_item_notify_completed_once
		= new Dictionary<int, Action<RecvItemNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvItemNotify> Recv_item_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// アイテムリスト通知
		/// </summary>
		private Dictionary<int, Action<RecvItemListNotify>> mRecv_item_list_notify_completed_once
		= new Dictionary<int, Action<RecvItemListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvItemListNotify> Recv_item_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// アイテムリスト通知　get item = chararef_add_chara_itemに使う想定
		/// </summary>
		private Dictionary<int, Action<RecvAddItemListNotify>> mRecv_add_item_list_notify_completed_once
		= new Dictionary<int, Action<RecvAddItemListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddItemListNotify> Recv_add_item_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 装備装着要求
		/// </summary>
		private Dictionary<int, Action<RecvWearEquipR>> mRecv_wear_equip_r_completed_once
		= new Dictionary<int, Action<RecvWearEquipR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvWearEquipR> Recv_wear_equip_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 装備一覧取得 要求
		/// </summary>
		private Dictionary<int, Action<RecvGetEquipListR>> mRecv_get_equip_list_r_completed_once
		= new Dictionary<int, Action<RecvGetEquipListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetEquipListR> Recv_get_equip_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ギアの装着状態取得
		/// </summary>
		private Dictionary<int, Action<RecvGetMemberEquipR>> mRecv_get_member_equip_r_completed_once
		= new Dictionary<int, Action<RecvGetMemberEquipR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMemberEquipR> Recv_get_member_equip_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ギア一覧取得 要求
		/// </summary>
		private Dictionary<int, Action<RecvGetEquipPresentListR>> mRecv_get_equip_present_list_r_completed_once
		= new Dictionary<int, Action<RecvGetEquipPresentListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetEquipPresentListR> Recv_get_equip_present_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 装備一覧取得通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvGetEquipListNotify>> mRecv_get_equip_list_notify_completed_once
		= new Dictionary<int, Action<RecvGetEquipListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetEquipListNotify> Recv_get_equip_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ギアデータ通知
		/// </summary>
		private Dictionary<int, Action<RecvEquipDataNotify>> mRecv_equip_data_notify_completed_once
		= new Dictionary<int, Action<RecvEquipDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvEquipDataNotify> Recv_equip_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ギア追加通知
		/// </summary>
		private Dictionary<int, Action<RecvAddEquipNotify>> mRecv_add_equip_notify_completed_once
		= new Dictionary<int, Action<RecvAddEquipNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddEquipNotify> Recv_add_equip_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 装備一覧取得通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvGetEquipPresentListNotify>> mRecv_get_equip_present_list_notify_completed_once
		= new Dictionary<int, Action<RecvGetEquipPresentListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetEquipPresentListNotify> Recv_get_equip_present_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ギアの売却
		/// </summary>
		private Dictionary<int, Action<RecvSellEquipR>> mRecv_sell_equip_r_completed_once
		= new Dictionary<int, Action<RecvSellEquipR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSellEquipR> Recv_sell_equip_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 装備売却処理通知
		/// </summary>
		private Dictionary<int, Action<RecvSellEquipResultNotify>> mRecv_sell_equip_result_notify_completed_once
		= new Dictionary<int, Action<RecvSellEquipResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSellEquipResultNotify> Recv_sell_equip_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 商品一覧取得
		/// </summary>
		private Dictionary<int, Action<RecvGetShopListR>> mRecv_get_shop_list_r_completed_once
		= new Dictionary<int, Action<RecvGetShopListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetShopListR> Recv_get_shop_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 商品購入
		/// </summary>
		private Dictionary<int, Action<RecvShopBuyR>> mRecv_shop_buy_r_completed_once
		= new Dictionary<int, Action<RecvShopBuyR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvShopBuyR> Recv_shop_buy_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// SHOP ITEM LINEUP リスト通知
		/// </summary>
		private Dictionary<int, Action<RecvShopLineupDataListNotify>> mRecv_shop_lineup_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvShopLineupDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvShopLineupDataListNotify> Recv_shop_lineup_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ショップ購入結果
		/// </summary>
		private Dictionary<int, Action<RecvShopBuyResultNotify>> mRecv_shop_buy_result_notify_completed_once
		= new Dictionary<int, Action<RecvShopBuyResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvShopBuyResultNotify> Recv_shop_buy_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// オブザーバー枠売却
		/// </summary>
		private Dictionary<int, Action<RecvSellDepotMemberR>> mRecv_sell_depot_member_r_completed_once
		= new Dictionary<int, Action<RecvSellDepotMemberR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSellDepotMemberR> Recv_sell_depot_member_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// オブザーバー枠契約
		/// </summary>
		private Dictionary<int, Action<RecvContractDepotMemberR>> mRecv_contract_depot_member_r_completed_once
		= new Dictionary<int, Action<RecvContractDepotMemberR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvContractDepotMemberR> Recv_contract_depot_member_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 所持メンバーフラグ管理　新着の場合0に変更
		/// </summary>
		private Dictionary<int, Action<RecvUpdateDepotMemberNewFlagR>> mRecv_update_depot_member_new_flag_r_completed_once
		= new Dictionary<int, Action<RecvUpdateDepotMemberNewFlagR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvUpdateDepotMemberNewFlagR> Recv_update_depot_member_new_flag_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// デポ入りメンバーリスト通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvDepotMemberDataListNotify>> mRecv_depot_member_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvDepotMemberDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDepotMemberDataListNotify> Recv_depot_member_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// オブザーバー枠売却 結果報告
		/// </summary>
		private Dictionary<int, Action<RecvSellDepotMemberResultNotify>> mRecv_sell_depot_member_result_notify_completed_once
		= new Dictionary<int, Action<RecvSellDepotMemberResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSellDepotMemberResultNotify> Recv_sell_depot_member_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// デポに存在するメンバーを追加通知
		/// </summary>
		private Dictionary<int, Action<RecvAddDepotMemberDataListNotify>> mRecv_add_depot_member_data_list_notify_completed_once
		= new Dictionary<int, Action<RecvAddDepotMemberDataListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddDepotMemberDataListNotify> Recv_add_depot_member_data_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズンの情報取得
		/// </summary>
		private Dictionary<int, Action<RecvGetSwitchSeasonDataR>> mRecv_get_switch_season_data_r_completed_once
		= new Dictionary<int, Action<RecvGetSwitchSeasonDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetSwitchSeasonDataR> Recv_get_switch_season_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズン終了演出設定
		/// </summary>
		private Dictionary<int, Action<RecvShowSwitchSeasonR>> mRecv_show_switch_season_r_completed_once
		= new Dictionary<int, Action<RecvShowSwitchSeasonR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvShowSwitchSeasonR> Recv_show_switch_season_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズン終了演出取得
		/// </summary>
		private Dictionary<int, Action<RecvGetSwitchSeasonR>> mRecv_get_switch_season_r_completed_once
		= new Dictionary<int, Action<RecvGetSwitchSeasonR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetSwitchSeasonR> Recv_get_switch_season_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 報酬取得
		/// </summary>
		private Dictionary<int, Action<RecvGetSeasonRewardR>> mRecv_get_season_reward_r_completed_once
		= new Dictionary<int, Action<RecvGetSeasonRewardR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetSeasonRewardR> Recv_get_season_reward_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 報酬通知
		/// </summary>
		private Dictionary<int, Action<RecvSeasonRankingNotify>> mRecv_season_ranking_notify_completed_once
		= new Dictionary<int, Action<RecvSeasonRankingNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSeasonRankingNotify> Recv_season_ranking_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 順位報酬通知
		/// </summary>
		private Dictionary<int, Action<RecvSeasonRewardNotify>> mRecv_season_reward_notify_completed_once
		= new Dictionary<int, Action<RecvSeasonRewardNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSeasonRewardNotify> Recv_season_reward_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 評価見直しによるスキル獲得通知
		/// </summary>
		private Dictionary<int, Action<RecvSeasonSkillNotify>> mRecv_season_skill_notify_completed_once
		= new Dictionary<int, Action<RecvSeasonSkillNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSeasonSkillNotify> Recv_season_skill_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 引退メンバー通知
		/// </summary>
		private Dictionary<int, Action<RecvSeasonRetireNotify>> mRecv_season_retire_notify_completed_once
		= new Dictionary<int, Action<RecvSeasonRetireNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSeasonRetireNotify> Recv_season_retire_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 拾得情報通知
		/// </summary>
		private Dictionary<int, Action<RecvSeasonSupplyNotify>> mRecv_season_supply_notify_completed_once
		= new Dictionary<int, Action<RecvSeasonSupplyNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSeasonSupplyNotify> Recv_season_supply_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズン終了演出メンバー通知
		/// </summary>
		private Dictionary<int, Action<RecvSeasonRetireMemberDataNotify>> mRecv_season_retire_member_data_notify_completed_once
		= new Dictionary<int, Action<RecvSeasonRetireMemberDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSeasonRetireMemberDataNotify> Recv_season_retire_member_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 次のシーズン移行確認通知パケット
		/// </summary>
		private Dictionary<int, Action<RecvSwitchSeasonConfirmNotify>> mRecv_switch_season_confirm_notify_completed_once
		= new Dictionary<int, Action<RecvSwitchSeasonConfirmNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSwitchSeasonConfirmNotify> Recv_switch_season_confirm_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 各チームのチーム戦績通知
		/// </summary>
		private Dictionary<int, Action<RecvPrevSeasonRankingNotify>> mRecv_prev_season_ranking_notify_completed_once
		= new Dictionary<int, Action<RecvPrevSeasonRankingNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvPrevSeasonRankingNotify> Recv_prev_season_ranking_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// チーム情報詳細取得
		/// </summary>
		private Dictionary<int, Action<RecvGetTeamDetailInfoR>> mRecv_get_team_detail_info_r_completed_once
		= new Dictionary<int, Action<RecvGetTeamDetailInfoR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetTeamDetailInfoR> Recv_get_team_detail_info_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// チーム情報詳細通知
		/// </summary>
		private Dictionary<int, Action<RecvTeamDetailNotify>> mRecv_team_detail_notify_completed_once
		= new Dictionary<int, Action<RecvTeamDetailNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvTeamDetailNotify> Recv_team_detail_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// チーム将来性データ通知
		/// </summary>
		private Dictionary<int, Action<RecvTeamFutureNotify>> mRecv_team_future_notify_completed_once
		= new Dictionary<int, Action<RecvTeamFutureNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvTeamFutureNotify> Recv_team_future_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// チームグループ情報通知
		/// </summary>
		private Dictionary<int, Action<RecvGroupTeamNotify>> mRecv_group_team_notify_completed_once
		= new Dictionary<int, Action<RecvGroupTeamNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGroupTeamNotify> Recv_group_team_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// チームグループ情報取得
		/// </summary>
		private Dictionary<int, Action<RecvGetGroupTeamInfoR>> mRecv_get_group_team_info_r_completed_once
		= new Dictionary<int, Action<RecvGetGroupTeamInfoR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetGroupTeamInfoR> Recv_get_group_team_info_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ミッションデータ取得可否報告
		/// </summary>
		private Dictionary<int, Action<RecvGetMissionDataR>> mRecv_get_mission_data_r_completed_once
		= new Dictionary<int, Action<RecvGetMissionDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMissionDataR> Recv_get_mission_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ミッション一括既読処理
		/// </summary>
		private Dictionary<int, Action<RecvReadMissionDataR>> mRecv_read_mission_data_r_completed_once
		= new Dictionary<int, Action<RecvReadMissionDataR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvReadMissionDataR> Recv_read_mission_data_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ミッションリワード受け取り
		/// </summary>
		private Dictionary<int, Action<RecvGetMissionRewardR>> mRecv_get_mission_reward_r_completed_once
		= new Dictionary<int, Action<RecvGetMissionRewardR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMissionRewardR> Recv_get_mission_reward_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ミッションデータ取得可否通知
		/// </summary>
		private Dictionary<int, Action<RecvGetMissionDataNotify>> mRecv_get_mission_data_notify_completed_once
		= new Dictionary<int, Action<RecvGetMissionDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMissionDataNotify> Recv_get_mission_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ミッションデータ追加通知
		/// </summary>
		private Dictionary<int, Action<RecvAddMissionDataNotify>> mRecv_add_mission_data_notify_completed_once
		= new Dictionary<int, Action<RecvAddMissionDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddMissionDataNotify> Recv_add_mission_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ミッションデータ削除通知
		/// </summary>
		private Dictionary<int, Action<RecvDeleteMissionDataNotify>> mRecv_delete_mission_data_notify_completed_once
		= new Dictionary<int, Action<RecvDeleteMissionDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDeleteMissionDataNotify> Recv_delete_mission_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ミッションデータ更新通知
		/// </summary>
		private Dictionary<int, Action<RecvUpdateMissionDataNotify>> mRecv_update_mission_data_notify_completed_once
		= new Dictionary<int, Action<RecvUpdateMissionDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvUpdateMissionDataNotify> Recv_update_mission_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ロード画面用ミッションデータ通知
		/// </summary>
		private Dictionary<int, Action<RecvGetRoadToGmDataNotify>> mRecv_get_road_to_gm_data_notify_completed_once
		= new Dictionary<int, Action<RecvGetRoadToGmDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetRoadToGmDataNotify> Recv_get_road_to_gm_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 本日のログインボーナス
		/// </summary>
		private Dictionary<int, Action<RecvLoginBonusNotify>> mRecv_login_bonus_notify_completed_once
		= new Dictionary<int, Action<RecvLoginBonusNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvLoginBonusNotify> Recv_login_bonus_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ログインボーナス受け取り
		/// </summary>
		private Dictionary<int, Action<RecvCheckLoginBonusR>> mRecv_check_login_bonus_r_completed_once
		= new Dictionary<int, Action<RecvCheckLoginBonusR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvCheckLoginBonusR> Recv_check_login_bonus_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// WBCの対戦注文の通知
		/// </summary>
		private Dictionary<int, Action<RecvWbcOrderNotify>> mRecv_wbc_order_notify_completed_once
		= new Dictionary<int, Action<RecvWbcOrderNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvWbcOrderNotify> Recv_wbc_order_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// WBCの報酬通知
		/// </summary>
		private Dictionary<int, Action<RecvWbcRewardNotify>> mRecv_wbc_reward_notify_completed_once
		= new Dictionary<int, Action<RecvWbcRewardNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvWbcRewardNotify> Recv_wbc_reward_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// WBCの試合結果通知
		/// </summary>
		private Dictionary<int, Action<RecvWbcMatchResultNotify>> mRecv_wbc_match_result_notify_completed_once
		= new Dictionary<int, Action<RecvWbcMatchResultNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvWbcMatchResultNotify> Recv_wbc_match_result_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// WBCの対戦注文取得
		/// </summary>
		private Dictionary<int, Action<RecvGetWbcOrderR>> mRecv_get_wbc_order_r_completed_once
		= new Dictionary<int, Action<RecvGetWbcOrderR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetWbcOrderR> Recv_get_wbc_order_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// WBCの報酬取得
		/// </summary>
		private Dictionary<int, Action<RecvGetWbcRewardR>> mRecv_get_wbc_reward_r_completed_once
		= new Dictionary<int, Action<RecvGetWbcRewardR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetWbcRewardR> Recv_get_wbc_reward_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// WBCの試合結果取得
		/// </summary>
		private Dictionary<int, Action<RecvGetWbcMatchResultR>> mRecv_get_wbc_match_result_r_completed_once
		= new Dictionary<int, Action<RecvGetWbcMatchResultR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetWbcMatchResultR> Recv_get_wbc_match_result_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サマリードラフトで選択した選手
		/// </summary>
		private Dictionary<int, Action<RecvBetSummaryDraftCharaR>> mRecv_bet_summary_draft_chara_r_completed_once
		= new Dictionary<int, Action<RecvBetSummaryDraftCharaR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvBetSummaryDraftCharaR> Recv_bet_summary_draft_chara_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サマリードラフト対象者の既読フラグ取得
		/// </summary>
		private Dictionary<int, Action<RecvSummaryDraftReadIsNewR>> mRecv_summary_draft_read_is_new_r_completed_once
		= new Dictionary<int, Action<RecvSummaryDraftReadIsNewR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSummaryDraftReadIsNewR> Recv_summary_draft_read_is_new_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サマリードラフトのデータ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetSummaryCharaNotify>> mRecv_get_summary_chara_notify_completed_once
		= new Dictionary<int, Action<RecvGetSummaryCharaNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetSummaryCharaNotify> Recv_get_summary_chara_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サマリードラフまたは、プレゼント対象者のデータ追加
		/// </summary>
		private Dictionary<int, Action<RecvAddSummaryCharaNotify>> mRecv_add_summary_chara_notify_completed_once
		= new Dictionary<int, Action<RecvAddSummaryCharaNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvAddSummaryCharaNotify> Recv_add_summary_chara_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サマリードラフまたは、プレゼント対象者のデータ削除
		/// </summary>
		private Dictionary<int, Action<RecvDeleteSummaryCharaNotify>> mRecv_delete_summary_chara_notify_completed_once
		= new Dictionary<int, Action<RecvDeleteSummaryCharaNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvDeleteSummaryCharaNotify> Recv_delete_summary_chara_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// サマリードラフまたは、プレゼント対象者のデータ変更
		/// </summary>
		private Dictionary<int, Action<RecvUpdateSummaryCharaNotify>> mRecv_update_summary_chara_notify_completed_once
		= new Dictionary<int, Action<RecvUpdateSummaryCharaNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvUpdateSummaryCharaNotify> Recv_update_summary_chara_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プッシュ通知オン/オフフラグ取得
		/// </summary>
		private Dictionary<int, Action<RecvGetPushFlagR>> mRecv_get_push_flag_r_completed_once
		= new Dictionary<int, Action<RecvGetPushFlagR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPushFlagR> Recv_get_push_flag_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Set push flag r.
		/// </summary>
		private Dictionary<int, Action<RecvSetPushFlagR>> mRecv_set_push_flag_r_completed_once
		= new Dictionary<int, Action<RecvSetPushFlagR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvSetPushFlagR> Recv_set_push_flag_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Player push flag notify.
		/// </summary>
		private Dictionary<int, Action<RecvGetPushFlagNotify>> mRecv_get_push_flag_notify_completed_once
		= new Dictionary<int, Action<RecvGetPushFlagNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPushFlagNotify> Recv_get_push_flag_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プッシュ通知スケジュールデータ通知
		/// </summary>
		private Dictionary<int, Action<RecvGetPushScheduleNotify>> mRecv_get_push_schedule_notify_completed_once
		= new Dictionary<int, Action<RecvGetPushScheduleNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetPushScheduleNotify> Recv_get_push_schedule_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ゲームイベントスケジュール情報通知
		/// </summary>
		private Dictionary<int, Action<RecvGameEventDataNotify>> mRecv_game_event_data_notify_completed_once
		= new Dictionary<int, Action<RecvGameEventDataNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGameEventDataNotify> Recv_game_event_data_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ゲームイベントスケジュール通知
		/// </summary>
		private Dictionary<int, Action<RecvGameEventSchedule>> mRecv_game_event_schedule_completed_once
		= new Dictionary<int, Action<RecvGameEventSchedule>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvGameEventSchedule> Recv_game_event_schedule_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ストーリーポイント更新パケット
		/// </summary>
		private Dictionary<int, Action<RecvUpdateGameEventStoryPointNotify>> mRecv_update_game_event_story_point_notify_completed_once
		= new Dictionary<int, Action<RecvUpdateGameEventStoryPointNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvUpdateGameEventStoryPointNotify> Recv_update_game_event_story_point_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ストーリートーク未確読の通知
		/// </summary>
		private Dictionary<int, Action<RecvReadStoryTalkEventR>> mRecv_read_story_talk_event_r_completed_once
		= new Dictionary<int, Action<RecvReadStoryTalkEventR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvReadStoryTalkEventR> Recv_read_story_talk_event_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ゲームイベント開催判定パケット
		/// </summary>
		private Dictionary<int, Action<RecvCheckGameEventScheduleR>> mRecv_check_game_event_schedule_r_completed_once
		= new Dictionary<int, Action<RecvCheckGameEventScheduleR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvCheckGameEventScheduleR> Recv_check_game_event_schedule_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// キャンペーンシリアルコード入力
		/// </summary>
		private Dictionary<int, Action<RecvConfirmCampaignSerialCodeR>> mRecv_confirm_campaign_serial_code_r_completed_once
		= new Dictionary<int, Action<RecvConfirmCampaignSerialCodeR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvConfirmCampaignSerialCodeR> Recv_confirm_campaign_serial_code_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// キャンペーンシリアルコードリワード通知
		/// </summary>
		private Dictionary<int, Action<RecvSerialCodeRewardNotify>> mRecv_serial_code_reward_notify_completed_once
		= new Dictionary<int, Action<RecvSerialCodeRewardNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvSerialCodeRewardNotify> Recv_serial_code_reward_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// OB枠のメンバー・装備一覧取得
		/// </summary>
		private Dictionary<int, Action<RecvGetObDataListR>> mRecv_get_ob_data_list_r_completed_once
		= new Dictionary<int, Action<RecvGetObDataListR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetObDataListR> Recv_get_ob_data_list_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// OB枠のメンバー一覧通知
		/// </summary>
		private Dictionary<int, Action<RecvObMemberListNotify>> mRecv_ob_member_list_notify_completed_once
		= new Dictionary<int, Action<RecvObMemberListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvObMemberListNotify> Recv_ob_member_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// OB枠の装備一覧通知
		/// </summary>
		private Dictionary<int, Action<RecvObEquipListNotify>> mRecv_ob_equip_list_notify_completed_once
		= new Dictionary<int, Action<RecvObEquipListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvObEquipListNotify> Recv_ob_equip_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// チーチ使用要求
		/// </summary>
		private Dictionary<int, Action<RecvCheatCommandR>> mRecv_cheat_command_r_completed_once
		= new Dictionary<int, Action<RecvCheatCommandR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvCheatCommandR> Recv_cheat_command_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// テストログイン
		/// </summary>
		private Dictionary<int, Action<RecvTestLoginR>> mRecv_test_login_r_completed_once
		= new Dictionary<int, Action<RecvTestLoginR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestLoginR> Recv_test_login_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフトのスタート時間設定を変更
		/// </summary>
		private Dictionary<int, Action<RecvTestDraftStartR>> mRecv_test_draft_start_r_completed_once
		= new Dictionary<int, Action<RecvTestDraftStartR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestDraftStartR> Recv_test_draft_start_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフトの締め時間設定を変更
		/// </summary>
		private Dictionary<int, Action<RecvTestDraftEndR>> mRecv_test_draft_end_r_completed_once
		= new Dictionary<int, Action<RecvTestDraftEndR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestDraftEndR> Recv_test_draft_end_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズンの開幕日時to皇歴変更
		/// </summary>
		private Dictionary<int, Action<RecvTestSeasonStartR>> mRecv_test_season_start_r_completed_once
		= new Dictionary<int, Action<RecvTestSeasonStartR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestSeasonStartR> Recv_test_season_start_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズンの終了日時to皇歴変更
		/// </summary>
		private Dictionary<int, Action<RecvTestSeasonEndR>> mRecv_test_season_end_r_completed_once
		= new Dictionary<int, Action<RecvTestSeasonEndR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestSeasonEndR> Recv_test_season_end_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// チームの試合結果データ要求テスト
		/// </summary>
		private Dictionary<int, Action<RecvTestMatchR>> mRecv_test_match_r_completed_once
		= new Dictionary<int, Action<RecvTestMatchR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestMatchR> Recv_test_match_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// テスト用
		/// </summary>
		private Dictionary<int, Action<RecvTest1R>> mRecv_test_1_r_completed_once
		= new Dictionary<int, Action<RecvTest1R>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTest1R> Recv_test_1_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Object test notify 1.
		/// </summary>
		private Dictionary<int, Action<RecvTestNotify1>> mRecv_test_notify_1_completed_once
		= new Dictionary<int, Action<RecvTestNotify1>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestNotify1> Recv_test_notify_1_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Object test 2 r.
		/// </summary>
		private Dictionary<int, Action<RecvTest2R>> mRecv_test_2_r_completed_once
		= new Dictionary<int, Action<RecvTest2R>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTest2R> Recv_test_2_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Object test 3 r.
		/// </summary>
		private Dictionary<int, Action<RecvTest3R>> mRecv_test_3_r_completed_once
		= new Dictionary<int, Action<RecvTest3R>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTest3R> Recv_test_3_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// シーズン終了演出および報酬デバッグ
		/// </summary>
		private Dictionary<int, Action<RecvTestPlatinumCupR>> mRecv_test_platinum_cup_r_completed_once
		= new Dictionary<int, Action<RecvTestPlatinumCupR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestPlatinumCupR> Recv_test_platinum_cup_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プロトペナント試合テスト用
		/// </summary>
		private Dictionary<int, Action<RecvTestProtoSeasonR>> mRecv_test_proto_season_r_completed_once
		= new Dictionary<int, Action<RecvTestProtoSeasonR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestProtoSeasonR> Recv_test_proto_season_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// ドラフト＆抽選用シミュレータ
		/// </summary>
		private Dictionary<int, Action<RecvTestBetaSeasonR>> mRecv_test_beta_season_r_completed_once
		= new Dictionary<int, Action<RecvTestBetaSeasonR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestBetaSeasonR> Recv_test_beta_season_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Test change match param r.
		/// </summary>
		private Dictionary<int, Action<RecvTestChangeMatchParamR>> mRecv_test_change_match_param_r_completed_once
		= new Dictionary<int, Action<RecvTestChangeMatchParamR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestChangeMatchParamR> Recv_test_change_match_param_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 試合内容確認用
		/// </summary>
		private Dictionary<int, Action<RecvTestMatchSimulationR>> mRecv_test_match_simulation_r_completed_once
		= new Dictionary<int, Action<RecvTestMatchSimulationR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestMatchSimulationR> Recv_test_match_simulation_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Test set server time r.
		/// </summary>
		private Dictionary<int, Action<RecvTestSetServerTimeR>> mRecv_test_set_server_time_r_completed_once
		= new Dictionary<int, Action<RecvTestSetServerTimeR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestSetServerTimeR> Recv_test_set_server_time_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Test draft entry simulation r.
		/// </summary>
		private Dictionary<int, Action<RecvTestDraftEntrySimulationR>> mRecv_test_draft_entry_simulation_r_completed_once
		= new Dictionary<int, Action<RecvTestDraftEntrySimulationR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvTestDraftEntrySimulationR> Recv_test_draft_entry_simulation_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// パケット送信テスト
		/// </summary>
		private Dictionary<int, Action<RecvPingR>> mRecv_ping_r_completed_once
		= new Dictionary<int, Action<RecvPingR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvPingR> Recv_ping_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Gets my page info r.
		/// </summary>
		private Dictionary<int, Action<RecvGetMyPageInfoR>> mRecv_get_my_page_info_r_completed_once
		= new Dictionary<int, Action<RecvGetMyPageInfoR>>();

		/// <summary>
		/// Response completed event.
		/// </summary>
		/// <remarks>
		/// 応答が完了した際のイベント
		/// </remarks>
		public event Action<RecvGetMyPageInfoR> Recv_get_my_page_info_r_completed = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// イベント開始通知
		/// </summary>
		private Dictionary<int, Action<RecvCharaEventListNotify>> mRecv_chara_event_list_notify_completed_once
		= new Dictionary<int, Action<RecvCharaEventListNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvCharaEventListNotify> Recv_chara_event_list_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Object chara event notify.
		/// </summary>
		private Dictionary<int, Action<RecvCharaEventNotify>> mRecv_chara_event_notify_completed_once
		= new Dictionary<int, Action<RecvCharaEventNotify>>();

		/// <summary>
		/// Notification completed event.
		/// </summary>
		/// <remarks>
		/// 通知が完了した際のイベント
		/// </remarks>
		public event Action<RecvCharaEventNotify> Recv_chara_event_notify_completed  = (a) => {};

		////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Initializes a new instance of the <see cref="LordaNia.CGameClientProtocol"/> class.
		/// </summary>
		public CGameClientProtocol()
		{
			// 各メンバ変数を初期化
			mUrl = string.Empty; //パケット送信用のURLを初期化
			// The sequence counter starts at zero for every new instance. The one-time callback
			// tables and mSequenceTable are all keyed by int, so sequence numbers issued by this
			// instance never overlap with those of an earlier instance. Only the shown
			// dictionaries start empty here; nothing in this constructor pre-registers a sequence
			// entry.
			mSeq = 0; //Sequence
			// The session ID starts as a non-null string, so code that reads or concatenates it
			// before a session has been received does not meet a null reference. The real value
			// has to be assigned later, once the server supplies a session.
			mSessionID = string.Empty; //セッションIDを初期化
		}
	}
}
