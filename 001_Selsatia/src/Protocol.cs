/*
 * Wraps two GameClientProtocol instances behind a static API: one instance is configured for
 * synchronous traffic and the other for asynchronous traffic. Each public event forwards a
 * subscription to both instances, so a subscriber hears a message whichever instance receives it.
 * Init gives both instances the same starting session ID and URL, hooks mSync's cookie callback to
 * SetCookie, and hooks mAsync's heartbeat to SendPing. A session ID taken from a cookie or from a
 * session notify goes to both instances and both engines' send queues. Call Init before sending,
 * call RegisterNotify once, and call Clear to cancel both instances and reinitialize them.
 */
using UnityEngine;
using System;
using Network;
using LordaNia;
using SydeRel;
using Selsatia.Utility;
using Selsatia.Common;
using Selsatia.Common.Error;

// Protocolまとめ
public static class Protocol {
	
	#region Member
	/// <summary>
	/// Session ID that Init hands to both instances. In the code shown, only SetSeesionId changes
	/// the ID after that, once a cookie or a session notify supplies a non-default value.
	/// </summary>
	private const string DEFAULT_SESSION_ID = "1";	// SessionIDの初期値
	/// <summary>
	/// Seconds of accumulated frame time that SendPing waits between pings. The check is mPingTimer
	/// &lt; INTERVAL_PING_SEC, so a ping is attempted on the first call where the total reaches 60
	/// or more.
	/// </summary>
	private const float INTERVAL_PING_SEC = 60f;						// Ping送信間隔
	/// <summary>
	/// Running total of Time.deltaTime, added by SendPing. Init sets it to zero, and it is also
	/// zeroed each time the interval is reached, whether or not a ping is then sent. It keeps its
	/// value while an error dialog is open or an excluded scene is active, because SendPing returns
	/// before adding to it.
	/// </summary>
	private static float mPingTimer;												// Pingタイマー
	
	/// <summary>
	/// Instance that Init marks with IsDefaultSync = true. It alone gets the SetCookie hook and the
	/// session-notify handler from RegisterNotify. It is static readonly, so it is created once
	/// with the class, and Clear reinitializes it rather than replacing it; the event accessors
	/// below therefore always reach the same object.
	/// </summary>
	private static readonly GameClientProtocol mSync = new GameClientProtocol();
	/// <summary>
	/// Instance that Init marks with IsDefaultSync = false. SendPing is attached to its mHeartbeat,
	/// checks its send list and sends the ping through it. Like mSync, it is never replaced in this
	/// class, only reinitialized.
	/// </summary>
	private static readonly GameClientProtocol mAsync = new GameClientProtocol();
	
	/// <summary>
	/// Guards RegisterNotify so the session-notify handler is attached to mSync once. It is static
	/// and nothing in this class resets it, so Clear and Init leave it true and the handler stays
	/// attached.
	/// </summary>
	private static bool mIsRegisterNotify;			// 通知登録フラグ
	#endregion
	
	#region Event
	/// <summary>
	/// Forwards error-notify subscriptions to both mSync and mAsync, so a handler hears
	/// RecvErrorNotify whichever instance receives it. The event has custom add and remove
	/// accessors and no backing field, so Protocol itself can never raise it; only the two
	/// instances can. Every event in this region has this same two-instance shape.
	/// </summary>
	public static event Action<RecvErrorNotify> Recv_error_notify_completed {
		add {
			// The order is mSync, then mAsync, here and in every accessor below. A handler added
			// once sits on both instances and runs once for each instance that raises the event.
			// If both instances deliver the same message, the handler runs twice.
			mSync.Recv_error_notify_completed += value;
			mAsync.Recv_error_notify_completed += value;
		}
		// Removal mirrors add on both instances. The handler must be the same delegate that was
		// added, so a lambda passed to += has to be kept in a variable for -= to detach it.
		remove {
			mSync.Recv_error_notify_completed -= value;
			mAsync.Recv_error_notify_completed -= value;
		}
	}
	/// <summary>
	/// RecvUndefinedNotify has its own event, separate from the error notify above. Code that must
	/// react to both kinds subscribes to each, and each handler receives only its own type.
	/// </summary>
	public static event Action<RecvUndefinedNotify> Recv_undefined_notify_completed {
		add {
			mSync.Recv_undefined_notify_completed += value;
			mAsync.Recv_undefined_notify_completed += value;
		}
		remove {
			mSync.Recv_undefined_notify_completed -= value;
			mAsync.Recv_undefined_notify_completed -= value;
		}
	}
	/// <summary>
	/// One delegate serves both instances, so the call does not tell the handler which instance
	/// delivered the RecvServerUtcNotify. Anything that needs to know must read it from the
	/// argument.
	/// </summary>
	public static event Action<RecvServerUtcNotify> Recv_server_utc_notify_completed {
		add {
			mSync.Recv_server_utc_notify_completed += value;
			mAsync.Recv_server_utc_notify_completed += value;
		}
		remove {
			mSync.Recv_server_utc_notify_completed -= value;
			mAsync.Recv_server_utc_notify_completed -= value;
		}
	}
	/// <summary>
	/// Subscribing sends nothing; the handler runs only after an instance receives a
	/// RecvDevClientErrorR. The only request this class issues itself is the ping in SendPing.
	/// </summary>
	public static event Action<RecvDevClientErrorR> Recv_dev_client_error_r_completed {
		add {
			mSync.Recv_dev_client_error_r_completed += value;
			mAsync.Recv_dev_client_error_r_completed += value;
		}
		remove {
			mSync.Recv_dev_client_error_r_completed -= value;
			mAsync.Recv_dev_client_error_r_completed -= value;
		}
	}
	/// <summary>
	/// If the instance events use ordinary C# multicast delegates, adding the same handler twice
	/// puts two copies on each instance. The handler then runs twice for every RecvGetVersionR
	/// delivered.
	/// </summary>
	public static event Action<RecvGetVersionR> Recv_get_version_r_completed {
		add {
			mSync.Recv_get_version_r_completed += value;
			mAsync.Recv_get_version_r_completed += value;
		}
		remove {
			mSync.Recv_get_version_r_completed -= value;
			mAsync.Recv_get_version_r_completed -= value;
		}
	}
	/// <summary>
	/// RecvRequestTemporaryCredentialR and RecvRequestTokenCredentialR (on the next event) arrive
	/// through separate events. Protocol keeps no state linking them, so any ordering between the
	/// two steps is up to the subscribers.
	/// </summary>
	public static event Action<RecvRequestTemporaryCredentialR> Recv_request_temporary_credential_r_completed {
		add {
			mSync.Recv_request_temporary_credential_r_completed += value;
			mAsync.Recv_request_temporary_credential_r_completed += value;
		}
		remove {
			mSync.Recv_request_temporary_credential_r_completed -= value;
			mAsync.Recv_request_temporary_credential_r_completed -= value;
		}
	}
	public static event Action<RecvRequestTokenCredentialR> Recv_request_token_credential_r_completed {
		add {
			mSync.Recv_request_token_credential_r_completed += value;
			mAsync.Recv_request_token_credential_r_completed += value;
		}
		remove {
			mSync.Recv_request_token_credential_r_completed -= value;
			mAsync.Recv_request_token_credential_r_completed -= value;
		}
	}
	/// <summary>
	/// This response event is separate from Recv_moba_transaction_notify_completed further down. A
	/// handler added here is not called for RecvMobaTransactionNotify.
	/// </summary>
	public static event Action<RecvMobaTransactionCreateR> Recv_moba_transaction_create_r_completed {
		add {
			mSync.Recv_moba_transaction_create_r_completed += value;
			mAsync.Recv_moba_transaction_create_r_completed += value;
		}
		remove {
			mSync.Recv_moba_transaction_create_r_completed -= value;
			mAsync.Recv_moba_transaction_create_r_completed -= value;
		}
	}
	public static event Action<RecvSendLogicomaDataR> Recv_send_logicoma_data_r_completed {
		add {
			mSync.Recv_send_logicoma_data_r_completed += value;
			mAsync.Recv_send_logicoma_data_r_completed += value;
		}
		remove {
			mSync.Recv_send_logicoma_data_r_completed -= value;
			mAsync.Recv_send_logicoma_data_r_completed -= value;
		}
	}
	/// <summary>
	/// In the code shown, Clear does not detach handlers: it calls Cancel and Init on the same
	/// mSync and mAsync objects, and this class never removes subscriptions itself. A login handler
	/// therefore keeps running for later logins until it is removed with -=.
	/// </summary>
	public static event Action<RecvLoginR> Recv_login_r_completed {
		add {
			mSync.Recv_login_r_completed += value;
			mAsync.Recv_login_r_completed += value;
		}
		remove {
			mSync.Recv_login_r_completed -= value;
			mAsync.Recv_login_r_completed -= value;
		}
	}
	/// <summary>
	/// While a delegate is subscribed, the static mSync and mAsync fields keep its target object
	/// reachable. A Unity component that subscribes should remove the same handler when it is
	/// destroyed. Otherwise the handler still runs afterwards, and Unity rejects access to the
	/// destroyed object's members.
	/// </summary>
	public static event Action<RecvUserStatusNotify> Recv_user_status_notify_completed {
		add {
			mSync.Recv_user_status_notify_completed += value;
			mAsync.Recv_user_status_notify_completed += value;
		}
		remove {
			mSync.Recv_user_status_notify_completed -= value;
			mAsync.Recv_user_status_notify_completed -= value;
		}
	}
	/// <summary>
	/// RegisterNotify attaches its session-ID lambda to mSync directly, not through this accessor,
	/// so that lambda is not on mAsync. Removing a handler here cannot detach that lambda either,
	/// because no field holds it.
	/// </summary>
	public static event Action<RecvGetSessionNotify> Recv_get_session_notify_completed {
		add {
			mSync.Recv_get_session_notify_completed += value;
			mAsync.Recv_get_session_notify_completed += value;
		}
		remove {
			mSync.Recv_get_session_notify_completed -= value;
			mAsync.Recv_get_session_notify_completed -= value;
		}
	}
	/// <summary>
	/// Handlers can be added before Init is called. This accessor goes straight to the static
	/// readonly instances, which exist from class initialization rather than from Init.
	/// </summary>
	public static event Action<RecvLoadR> Recv_load_r_completed {
		add {
			mSync.Recv_load_r_completed += value;
			mAsync.Recv_load_r_completed += value;
		}
		remove {
			mSync.Recv_load_r_completed -= value;
			mAsync.Recv_load_r_completed -= value;
		}
	}
	/// <summary>
	/// Each *_scene_data_r event from here through Recv_get_js_match_result_scene_data_r_completed
	/// has its own response type. A handler added to one of them is never called for another.
	/// </summary>
	public static event Action<RecvGetMypageSceneDataR> Recv_get_mypage_scene_data_r_completed {
		add {
			mSync.Recv_get_mypage_scene_data_r_completed += value;
			mAsync.Recv_get_mypage_scene_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_mypage_scene_data_r_completed -= value;
			mAsync.Recv_get_mypage_scene_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetOrderSceneDataR> Recv_get_order_scene_data_r_completed {
		add {
			mSync.Recv_get_order_scene_data_r_completed += value;
			mAsync.Recv_get_order_scene_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_order_scene_data_r_completed -= value;
			mAsync.Recv_get_order_scene_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetScheduleSceneDataR> Recv_get_schedule_scene_data_r_completed {
		add {
			mSync.Recv_get_schedule_scene_data_r_completed += value;
			mAsync.Recv_get_schedule_scene_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_schedule_scene_data_r_completed -= value;
			mAsync.Recv_get_schedule_scene_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetMatchResultSceneDataR> Recv_get_match_result_scene_data_r_completed {
		add {
			mSync.Recv_get_match_result_scene_data_r_completed += value;
			mAsync.Recv_get_match_result_scene_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_match_result_scene_data_r_completed -= value;
			mAsync.Recv_get_match_result_scene_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetDraftSceneDataR> Recv_get_draft_scene_data_r_completed {
		add {
			mSync.Recv_get_draft_scene_data_r_completed += value;
			mAsync.Recv_get_draft_scene_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_draft_scene_data_r_completed -= value;
			mAsync.Recv_get_draft_scene_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetSugorokuSceneDataR> Recv_get_sugoroku_scene_data_r_completed {
		add {
			mSync.Recv_get_sugoroku_scene_data_r_completed += value;
			mAsync.Recv_get_sugoroku_scene_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_sugoroku_scene_data_r_completed -= value;
			mAsync.Recv_get_sugoroku_scene_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetCombineSceneDataR> Recv_get_combine_scene_data_r_completed {
		add {
			mSync.Recv_get_combine_scene_data_r_completed += value;
			mAsync.Recv_get_combine_scene_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_combine_scene_data_r_completed -= value;
			mAsync.Recv_get_combine_scene_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetMemberListSceneDataR> Recv_get_member_list_scene_data_r_completed {
		add {
			mSync.Recv_get_member_list_scene_data_r_completed += value;
			mAsync.Recv_get_member_list_scene_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_member_list_scene_data_r_completed -= value;
			mAsync.Recv_get_member_list_scene_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetCsMatchResultSceneDataR> Recv_get_cs_match_result_scene_data_r_completed {
		add {
			mSync.Recv_get_cs_match_result_scene_data_r_completed += value;
			mAsync.Recv_get_cs_match_result_scene_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_cs_match_result_scene_data_r_completed -= value;
			mAsync.Recv_get_cs_match_result_scene_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetJsMatchResultSceneDataR> Recv_get_js_match_result_scene_data_r_completed {
		add {
			mSync.Recv_get_js_match_result_scene_data_r_completed += value;
			mAsync.Recv_get_js_match_result_scene_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_js_match_result_scene_data_r_completed -= value;
			mAsync.Recv_get_js_match_result_scene_data_r_completed -= value;
		}
	}
	/// <summary>
	/// In this class, RecvUserInitializeR has no link to session handling. Only the session-notify
	/// lambda in RegisterNotify and the cookie path in SetCookie change the session ID.
	/// </summary>
	public static event Action<RecvUserInitializeR> Recv_user_initialize_r_completed {
		add {
			mSync.Recv_user_initialize_r_completed += value;
			mAsync.Recv_user_initialize_r_completed += value;
		}
		remove {
			mSync.Recv_user_initialize_r_completed -= value;
			mAsync.Recv_user_initialize_r_completed -= value;
		}
	}
	/// <summary>
	/// This notify event and Recv_get_server_info_r_completed (next) are separate hooks with
	/// different argument types. A subscriber that should update on either message has to add a
	/// handler to both.
	/// </summary>
	public static event Action<RecvGetServerInfoNotify> Recv_get_server_info_notify_completed {
		add {
			mSync.Recv_get_server_info_notify_completed += value;
			mAsync.Recv_get_server_info_notify_completed += value;
		}
		remove {
			mSync.Recv_get_server_info_notify_completed -= value;
			mAsync.Recv_get_server_info_notify_completed -= value;
		}
	}
	public static event Action<RecvGetServerInfoR> Recv_get_server_info_r_completed {
		add {
			mSync.Recv_get_server_info_r_completed += value;
			mAsync.Recv_get_server_info_r_completed += value;
		}
		remove {
			mSync.Recv_get_server_info_r_completed -= value;
			mAsync.Recv_get_server_info_r_completed -= value;
		}
	}
	public static event Action<RecvGetNextScheduleInfoNotify> Recv_get_next_schedule_info_notify_completed {
		add {
			mSync.Recv_get_next_schedule_info_notify_completed += value;
			mAsync.Recv_get_next_schedule_info_notify_completed += value;
		}
		remove {
			mSync.Recv_get_next_schedule_info_notify_completed -= value;
			mAsync.Recv_get_next_schedule_info_notify_completed -= value;
		}
	}
	public static event Action<RecvGetNextScheduleInfoR> Recv_get_next_schedule_info_r_completed {
		add {
			mSync.Recv_get_next_schedule_info_r_completed += value;
			mAsync.Recv_get_next_schedule_info_r_completed += value;
		}
		remove {
			mSync.Recv_get_next_schedule_info_r_completed -= value;
			mAsync.Recv_get_next_schedule_info_r_completed -= value;
		}
	}
	public static event Action<RecvGetServerScheduleNotify> Recv_get_server_schedule_notify_completed {
		add {
			mSync.Recv_get_server_schedule_notify_completed += value;
			mAsync.Recv_get_server_schedule_notify_completed += value;
		}
		remove {
			mSync.Recv_get_server_schedule_notify_completed -= value;
			mAsync.Recv_get_server_schedule_notify_completed -= value;
		}
	}
	public static event Action<RecvGetServerScheduleR> Recv_get_server_schedule_r_completed {
		add {
			mSync.Recv_get_server_schedule_r_completed += value;
			mAsync.Recv_get_server_schedule_r_completed += value;
		}
		remove {
			mSync.Recv_get_server_schedule_r_completed -= value;
			mAsync.Recv_get_server_schedule_r_completed -= value;
		}
	}
	public static event Action<RecvGetServerStatusNotify> Recv_get_server_status_notify_completed {
		add {
			mSync.Recv_get_server_status_notify_completed += value;
			mAsync.Recv_get_server_status_notify_completed += value;
		}
		remove {
			mSync.Recv_get_server_status_notify_completed -= value;
			mAsync.Recv_get_server_status_notify_completed -= value;
		}
	}
	public static event Action<RecvGetServerStatusR> Recv_get_server_status_r_completed {
		add {
			mSync.Recv_get_server_status_r_completed += value;
			mAsync.Recv_get_server_status_r_completed += value;
		}
		remove {
			mSync.Recv_get_server_status_r_completed -= value;
			mAsync.Recv_get_server_status_r_completed -= value;
		}
	}
	public static event Action<RecvGetExistNextSeasonR> Recv_get_exist_next_season_r_completed {
		add {
			mSync.Recv_get_exist_next_season_r_completed += value;
			mAsync.Recv_get_exist_next_season_r_completed += value;
		}
		remove {
			mSync.Recv_get_exist_next_season_r_completed -= value;
			mAsync.Recv_get_exist_next_season_r_completed -= value;
		}
	}
	public static event Action<RecvMobaTransactionNotify> Recv_moba_transaction_notify_completed {
		add {
			mSync.Recv_moba_transaction_notify_completed += value;
			mAsync.Recv_moba_transaction_notify_completed += value;
		}
		remove {
			mSync.Recv_moba_transaction_notify_completed -= value;
			mAsync.Recv_moba_transaction_notify_completed -= value;
		}
	}
	/// <summary>
	/// Like Recv_dev_client_error_r_completed near the top, this is only a receive hook. No method
	/// in this class submits the error log that would lead to a RecvSubmitClErrorLogR.
	/// </summary>
	public static event Action<RecvSubmitClErrorLogR> Recv_submit_cl_error_log_r_completed {
		add {
			mSync.Recv_submit_cl_error_log_r_completed += value;
			mAsync.Recv_submit_cl_error_log_r_completed += value;
		}
		remove {
			mSync.Recv_submit_cl_error_log_r_completed -= value;
			mAsync.Recv_submit_cl_error_log_r_completed -= value;
		}
	}
	public static event Action<RecvGetTeamInfoNotify> Recv_get_team_info_notify_completed {
		add {
			mSync.Recv_get_team_info_notify_completed += value;
			mAsync.Recv_get_team_info_notify_completed += value;
		}
		remove {
			mSync.Recv_get_team_info_notify_completed -= value;
			mAsync.Recv_get_team_info_notify_completed -= value;
		}
	}
	/// <summary>
	/// RecvGetTeamInfoNotify (above), RecvNewGetTeamInfoNotify and RecvPrevGetTeamInfoNotify (next)
	/// are three types with three events. A handler typed for one of them cannot be added to the
	/// others.
	/// </summary>
	public static event Action<RecvNewGetTeamInfoNotify> Recv_new_get_team_info_notify_completed {
		add {
			mSync.Recv_new_get_team_info_notify_completed += value;
			mAsync.Recv_new_get_team_info_notify_completed += value;
		}
		remove {
			mSync.Recv_new_get_team_info_notify_completed -= value;
			mAsync.Recv_new_get_team_info_notify_completed -= value;
		}
	}
	public static event Action<RecvPrevGetTeamInfoNotify> Recv_prev_get_team_info_notify_completed {
		add {
			mSync.Recv_prev_get_team_info_notify_completed += value;
			mAsync.Recv_prev_get_team_info_notify_completed += value;
		}
		remove {
			mSync.Recv_prev_get_team_info_notify_completed -= value;
			mAsync.Recv_prev_get_team_info_notify_completed -= value;
		}
	}
	/// <summary>
	/// RecvNewGetTeamResultInfoNotify and RecvNewGetInterleagueTeamResultInfoNotify (next) also
	/// differ in type. Subscribing to one leaves the other unheard.
	/// </summary>
	public static event Action<RecvNewGetTeamResultInfoNotify> Recv_new_get_team_result_info_notify_completed {
		add {
			mSync.Recv_new_get_team_result_info_notify_completed += value;
			mAsync.Recv_new_get_team_result_info_notify_completed += value;
		}
		remove {
			mSync.Recv_new_get_team_result_info_notify_completed -= value;
			mAsync.Recv_new_get_team_result_info_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetInterleagueTeamResultInfoNotify> Recv_new_get_interleague_team_result_info_notify_completed {
		add {
			mSync.Recv_new_get_interleague_team_result_info_notify_completed += value;
			mAsync.Recv_new_get_interleague_team_result_info_notify_completed += value;
		}
		remove {
			mSync.Recv_new_get_interleague_team_result_info_notify_completed -= value;
			mAsync.Recv_new_get_interleague_team_result_info_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetWorldInfoNotify> Recv_new_get_world_info_notify_completed {
		add {
			mSync.Recv_new_get_world_info_notify_completed += value;
			mAsync.Recv_new_get_world_info_notify_completed += value;
		}
		remove {
			mSync.Recv_new_get_world_info_notify_completed -= value;
			mAsync.Recv_new_get_world_info_notify_completed -= value;
		}
	}
	public static event Action<RecvGetPlayerInfoNotify> Recv_get_player_info_notify_completed {
		add {
			mSync.Recv_get_player_info_notify_completed += value;
			mAsync.Recv_get_player_info_notify_completed += value;
		}
		remove {
			mSync.Recv_get_player_info_notify_completed -= value;
			mAsync.Recv_get_player_info_notify_completed -= value;
		}
	}
	public static event Action<RecvGetPlayerSeasonInfoNotify> Recv_get_player_season_info_notify_completed {
		add {
			mSync.Recv_get_player_season_info_notify_completed += value;
			mAsync.Recv_get_player_season_info_notify_completed += value;
		}
		remove {
			mSync.Recv_get_player_season_info_notify_completed -= value;
			mAsync.Recv_get_player_season_info_notify_completed -= value;
		}
	}
	public static event Action<RecvGetPlayerTutorialIdNotify> Recv_get_player_tutorial_id_notify_completed {
		add {
			mSync.Recv_get_player_tutorial_id_notify_completed += value;
			mAsync.Recv_get_player_tutorial_id_notify_completed += value;
		}
		remove {
			mSync.Recv_get_player_tutorial_id_notify_completed -= value;
			mAsync.Recv_get_player_tutorial_id_notify_completed -= value;
		}
	}
	/// <summary>
	/// This R event takes RecvNewGetPlayerInfoR, not the RecvGetPlayerInfoNotify type of
	/// Recv_get_player_info_notify_completed above. The two subscriptions are independent.
	/// </summary>
	public static event Action<RecvNewGetPlayerInfoR> Recv_new_get_player_info_r_completed {
		add {
			mSync.Recv_new_get_player_info_r_completed += value;
			mAsync.Recv_new_get_player_info_r_completed += value;
		}
		remove {
			mSync.Recv_new_get_player_info_r_completed -= value;
			mAsync.Recv_new_get_player_info_r_completed -= value;
		}
	}
	public static event Action<RecvGetTeamPowerNotify> Recv_get_team_power_notify_completed {
		add {
			mSync.Recv_get_team_power_notify_completed += value;
			mAsync.Recv_get_team_power_notify_completed += value;
		}
		remove {
			mSync.Recv_get_team_power_notify_completed -= value;
			mAsync.Recv_get_team_power_notify_completed -= value;
		}
	}
	public static event Action<RecvGetTeamPowerR> Recv_get_team_power_r_completed {
		add {
			mSync.Recv_get_team_power_r_completed += value;
			mAsync.Recv_get_team_power_r_completed += value;
		}
		remove {
			mSync.Recv_get_team_power_r_completed -= value;
			mAsync.Recv_get_team_power_r_completed -= value;
		}
	}
	public static event Action<RecvUpdatePlayerDataR> Recv_update_player_data_r_completed {
		add {
			mSync.Recv_update_player_data_r_completed += value;
			mAsync.Recv_update_player_data_r_completed += value;
		}
		remove {
			mSync.Recv_update_player_data_r_completed -= value;
			mAsync.Recv_update_player_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetSeasonRecordNotify> Recv_get_season_record_notify_completed {
		add {
			mSync.Recv_get_season_record_notify_completed += value;
			mAsync.Recv_get_season_record_notify_completed += value;
		}
		remove {
			mSync.Recv_get_season_record_notify_completed -= value;
			mAsync.Recv_get_season_record_notify_completed -= value;
		}
	}
	public static event Action<RecvGetSeasonRecordR> Recv_get_season_record_r_completed {
		add {
			mSync.Recv_get_season_record_r_completed += value;
			mAsync.Recv_get_season_record_r_completed += value;
		}
		remove {
			mSync.Recv_get_season_record_r_completed -= value;
			mAsync.Recv_get_season_record_r_completed -= value;
		}
	}
	public static event Action<RecvNewGetMatchScheduleNotify> Recv_new_get_match_schedule_notify_completed {
		add {
			mSync.Recv_new_get_match_schedule_notify_completed += value;
			mAsync.Recv_new_get_match_schedule_notify_completed += value;
		}
		remove {
			mSync.Recv_new_get_match_schedule_notify_completed -= value;
			mAsync.Recv_new_get_match_schedule_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetMatchDraftPointNotify> Recv_new_get_match_draft_point_notify_completed {
		add {
			mSync.Recv_new_get_match_draft_point_notify_completed += value;
			mAsync.Recv_new_get_match_draft_point_notify_completed += value;
		}
		remove {
			mSync.Recv_new_get_match_draft_point_notify_completed -= value;
			mAsync.Recv_new_get_match_draft_point_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetMatchScheduleR> Recv_new_get_match_schedule_r_completed {
		add {
			mSync.Recv_new_get_match_schedule_r_completed += value;
			mAsync.Recv_new_get_match_schedule_r_completed += value;
		}
		remove {
			mSync.Recv_new_get_match_schedule_r_completed -= value;
			mAsync.Recv_new_get_match_schedule_r_completed -= value;
		}
	}
	/// <summary>
	/// The season delimiter and the round delimiter each have a notify event and an R event here,
	/// four hooks in all. Protocol merges none of them, so every message type reaches only its own
	/// subscribers.
	/// </summary>
	public static event Action<RecvGetSeasonDelimiterNotify> Recv_get_season_delimiter_notify_completed {
		add {
			mSync.Recv_get_season_delimiter_notify_completed += value;
			mAsync.Recv_get_season_delimiter_notify_completed += value;
		}
		remove {
			mSync.Recv_get_season_delimiter_notify_completed -= value;
			mAsync.Recv_get_season_delimiter_notify_completed -= value;
		}
	}
	public static event Action<RecvGetSeasonDelimiterR> Recv_get_season_delimiter_r_completed {
		add {
			mSync.Recv_get_season_delimiter_r_completed += value;
			mAsync.Recv_get_season_delimiter_r_completed += value;
		}
		remove {
			mSync.Recv_get_season_delimiter_r_completed -= value;
			mAsync.Recv_get_season_delimiter_r_completed -= value;
		}
	}
	public static event Action<RecvGetRoundDelimiterNotify> Recv_get_round_delimiter_notify_completed {
		add {
			mSync.Recv_get_round_delimiter_notify_completed += value;
			mAsync.Recv_get_round_delimiter_notify_completed += value;
		}
		remove {
			mSync.Recv_get_round_delimiter_notify_completed -= value;
			mAsync.Recv_get_round_delimiter_notify_completed -= value;
		}
	}
	public static event Action<RecvGetRoundDelimiterR> Recv_get_round_delimiter_r_completed {
		add {
			mSync.Recv_get_round_delimiter_r_completed += value;
			mAsync.Recv_get_round_delimiter_r_completed += value;
		}
		remove {
			mSync.Recv_get_round_delimiter_r_completed -= value;
			mAsync.Recv_get_round_delimiter_r_completed -= value;
		}
	}
	public static event Action<RecvGetOpponentResultNotify> Recv_get_opponent_result_notify_completed {
		add {
			mSync.Recv_get_opponent_result_notify_completed += value;
			mAsync.Recv_get_opponent_result_notify_completed += value;
		}
		remove {
			mSync.Recv_get_opponent_result_notify_completed -= value;
			mAsync.Recv_get_opponent_result_notify_completed -= value;
		}
	}
	public static event Action<RecvGetOpponentResultR> Recv_get_opponent_result_r_completed {
		add {
			mSync.Recv_get_opponent_result_r_completed += value;
			mAsync.Recv_get_opponent_result_r_completed += value;
		}
		remove {
			mSync.Recv_get_opponent_result_r_completed -= value;
			mAsync.Recv_get_opponent_result_r_completed -= value;
		}
	}
	public static event Action<RecvGetMonthlyEvaluationNotify> Recv_get_monthly_evaluation_notify_completed {
		add {
			mSync.Recv_get_monthly_evaluation_notify_completed += value;
			mAsync.Recv_get_monthly_evaluation_notify_completed += value;
		}
		remove {
			mSync.Recv_get_monthly_evaluation_notify_completed -= value;
			mAsync.Recv_get_monthly_evaluation_notify_completed -= value;
		}
	}
	public static event Action<RecvGetMonthlyEvaluationR> Recv_get_monthly_evaluation_r_completed {
		add {
			mSync.Recv_get_monthly_evaluation_r_completed += value;
			mAsync.Recv_get_monthly_evaluation_r_completed += value;
		}
		remove {
			mSync.Recv_get_monthly_evaluation_r_completed -= value;
			mAsync.Recv_get_monthly_evaluation_r_completed -= value;
		}
	}
	public static event Action<RecvConfirmMonthlyEvaluationR> Recv_confirm_monthly_evaluation_r_completed {
		add {
			mSync.Recv_confirm_monthly_evaluation_r_completed += value;
			mAsync.Recv_confirm_monthly_evaluation_r_completed += value;
		}
		remove {
			mSync.Recv_confirm_monthly_evaluation_r_completed -= value;
			mAsync.Recv_confirm_monthly_evaluation_r_completed -= value;
		}
	}
	public static event Action<RecvReserveMonthlyEvaluationR> Recv_reserve_monthly_evaluation_r_completed {
		add {
			mSync.Recv_reserve_monthly_evaluation_r_completed += value;
			mAsync.Recv_reserve_monthly_evaluation_r_completed += value;
		}
		remove {
			mSync.Recv_reserve_monthly_evaluation_r_completed -= value;
			mAsync.Recv_reserve_monthly_evaluation_r_completed -= value;
		}
	}
	/// <summary>
	/// Tutorial messages come through three unrelated events: this one,
	/// Recv_update_tutorial_id_r_completed and Recv_get_player_tutorial_id_notify_completed above.
	/// Each needs its own subscription.
	/// </summary>
	public static event Action<RecvEndTutorialR> Recv_end_tutorial_r_completed {
		add {
			mSync.Recv_end_tutorial_r_completed += value;
			mAsync.Recv_end_tutorial_r_completed += value;
		}
		remove {
			mSync.Recv_end_tutorial_r_completed -= value;
			mAsync.Recv_end_tutorial_r_completed -= value;
		}
	}
	public static event Action<RecvGetStandingsDataR> Recv_get_standings_data_r_completed {
		add {
			mSync.Recv_get_standings_data_r_completed += value;
			mAsync.Recv_get_standings_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_standings_data_r_completed -= value;
			mAsync.Recv_get_standings_data_r_completed -= value;
		}
	}
	public static event Action<RecvUpdateTutorialIdR> Recv_update_tutorial_id_r_completed {
		add {
			mSync.Recv_update_tutorial_id_r_completed += value;
			mAsync.Recv_update_tutorial_id_r_completed += value;
		}
		remove {
			mSync.Recv_update_tutorial_id_r_completed -= value;
			mAsync.Recv_update_tutorial_id_r_completed -= value;
		}
	}
	public static event Action<RecvGetCsJsResultDataNotify> Recv_get_cs_js_result_data_notify_completed {
		add {
			mSync.Recv_get_cs_js_result_data_notify_completed += value;
			mAsync.Recv_get_cs_js_result_data_notify_completed += value;
		}
		remove {
			mSync.Recv_get_cs_js_result_data_notify_completed -= value;
			mAsync.Recv_get_cs_js_result_data_notify_completed -= value;
		}
	}
	public static event Action<RecvGetCsMatchResultNotify> Recv_get_cs_match_result_notify_completed {
		add {
			mSync.Recv_get_cs_match_result_notify_completed += value;
			mAsync.Recv_get_cs_match_result_notify_completed += value;
		}
		remove {
			mSync.Recv_get_cs_match_result_notify_completed -= value;
			mAsync.Recv_get_cs_match_result_notify_completed -= value;
		}
	}
	public static event Action<RecvGetBurstEventNotify> Recv_get_burst_event_notify_completed {
		add {
			mSync.Recv_get_burst_event_notify_completed += value;
			mAsync.Recv_get_burst_event_notify_completed += value;
		}
		remove {
			mSync.Recv_get_burst_event_notify_completed -= value;
			mAsync.Recv_get_burst_event_notify_completed -= value;
		}
	}
	public static event Action<RecvUpdateBurstEventNewFlagR> Recv_update_burst_event_new_flag_r_completed {
		add {
			mSync.Recv_update_burst_event_new_flag_r_completed += value;
			mAsync.Recv_update_burst_event_new_flag_r_completed += value;
		}
		remove {
			mSync.Recv_update_burst_event_new_flag_r_completed -= value;
			mAsync.Recv_update_burst_event_new_flag_r_completed -= value;
		}
	}
	/// <summary>
	/// The draft events from here to Recv_is_exist_draft_update_r_completed all follow the same
	/// two-instance forwarding. A draft screen that listens to several of them should remove each
	/// handler it added when it closes, because none of them is cleared by this class.
	/// </summary>
	public static event Action<RecvNewGetDraftStatusNotify> Recv_new_get_draft_status_notify_completed {
		add {
			mSync.Recv_new_get_draft_status_notify_completed += value;
			mAsync.Recv_new_get_draft_status_notify_completed += value;
		}
		remove {
			mSync.Recv_new_get_draft_status_notify_completed -= value;
			mAsync.Recv_new_get_draft_status_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetDraftCharaNotify> Recv_new_get_draft_chara_notify_completed {
		add {
			mSync.Recv_new_get_draft_chara_notify_completed += value;
			mAsync.Recv_new_get_draft_chara_notify_completed += value;
		}
		remove {
			mSync.Recv_new_get_draft_chara_notify_completed -= value;
			mAsync.Recv_new_get_draft_chara_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetDraftStartDataR> Recv_new_get_draft_start_data_r_completed {
		add {
			mSync.Recv_new_get_draft_start_data_r_completed += value;
			mAsync.Recv_new_get_draft_start_data_r_completed += value;
		}
		remove {
			mSync.Recv_new_get_draft_start_data_r_completed -= value;
			mAsync.Recv_new_get_draft_start_data_r_completed -= value;
		}
	}
	public static event Action<RecvNewGetBetDraftPointNotify> Recv_new_get_bet_draft_point_notify_completed {
		add {
			mSync.Recv_new_get_bet_draft_point_notify_completed += value;
			mAsync.Recv_new_get_bet_draft_point_notify_completed += value;
		}
		remove {
			mSync.Recv_new_get_bet_draft_point_notify_completed -= value;
			mAsync.Recv_new_get_bet_draft_point_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetBetDraftPointR> Recv_new_get_bet_draft_point_r_completed {
		add {
			mSync.Recv_new_get_bet_draft_point_r_completed += value;
			mAsync.Recv_new_get_bet_draft_point_r_completed += value;
		}
		remove {
			mSync.Recv_new_get_bet_draft_point_r_completed -= value;
			mAsync.Recv_new_get_bet_draft_point_r_completed -= value;
		}
	}
	public static event Action<RecvNewAddBetDraftPointR> Recv_new_add_bet_draft_point_r_completed {
		add {
			mSync.Recv_new_add_bet_draft_point_r_completed += value;
			mAsync.Recv_new_add_bet_draft_point_r_completed += value;
		}
		remove {
			mSync.Recv_new_add_bet_draft_point_r_completed -= value;
			mAsync.Recv_new_add_bet_draft_point_r_completed -= value;
		}
	}
	public static event Action<RecvGetRoundBetDraftPointNotify> Recv_get_round_bet_draft_point_notify_completed {
		add {
			mSync.Recv_get_round_bet_draft_point_notify_completed += value;
			mAsync.Recv_get_round_bet_draft_point_notify_completed += value;
		}
		remove {
			mSync.Recv_get_round_bet_draft_point_notify_completed -= value;
			mAsync.Recv_get_round_bet_draft_point_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetRoundBetDraftPointR> Recv_new_get_round_bet_draft_point_r_completed {
		add {
			mSync.Recv_new_get_round_bet_draft_point_r_completed += value;
			mAsync.Recv_new_get_round_bet_draft_point_r_completed += value;
		}
		remove {
			mSync.Recv_new_get_round_bet_draft_point_r_completed -= value;
			mAsync.Recv_new_get_round_bet_draft_point_r_completed -= value;
		}
	}
	/// <summary>
	/// Handlers here get RecvDraftCharaLotteryDataNotify from either instance. Both instances share
	/// this one subscriber list entry, so the instance that delivers the message makes no
	/// difference to the call.
	/// </summary>
	public static event Action<RecvDraftCharaLotteryDataNotify> Recv_draft_chara_lottery_data_notify_completed {
		add {
			mSync.Recv_draft_chara_lottery_data_notify_completed += value;
			mAsync.Recv_draft_chara_lottery_data_notify_completed += value;
		}
		remove {
			mSync.Recv_draft_chara_lottery_data_notify_completed -= value;
			mAsync.Recv_draft_chara_lottery_data_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetDraftResultR> Recv_new_get_draft_result_r_completed {
		add {
			mSync.Recv_new_get_draft_result_r_completed += value;
			mAsync.Recv_new_get_draft_result_r_completed += value;
		}
		remove {
			mSync.Recv_new_get_draft_result_r_completed -= value;
			mAsync.Recv_new_get_draft_result_r_completed -= value;
		}
	}
	public static event Action<RecvGetPrevDraftResultR> Recv_get_prev_draft_result_r_completed {
		add {
			mSync.Recv_get_prev_draft_result_r_completed += value;
			mAsync.Recv_get_prev_draft_result_r_completed += value;
		}
		remove {
			mSync.Recv_get_prev_draft_result_r_completed -= value;
			mAsync.Recv_get_prev_draft_result_r_completed -= value;
		}
	}
	public static event Action<RecvIsExistPrevDraftResultNotify> Recv_is_exist_prev_draft_result_notify_completed {
		add {
			mSync.Recv_is_exist_prev_draft_result_notify_completed += value;
			mAsync.Recv_is_exist_prev_draft_result_notify_completed += value;
		}
		remove {
			mSync.Recv_is_exist_prev_draft_result_notify_completed -= value;
			mAsync.Recv_is_exist_prev_draft_result_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetDraftResultNotify> Recv_new_get_draft_result_notify_completed {
		add {
			mSync.Recv_new_get_draft_result_notify_completed += value;
			mAsync.Recv_new_get_draft_result_notify_completed += value;
		}
		remove {
			mSync.Recv_new_get_draft_result_notify_completed -= value;
			mAsync.Recv_new_get_draft_result_notify_completed -= value;
		}
	}
	public static event Action<RecvDraftCharaUnlockListNotify> Recv_draft_chara_unlock_list_notify_completed {
		add {
			mSync.Recv_draft_chara_unlock_list_notify_completed += value;
			mAsync.Recv_draft_chara_unlock_list_notify_completed += value;
		}
		remove {
			mSync.Recv_draft_chara_unlock_list_notify_completed -= value;
			mAsync.Recv_draft_chara_unlock_list_notify_completed -= value;
		}
	}
	public static event Action<RecvAddDraftListR> Recv_add_draft_list_r_completed {
		add {
			mSync.Recv_add_draft_list_r_completed += value;
			mAsync.Recv_add_draft_list_r_completed += value;
		}
		remove {
			mSync.Recv_add_draft_list_r_completed -= value;
			mAsync.Recv_add_draft_list_r_completed -= value;
		}
	}
	public static event Action<RecvGetDraftUpdateNotify> Recv_get_draft_update_notify_completed {
		add {
			mSync.Recv_get_draft_update_notify_completed += value;
			mAsync.Recv_get_draft_update_notify_completed += value;
		}
		remove {
			mSync.Recv_get_draft_update_notify_completed -= value;
			mAsync.Recv_get_draft_update_notify_completed -= value;
		}
	}
	public static event Action<RecvGetDraftUpdateListR> Recv_get_draft_update_list_r_completed {
		add {
			mSync.Recv_get_draft_update_list_r_completed += value;
			mAsync.Recv_get_draft_update_list_r_completed += value;
		}
		remove {
			mSync.Recv_get_draft_update_list_r_completed -= value;
			mAsync.Recv_get_draft_update_list_r_completed -= value;
		}
	}
	public static event Action<RecvSetDraftUpdateSeenListR> Recv_set_draft_update_seen_list_r_completed {
		add {
			mSync.Recv_set_draft_update_seen_list_r_completed += value;
			mAsync.Recv_set_draft_update_seen_list_r_completed += value;
		}
		remove {
			mSync.Recv_set_draft_update_seen_list_r_completed -= value;
			mAsync.Recv_set_draft_update_seen_list_r_completed -= value;
		}
	}
	public static event Action<RecvSetDraftSeenListR> Recv_set_draft_seen_list_r_completed {
		add {
			mSync.Recv_set_draft_seen_list_r_completed += value;
			mAsync.Recv_set_draft_seen_list_r_completed += value;
		}
		remove {
			mSync.Recv_set_draft_seen_list_r_completed -= value;
			mAsync.Recv_set_draft_seen_list_r_completed -= value;
		}
	}
	public static event Action<RecvGetDraftOwnDiscoverListNotify> Recv_get_draft_own_discover_list_notify_completed {
		add {
			mSync.Recv_get_draft_own_discover_list_notify_completed += value;
			mAsync.Recv_get_draft_own_discover_list_notify_completed += value;
		}
		remove {
			mSync.Recv_get_draft_own_discover_list_notify_completed -= value;
			mAsync.Recv_get_draft_own_discover_list_notify_completed -= value;
		}
	}
	public static event Action<RecvGetDraftOwnDiscoverListR> Recv_get_draft_own_discover_list_r_completed {
		add {
			mSync.Recv_get_draft_own_discover_list_r_completed += value;
			mAsync.Recv_get_draft_own_discover_list_r_completed += value;
		}
		remove {
			mSync.Recv_get_draft_own_discover_list_r_completed -= value;
			mAsync.Recv_get_draft_own_discover_list_r_completed -= value;
		}
	}
	public static event Action<RecvIsExistDraftUpdateNotify> Recv_is_exist_draft_update_notify_completed {
		add {
			mSync.Recv_is_exist_draft_update_notify_completed += value;
			mAsync.Recv_is_exist_draft_update_notify_completed += value;
		}
		remove {
			mSync.Recv_is_exist_draft_update_notify_completed -= value;
			mAsync.Recv_is_exist_draft_update_notify_completed -= value;
		}
	}
	public static event Action<RecvIsExistDraftUpdateR> Recv_is_exist_draft_update_r_completed {
		add {
			mSync.Recv_is_exist_draft_update_r_completed += value;
			mAsync.Recv_is_exist_draft_update_r_completed += value;
		}
		remove {
			mSync.Recv_is_exist_draft_update_r_completed -= value;
			mAsync.Recv_is_exist_draft_update_r_completed -= value;
		}
	}
	/// <summary>
	/// Member data arrives as a whole-list notify (this one), a single-member notify and a list
	/// notify (next two). All three go to separate handlers, so a cache fed by them has to
	/// subscribe to each.
	/// </summary>
	public static event Action<RecvNewAllMemberDataNotify> Recv_new_all_member_data_notify_completed {
		add {
			mSync.Recv_new_all_member_data_notify_completed += value;
			mAsync.Recv_new_all_member_data_notify_completed += value;
		}
		remove {
			mSync.Recv_new_all_member_data_notify_completed -= value;
			mAsync.Recv_new_all_member_data_notify_completed -= value;
		}
	}
	public static event Action<RecvNewMemberDataNotify> Recv_new_member_data_notify_completed {
		add {
			mSync.Recv_new_member_data_notify_completed += value;
			mAsync.Recv_new_member_data_notify_completed += value;
		}
		remove {
			mSync.Recv_new_member_data_notify_completed -= value;
			mAsync.Recv_new_member_data_notify_completed -= value;
		}
	}
	public static event Action<RecvNewMemberDataListNotify> Recv_new_member_data_list_notify_completed {
		add {
			mSync.Recv_new_member_data_list_notify_completed += value;
			mAsync.Recv_new_member_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_new_member_data_list_notify_completed -= value;
			mAsync.Recv_new_member_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvOrderInfoNotify> Recv_order_info_notify_completed {
		add {
			mSync.Recv_order_info_notify_completed += value;
			mAsync.Recv_order_info_notify_completed += value;
		}
		remove {
			mSync.Recv_order_info_notify_completed -= value;
			mAsync.Recv_order_info_notify_completed -= value;
		}
	}
	public static event Action<RecvMemberRecordNotify> Recv_member_record_notify_completed {
		add {
			mSync.Recv_member_record_notify_completed += value;
			mAsync.Recv_member_record_notify_completed += value;
		}
		remove {
			mSync.Recv_member_record_notify_completed -= value;
			mAsync.Recv_member_record_notify_completed -= value;
		}
	}
	public static event Action<RecvMemberRewardNotify> Recv_member_reward_notify_completed {
		add {
			mSync.Recv_member_reward_notify_completed += value;
			mAsync.Recv_member_reward_notify_completed += value;
		}
		remove {
			mSync.Recv_member_reward_notify_completed -= value;
			mAsync.Recv_member_reward_notify_completed -= value;
		}
	}
	public static event Action<RecvOneMemberRecordNotify> Recv_one_member_record_notify_completed {
		add {
			mSync.Recv_one_member_record_notify_completed += value;
			mAsync.Recv_one_member_record_notify_completed += value;
		}
		remove {
			mSync.Recv_one_member_record_notify_completed -= value;
			mAsync.Recv_one_member_record_notify_completed -= value;
		}
	}
	public static event Action<RecvNewGetAllMemberDataR> Recv_new_get_all_member_data_r_completed {
		add {
			mSync.Recv_new_get_all_member_data_r_completed += value;
			mAsync.Recv_new_get_all_member_data_r_completed += value;
		}
		remove {
			mSync.Recv_new_get_all_member_data_r_completed -= value;
			mAsync.Recv_new_get_all_member_data_r_completed -= value;
		}
	}
	public static event Action<RecvDeleteMemberNotify> Recv_delete_member_notify_completed {
		add {
			mSync.Recv_delete_member_notify_completed += value;
			mAsync.Recv_delete_member_notify_completed += value;
		}
		remove {
			mSync.Recv_delete_member_notify_completed -= value;
			mAsync.Recv_delete_member_notify_completed -= value;
		}
	}
	/// <summary>
	/// Removing this handler through Protocol detaches it from both instances at once. A handler
	/// added only through the Sync or Async property would still be targeted on both sides by this
	/// -=.
	/// </summary>
	public static event Action<RecvNewSetOrderMemberDataR> Recv_new_set_order_member_data_r_completed {
		add {
			mSync.Recv_new_set_order_member_data_r_completed += value;
			mAsync.Recv_new_set_order_member_data_r_completed += value;
		}
		remove {
			mSync.Recv_new_set_order_member_data_r_completed -= value;
			mAsync.Recv_new_set_order_member_data_r_completed -= value;
		}
	}
	public static event Action<RecvSellMemberR> Recv_sell_member_r_completed {
		add {
			mSync.Recv_sell_member_r_completed += value;
			mAsync.Recv_sell_member_r_completed += value;
		}
		remove {
			mSync.Recv_sell_member_r_completed -= value;
			mAsync.Recv_sell_member_r_completed -= value;
		}
	}
	public static event Action<RecvSellMemberResultNotify> Recv_sell_member_result_notify_completed {
		add {
			mSync.Recv_sell_member_result_notify_completed += value;
			mAsync.Recv_sell_member_result_notify_completed += value;
		}
		remove {
			mSync.Recv_sell_member_result_notify_completed -= value;
			mAsync.Recv_sell_member_result_notify_completed -= value;
		}
	}
	public static event Action<RecvSetFavoriteMemberR> Recv_set_favorite_member_r_completed {
		add {
			mSync.Recv_set_favorite_member_r_completed += value;
			mAsync.Recv_set_favorite_member_r_completed += value;
		}
		remove {
			mSync.Recv_set_favorite_member_r_completed -= value;
			mAsync.Recv_set_favorite_member_r_completed -= value;
		}
	}
	public static event Action<RecvSetOrderInfoR> Recv_set_order_info_r_completed {
		add {
			mSync.Recv_set_order_info_r_completed += value;
			mAsync.Recv_set_order_info_r_completed += value;
		}
		remove {
			mSync.Recv_set_order_info_r_completed -= value;
			mAsync.Recv_set_order_info_r_completed -= value;
		}
	}
	public static event Action<RecvGetMemberRecordR> Recv_get_member_record_r_completed {
		add {
			mSync.Recv_get_member_record_r_completed += value;
			mAsync.Recv_get_member_record_r_completed += value;
		}
		remove {
			mSync.Recv_get_member_record_r_completed -= value;
			mAsync.Recv_get_member_record_r_completed -= value;
		}
	}
	public static event Action<RecvGetOneMemberRecordR> Recv_get_one_member_record_r_completed {
		add {
			mSync.Recv_get_one_member_record_r_completed += value;
			mAsync.Recv_get_one_member_record_r_completed += value;
		}
		remove {
			mSync.Recv_get_one_member_record_r_completed -= value;
			mAsync.Recv_get_one_member_record_r_completed -= value;
		}
	}
	/// <summary>
	/// Four group member-data notifies follow: all pitchers, all batters, my pitchers and my
	/// batters. Each is a separate event with its own argument type.
	/// </summary>
	public static event Action<RecvGetGroupAllPitcherMemberDataNotify> Recv_get_group_all_pitcher_member_data_notify_completed {
		add {
			mSync.Recv_get_group_all_pitcher_member_data_notify_completed += value;
			mAsync.Recv_get_group_all_pitcher_member_data_notify_completed += value;
		}
		remove {
			mSync.Recv_get_group_all_pitcher_member_data_notify_completed -= value;
			mAsync.Recv_get_group_all_pitcher_member_data_notify_completed -= value;
		}
	}
	public static event Action<RecvGetGroupAllBatterMemberDataNotify> Recv_get_group_all_batter_member_data_notify_completed {
		add {
			mSync.Recv_get_group_all_batter_member_data_notify_completed += value;
			mAsync.Recv_get_group_all_batter_member_data_notify_completed += value;
		}
		remove {
			mSync.Recv_get_group_all_batter_member_data_notify_completed -= value;
			mAsync.Recv_get_group_all_batter_member_data_notify_completed -= value;
		}
	}
	public static event Action<RecvGetGroupMyPitcherMemberDataNotify> Recv_get_group_my_pitcher_member_data_notify_completed {
		add {
			mSync.Recv_get_group_my_pitcher_member_data_notify_completed += value;
			mAsync.Recv_get_group_my_pitcher_member_data_notify_completed += value;
		}
		remove {
			mSync.Recv_get_group_my_pitcher_member_data_notify_completed -= value;
			mAsync.Recv_get_group_my_pitcher_member_data_notify_completed -= value;
		}
	}
	public static event Action<RecvGetGroupMyBatterMemberDataNotify> Recv_get_group_my_batter_member_data_notify_completed {
		add {
			mSync.Recv_get_group_my_batter_member_data_notify_completed += value;
			mAsync.Recv_get_group_my_batter_member_data_notify_completed += value;
		}
		remove {
			mSync.Recv_get_group_my_batter_member_data_notify_completed -= value;
			mAsync.Recv_get_group_my_batter_member_data_notify_completed -= value;
		}
	}
	public static event Action<RecvGetGroupAllMemberSeasonDelimiterTypeNotify> Recv_get_group_all_member_season_delimiter_type_notify_completed {
		add {
			mSync.Recv_get_group_all_member_season_delimiter_type_notify_completed += value;
			mAsync.Recv_get_group_all_member_season_delimiter_type_notify_completed += value;
		}
		remove {
			mSync.Recv_get_group_all_member_season_delimiter_type_notify_completed -= value;
			mAsync.Recv_get_group_all_member_season_delimiter_type_notify_completed -= value;
		}
	}
	/// <summary>
	/// The plain group all-member R and its batter-sort and pitcher-sort variants (next two) are
	/// three separate response events. The sort type chooses which event fires, and subscribing to
	/// one does not cover the others.
	/// </summary>
	public static event Action<RecvGetGroupAllMemberDataR> Recv_get_group_all_member_data_r_completed {
		add {
			mSync.Recv_get_group_all_member_data_r_completed += value;
			mAsync.Recv_get_group_all_member_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_group_all_member_data_r_completed -= value;
			mAsync.Recv_get_group_all_member_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetGroupAllMemberDataByBatterRecordSortTypeR> Recv_get_group_all_member_data_by_batter_record_sort_type_r_completed {
		add {
			mSync.Recv_get_group_all_member_data_by_batter_record_sort_type_r_completed += value;
			mAsync.Recv_get_group_all_member_data_by_batter_record_sort_type_r_completed += value;
		}
		remove {
			mSync.Recv_get_group_all_member_data_by_batter_record_sort_type_r_completed -= value;
			mAsync.Recv_get_group_all_member_data_by_batter_record_sort_type_r_completed -= value;
		}
	}
	public static event Action<RecvGetGroupAllMemberDataByPitcherRecordSortTypeR> Recv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed {
		add {
			mSync.Recv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed += value;
			mAsync.Recv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed += value;
		}
		remove {
			mSync.Recv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed -= value;
			mAsync.Recv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed -= value;
		}
	}
	public static event Action<RecvCombineMemberR> Recv_combine_member_r_completed {
		add {
			mSync.Recv_combine_member_r_completed += value;
			mAsync.Recv_combine_member_r_completed += value;
		}
		remove {
			mSync.Recv_combine_member_r_completed -= value;
			mAsync.Recv_combine_member_r_completed -= value;
		}
	}
	public static event Action<RecvEvolveMemberR> Recv_evolve_member_r_completed {
		add {
			mSync.Recv_evolve_member_r_completed += value;
			mAsync.Recv_evolve_member_r_completed += value;
		}
		remove {
			mSync.Recv_evolve_member_r_completed -= value;
			mAsync.Recv_evolve_member_r_completed -= value;
		}
	}
	/// <summary>
	/// Both the event and the instances' members are spelled "reult". The accessor names that
	/// member on each instance, so the spelling must stay the same on all four lines.
	/// </summary>
	public static event Action<RecvBaseMemberReultNotify> Recv_base_member_reult_notify_completed {
		add {
			mSync.Recv_base_member_reult_notify_completed += value;
			mAsync.Recv_base_member_reult_notify_completed += value;
		}
		remove {
			mSync.Recv_base_member_reult_notify_completed -= value;
			mAsync.Recv_base_member_reult_notify_completed -= value;
		}
	}
	public static event Action<RecvDeleteMemberSkillR> Recv_delete_member_skill_r_completed {
		add {
			mSync.Recv_delete_member_skill_r_completed += value;
			mAsync.Recv_delete_member_skill_r_completed += value;
		}
		remove {
			mSync.Recv_delete_member_skill_r_completed -= value;
			mAsync.Recv_delete_member_skill_r_completed -= value;
		}
	}
	/// <summary>
	/// The start and end responses for sugoroku (this one and the next) are independent events.
	/// Protocol does not pair or order them.
	/// </summary>
	public static event Action<RecvNewStartSugorokuR> Recv_new_start_sugoroku_r_completed {
		add {
			mSync.Recv_new_start_sugoroku_r_completed += value;
			mAsync.Recv_new_start_sugoroku_r_completed += value;
		}
		remove {
			mSync.Recv_new_start_sugoroku_r_completed -= value;
			mAsync.Recv_new_start_sugoroku_r_completed -= value;
		}
	}
	public static event Action<RecvNewEndSugorokuR> Recv_new_end_sugoroku_r_completed {
		add {
			mSync.Recv_new_end_sugoroku_r_completed += value;
			mAsync.Recv_new_end_sugoroku_r_completed += value;
		}
		remove {
			mSync.Recv_new_end_sugoroku_r_completed -= value;
			mAsync.Recv_new_end_sugoroku_r_completed -= value;
		}
	}
	public static event Action<RecvSugorokuLogMoveR> Recv_sugoroku_log_move_r_completed {
		add {
			mSync.Recv_sugoroku_log_move_r_completed += value;
			mAsync.Recv_sugoroku_log_move_r_completed += value;
		}
		remove {
			mSync.Recv_sugoroku_log_move_r_completed -= value;
			mAsync.Recv_sugoroku_log_move_r_completed -= value;
		}
	}
	/// <summary>
	/// The sugoroku notifies from here to Recv_sugoroku_road_minimap_data_notify_completed each
	/// carry their own type. A handler for the cell notify, for instance, is not called for
	/// RecvSugorokuAllCellNotify.
	/// </summary>
	public static event Action<RecvSugorokuCellNotify> Recv_sugoroku_cell_notify_completed {
		add {
			mSync.Recv_sugoroku_cell_notify_completed += value;
			mAsync.Recv_sugoroku_cell_notify_completed += value;
		}
		remove {
			mSync.Recv_sugoroku_cell_notify_completed -= value;
			mAsync.Recv_sugoroku_cell_notify_completed -= value;
		}
	}
	public static event Action<RecvSugorokuNpcNotify> Recv_sugoroku_npc_notify_completed {
		add {
			mSync.Recv_sugoroku_npc_notify_completed += value;
			mAsync.Recv_sugoroku_npc_notify_completed += value;
		}
		remove {
			mSync.Recv_sugoroku_npc_notify_completed -= value;
			mAsync.Recv_sugoroku_npc_notify_completed -= value;
		}
	}
	public static event Action<RecvSugorokuResultNotify> Recv_sugoroku_result_notify_completed {
		add {
			mSync.Recv_sugoroku_result_notify_completed += value;
			mAsync.Recv_sugoroku_result_notify_completed += value;
		}
		remove {
			mSync.Recv_sugoroku_result_notify_completed -= value;
			mAsync.Recv_sugoroku_result_notify_completed -= value;
		}
	}
	public static event Action<RecvSugorokuAllCellNotify> Recv_sugoroku_all_cell_notify_completed {
		add {
			mSync.Recv_sugoroku_all_cell_notify_completed += value;
			mAsync.Recv_sugoroku_all_cell_notify_completed += value;
		}
		remove {
			mSync.Recv_sugoroku_all_cell_notify_completed -= value;
			mAsync.Recv_sugoroku_all_cell_notify_completed -= value;
		}
	}
	public static event Action<RecvSugorokuAddDraftCharaDataNotify> Recv_sugoroku_add_draft_chara_data_notify_completed {
		add {
			mSync.Recv_sugoroku_add_draft_chara_data_notify_completed += value;
			mAsync.Recv_sugoroku_add_draft_chara_data_notify_completed += value;
		}
		remove {
			mSync.Recv_sugoroku_add_draft_chara_data_notify_completed -= value;
			mAsync.Recv_sugoroku_add_draft_chara_data_notify_completed -= value;
		}
	}
	public static event Action<RecvSugorokuRoadDataNotify> Recv_sugoroku_road_data_notify_completed {
		add {
			mSync.Recv_sugoroku_road_data_notify_completed += value;
			mAsync.Recv_sugoroku_road_data_notify_completed += value;
		}
		remove {
			mSync.Recv_sugoroku_road_data_notify_completed -= value;
			mAsync.Recv_sugoroku_road_data_notify_completed -= value;
		}
	}
	public static event Action<RecvSugorokuMinimapDataNotify> Recv_sugoroku_minimap_data_notify_completed {
		add {
			mSync.Recv_sugoroku_minimap_data_notify_completed += value;
			mAsync.Recv_sugoroku_minimap_data_notify_completed += value;
		}
		remove {
			mSync.Recv_sugoroku_minimap_data_notify_completed -= value;
			mAsync.Recv_sugoroku_minimap_data_notify_completed -= value;
		}
	}
	public static event Action<RecvSugorokuRoadMinimapDataNotify> Recv_sugoroku_road_minimap_data_notify_completed {
		add {
			mSync.Recv_sugoroku_road_minimap_data_notify_completed += value;
			mAsync.Recv_sugoroku_road_minimap_data_notify_completed += value;
		}
		remove {
			mSync.Recv_sugoroku_road_minimap_data_notify_completed -= value;
			mAsync.Recv_sugoroku_road_minimap_data_notify_completed -= value;
		}
	}
	/// <summary>
	/// The match result arrives both as a notify and as an R response (next event). A subscriber to
	/// only one of them misses results delivered by the other.
	/// </summary>
	public static event Action<RecvGetMatchResultNotify> Recv_get_match_result_notify_completed {
		add {
			mSync.Recv_get_match_result_notify_completed += value;
			mAsync.Recv_get_match_result_notify_completed += value;
		}
		remove {
			mSync.Recv_get_match_result_notify_completed -= value;
			mAsync.Recv_get_match_result_notify_completed -= value;
		}
	}
	public static event Action<RecvGetMatchResultR> Recv_get_match_result_r_completed {
		add {
			mSync.Recv_get_match_result_r_completed += value;
			mAsync.Recv_get_match_result_r_completed += value;
		}
		remove {
			mSync.Recv_get_match_result_r_completed -= value;
			mAsync.Recv_get_match_result_r_completed -= value;
		}
	}
	public static event Action<RecvPlayOwnMatchR> Recv_play_own_match_r_completed {
		add {
			mSync.Recv_play_own_match_r_completed += value;
			mAsync.Recv_play_own_match_r_completed += value;
		}
		remove {
			mSync.Recv_play_own_match_r_completed -= value;
			mAsync.Recv_play_own_match_r_completed -= value;
		}
	}
	public static event Action<RecvIsValidPlayOwnMatchNotify> Recv_is_valid_play_own_match_notify_completed {
		add {
			mSync.Recv_is_valid_play_own_match_notify_completed += value;
			mAsync.Recv_is_valid_play_own_match_notify_completed += value;
		}
		remove {
			mSync.Recv_is_valid_play_own_match_notify_completed -= value;
			mAsync.Recv_is_valid_play_own_match_notify_completed -= value;
		}
	}
	public static event Action<RecvIsValidPlayOwnMatchR> Recv_is_valid_play_own_match_r_completed {
		add {
			mSync.Recv_is_valid_play_own_match_r_completed += value;
			mAsync.Recv_is_valid_play_own_match_r_completed += value;
		}
		remove {
			mSync.Recv_is_valid_play_own_match_r_completed -= value;
			mAsync.Recv_is_valid_play_own_match_r_completed -= value;
		}
	}
	public static event Action<RecvGetTeamMatchRecordNotify> Recv_get_team_match_record_notify_completed {
		add {
			mSync.Recv_get_team_match_record_notify_completed += value;
			mAsync.Recv_get_team_match_record_notify_completed += value;
		}
		remove {
			mSync.Recv_get_team_match_record_notify_completed -= value;
			mAsync.Recv_get_team_match_record_notify_completed -= value;
		}
	}
	public static event Action<RecvGetAfterMatchDataR> Recv_get_after_match_data_r_completed {
		add {
			mSync.Recv_get_after_match_data_r_completed += value;
			mAsync.Recv_get_after_match_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_after_match_data_r_completed -= value;
			mAsync.Recv_get_after_match_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetDigestDataNotify> Recv_get_digest_data_notify_completed {
		add {
			mSync.Recv_get_digest_data_notify_completed += value;
			mAsync.Recv_get_digest_data_notify_completed += value;
		}
		remove {
			mSync.Recv_get_digest_data_notify_completed -= value;
			mAsync.Recv_get_digest_data_notify_completed -= value;
		}
	}
	public static event Action<RecvGetPickupDataNotify> Recv_get_pickup_data_notify_completed {
		add {
			mSync.Recv_get_pickup_data_notify_completed += value;
			mAsync.Recv_get_pickup_data_notify_completed += value;
		}
		remove {
			mSync.Recv_get_pickup_data_notify_completed -= value;
			mAsync.Recv_get_pickup_data_notify_completed -= value;
		}
	}
	/// <summary>
	/// The digest responses (one, round, not-login, cs, js and wbc) are six separate events. A
	/// digest viewer subscribes only to the variant it requests.
	/// </summary>
	public static event Action<RecvGetOneDigestR> Recv_get_one_digest_r_completed {
		add {
			mSync.Recv_get_one_digest_r_completed += value;
			mAsync.Recv_get_one_digest_r_completed += value;
		}
		remove {
			mSync.Recv_get_one_digest_r_completed -= value;
			mAsync.Recv_get_one_digest_r_completed -= value;
		}
	}
	public static event Action<RecvGetRoundDigestR> Recv_get_round_digest_r_completed {
		add {
			mSync.Recv_get_round_digest_r_completed += value;
			mAsync.Recv_get_round_digest_r_completed += value;
		}
		remove {
			mSync.Recv_get_round_digest_r_completed -= value;
			mAsync.Recv_get_round_digest_r_completed -= value;
		}
	}
	public static event Action<RecvGetNotLoginDigestR> Recv_get_not_login_digest_r_completed {
		add {
			mSync.Recv_get_not_login_digest_r_completed += value;
			mAsync.Recv_get_not_login_digest_r_completed += value;
		}
		remove {
			mSync.Recv_get_not_login_digest_r_completed -= value;
			mAsync.Recv_get_not_login_digest_r_completed -= value;
		}
	}
	public static event Action<RecvGetCsOneDigestR> Recv_get_cs_one_digest_r_completed {
		add {
			mSync.Recv_get_cs_one_digest_r_completed += value;
			mAsync.Recv_get_cs_one_digest_r_completed += value;
		}
		remove {
			mSync.Recv_get_cs_one_digest_r_completed -= value;
			mAsync.Recv_get_cs_one_digest_r_completed -= value;
		}
	}
	public static event Action<RecvGetJsOneDigestR> Recv_get_js_one_digest_r_completed {
		add {
			mSync.Recv_get_js_one_digest_r_completed += value;
			mAsync.Recv_get_js_one_digest_r_completed += value;
		}
		remove {
			mSync.Recv_get_js_one_digest_r_completed -= value;
			mAsync.Recv_get_js_one_digest_r_completed -= value;
		}
	}
	public static event Action<RecvGetWbcOneDigestR> Recv_get_wbc_one_digest_r_completed {
		add {
			mSync.Recv_get_wbc_one_digest_r_completed += value;
			mAsync.Recv_get_wbc_one_digest_r_completed += value;
		}
		remove {
			mSync.Recv_get_wbc_one_digest_r_completed -= value;
			mAsync.Recv_get_wbc_one_digest_r_completed -= value;
		}
	}
	/// <summary>
	/// Present box handling spans a list R, two accept Rs and several list notifies below. Each
	/// delivers its own type and is forwarded to both instances like every other event.
	/// </summary>
	public static event Action<RecvGetPresentBoxListR> Recv_get_present_box_list_r_completed {
		add {
			mSync.Recv_get_present_box_list_r_completed += value;
			mAsync.Recv_get_present_box_list_r_completed += value;
		}
		remove {
			mSync.Recv_get_present_box_list_r_completed -= value;
			mAsync.Recv_get_present_box_list_r_completed -= value;
		}
	}
	public static event Action<RecvAcceptPresentR> Recv_accept_present_r_completed {
		add {
			mSync.Recv_accept_present_r_completed += value;
			mAsync.Recv_accept_present_r_completed += value;
		}
		remove {
			mSync.Recv_accept_present_r_completed -= value;
			mAsync.Recv_accept_present_r_completed -= value;
		}
	}
	public static event Action<RecvAcceptPresentFromTypeR> Recv_accept_present_from_type_r_completed {
		add {
			mSync.Recv_accept_present_from_type_r_completed += value;
			mAsync.Recv_accept_present_from_type_r_completed += value;
		}
		remove {
			mSync.Recv_accept_present_from_type_r_completed -= value;
			mAsync.Recv_accept_present_from_type_r_completed -= value;
		}
	}
	public static event Action<RecvPresentBoxDataListNotify> Recv_present_box_data_list_notify_completed {
		add {
			mSync.Recv_present_box_data_list_notify_completed += value;
			mAsync.Recv_present_box_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_present_box_data_list_notify_completed -= value;
			mAsync.Recv_present_box_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvAddPresentBoxDataListNotify> Recv_add_present_box_data_list_notify_completed {
		add {
			mSync.Recv_add_present_box_data_list_notify_completed += value;
			mAsync.Recv_add_present_box_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_add_present_box_data_list_notify_completed -= value;
			mAsync.Recv_add_present_box_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvDeletePresentBoxDataListNotify> Recv_delete_present_box_data_list_notify_completed {
		add {
			mSync.Recv_delete_present_box_data_list_notify_completed += value;
			mAsync.Recv_delete_present_box_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_delete_present_box_data_list_notify_completed -= value;
			mAsync.Recv_delete_present_box_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvAcceptPresentListR> Recv_accept_present_list_r_completed {
		add {
			mSync.Recv_accept_present_list_r_completed += value;
			mAsync.Recv_accept_present_list_r_completed += value;
		}
		remove {
			mSync.Recv_accept_present_list_r_completed -= value;
			mAsync.Recv_accept_present_list_r_completed -= value;
		}
	}
	public static event Action<RecvGetGachaOrderListR> Recv_get_gacha_order_list_r_completed {
		add {
			mSync.Recv_get_gacha_order_list_r_completed += value;
			mAsync.Recv_get_gacha_order_list_r_completed += value;
		}
		remove {
			mSync.Recv_get_gacha_order_list_r_completed -= value;
			mAsync.Recv_get_gacha_order_list_r_completed -= value;
		}
	}
	public static event Action<RecvGachaLotteryR> Recv_gacha_lottery_r_completed {
		add {
			mSync.Recv_gacha_lottery_r_completed += value;
			mAsync.Recv_gacha_lottery_r_completed += value;
		}
		remove {
			mSync.Recv_gacha_lottery_r_completed -= value;
			mAsync.Recv_gacha_lottery_r_completed -= value;
		}
	}
	public static event Action<RecvGachaOrderListNotify> Recv_gacha_order_list_notify_completed {
		add {
			mSync.Recv_gacha_order_list_notify_completed += value;
			mAsync.Recv_gacha_order_list_notify_completed += value;
		}
		remove {
			mSync.Recv_gacha_order_list_notify_completed -= value;
			mAsync.Recv_gacha_order_list_notify_completed -= value;
		}
	}
	public static event Action<RecvGachaResultListNotify> Recv_gacha_result_list_notify_completed {
		add {
			mSync.Recv_gacha_result_list_notify_completed += value;
			mAsync.Recv_gacha_result_list_notify_completed += value;
		}
		remove {
			mSync.Recv_gacha_result_list_notify_completed -= value;
			mAsync.Recv_gacha_result_list_notify_completed -= value;
		}
	}
	/// <summary>
	/// The cheat gacha notifies are forwarded exactly like the rest. Nothing in this class limits
	/// them to any build or condition.
	/// </summary>
	public static event Action<RecvCheatGachaRareRateNotify> Recv_cheat_gacha_rare_rate_notify_completed {
		add {
			mSync.Recv_cheat_gacha_rare_rate_notify_completed += value;
			mAsync.Recv_cheat_gacha_rare_rate_notify_completed += value;
		}
		remove {
			mSync.Recv_cheat_gacha_rare_rate_notify_completed -= value;
			mAsync.Recv_cheat_gacha_rare_rate_notify_completed -= value;
		}
	}
	public static event Action<RecvCheatGachaCharaNumNotify> Recv_cheat_gacha_chara_num_notify_completed {
		add {
			mSync.Recv_cheat_gacha_chara_num_notify_completed += value;
			mAsync.Recv_cheat_gacha_chara_num_notify_completed += value;
		}
		remove {
			mSync.Recv_cheat_gacha_chara_num_notify_completed -= value;
			mAsync.Recv_cheat_gacha_chara_num_notify_completed -= value;
		}
	}
	/// <summary>
	/// Building responses from here to Recv_check_timed_town_chara_r_completed are each forwarded
	/// to both instances. A building screen that subscribes to several of them must remove every
	/// one of them to stop receiving.
	/// </summary>
	public static event Action<RecvCheckProductBuildingStatusR> Recv_check_product_building_status_r_completed {
		add {
			mSync.Recv_check_product_building_status_r_completed += value;
			mAsync.Recv_check_product_building_status_r_completed += value;
		}
		remove {
			mSync.Recv_check_product_building_status_r_completed -= value;
			mAsync.Recv_check_product_building_status_r_completed -= value;
		}
	}
	public static event Action<RecvGetProductR> Recv_get_product_r_completed {
		add {
			mSync.Recv_get_product_r_completed += value;
			mAsync.Recv_get_product_r_completed += value;
		}
		remove {
			mSync.Recv_get_product_r_completed -= value;
			mAsync.Recv_get_product_r_completed -= value;
		}
	}
	public static event Action<RecvGetPoolR> Recv_get_pool_r_completed {
		add {
			mSync.Recv_get_pool_r_completed += value;
			mAsync.Recv_get_pool_r_completed += value;
		}
		remove {
			mSync.Recv_get_pool_r_completed -= value;
			mAsync.Recv_get_pool_r_completed -= value;
		}
	}
	public static event Action<RecvGetPoolBuildingDataListR> Recv_get_pool_building_data_list_r_completed {
		add {
			mSync.Recv_get_pool_building_data_list_r_completed += value;
			mAsync.Recv_get_pool_building_data_list_r_completed += value;
		}
		remove {
			mSync.Recv_get_pool_building_data_list_r_completed -= value;
			mAsync.Recv_get_pool_building_data_list_r_completed -= value;
		}
	}
	public static event Action<RecvSetBuildingR> Recv_set_building_r_completed {
		add {
			mSync.Recv_set_building_r_completed += value;
			mAsync.Recv_set_building_r_completed += value;
		}
		remove {
			mSync.Recv_set_building_r_completed -= value;
			mAsync.Recv_set_building_r_completed -= value;
		}
	}
	public static event Action<RecvRemoveBuildingR> Recv_remove_building_r_completed {
		add {
			mSync.Recv_remove_building_r_completed += value;
			mAsync.Recv_remove_building_r_completed += value;
		}
		remove {
			mSync.Recv_remove_building_r_completed -= value;
			mAsync.Recv_remove_building_r_completed -= value;
		}
	}
	public static event Action<RecvSellBuildingR> Recv_sell_building_r_completed {
		add {
			mSync.Recv_sell_building_r_completed += value;
			mAsync.Recv_sell_building_r_completed += value;
		}
		remove {
			mSync.Recv_sell_building_r_completed -= value;
			mAsync.Recv_sell_building_r_completed -= value;
		}
	}
	public static event Action<RecvCheckBuildingStatusR> Recv_check_building_status_r_completed {
		add {
			mSync.Recv_check_building_status_r_completed += value;
			mAsync.Recv_check_building_status_r_completed += value;
		}
		remove {
			mSync.Recv_check_building_status_r_completed -= value;
			mAsync.Recv_check_building_status_r_completed -= value;
		}
	}
	public static event Action<RecvReadTownCharaEventR> Recv_read_town_chara_event_r_completed {
		add {
			mSync.Recv_read_town_chara_event_r_completed += value;
			mAsync.Recv_read_town_chara_event_r_completed += value;
		}
		remove {
			mSync.Recv_read_town_chara_event_r_completed -= value;
			mAsync.Recv_read_town_chara_event_r_completed -= value;
		}
	}
	public static event Action<RecvSetBuildingDispNewFlagR> Recv_set_building_disp_new_flag_r_completed {
		add {
			mSync.Recv_set_building_disp_new_flag_r_completed += value;
			mAsync.Recv_set_building_disp_new_flag_r_completed += value;
		}
		remove {
			mSync.Recv_set_building_disp_new_flag_r_completed -= value;
			mAsync.Recv_set_building_disp_new_flag_r_completed -= value;
		}
	}
	public static event Action<RecvCheckTimedTownCharaR> Recv_check_timed_town_chara_r_completed {
		add {
			mSync.Recv_check_timed_town_chara_r_completed += value;
			mAsync.Recv_check_timed_town_chara_r_completed += value;
		}
		remove {
			mSync.Recv_check_timed_town_chara_r_completed -= value;
			mAsync.Recv_check_timed_town_chara_r_completed -= value;
		}
	}
	/// <summary>
	/// The inventory list notify and the single inventory notify (next) are distinct types. A
	/// handler keyed on one does not fire for the other.
	/// </summary>
	public static event Action<RecvBuildingInventoryDataListNotify> Recv_building_inventory_data_list_notify_completed {
		add {
			mSync.Recv_building_inventory_data_list_notify_completed += value;
			mAsync.Recv_building_inventory_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_building_inventory_data_list_notify_completed -= value;
			mAsync.Recv_building_inventory_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvBuildingInventoryDataNotify> Recv_building_inventory_data_notify_completed {
		add {
			mSync.Recv_building_inventory_data_notify_completed += value;
			mAsync.Recv_building_inventory_data_notify_completed += value;
		}
		remove {
			mSync.Recv_building_inventory_data_notify_completed -= value;
			mAsync.Recv_building_inventory_data_notify_completed -= value;
		}
	}
	public static event Action<RecvBuyBuildingConsumptionDataNotify> Recv_buy_building_consumption_data_notify_completed {
		add {
			mSync.Recv_buy_building_consumption_data_notify_completed += value;
			mAsync.Recv_buy_building_consumption_data_notify_completed += value;
		}
		remove {
			mSync.Recv_buy_building_consumption_data_notify_completed -= value;
			mAsync.Recv_buy_building_consumption_data_notify_completed -= value;
		}
	}
	public static event Action<RecvRemoveBuildingPointDataNotify> Recv_remove_building_point_data_notify_completed {
		add {
			mSync.Recv_remove_building_point_data_notify_completed += value;
			mAsync.Recv_remove_building_point_data_notify_completed += value;
		}
		remove {
			mSync.Recv_remove_building_point_data_notify_completed -= value;
			mAsync.Recv_remove_building_point_data_notify_completed -= value;
		}
	}
	public static event Action<RecvSellBuildingPointDataNotify> Recv_sell_building_point_data_notify_completed {
		add {
			mSync.Recv_sell_building_point_data_notify_completed += value;
			mAsync.Recv_sell_building_point_data_notify_completed += value;
		}
		remove {
			mSync.Recv_sell_building_point_data_notify_completed -= value;
			mAsync.Recv_sell_building_point_data_notify_completed -= value;
		}
	}
	public static event Action<RecvGetProductAmountNotify> Recv_get_product_amount_notify_completed {
		add {
			mSync.Recv_get_product_amount_notify_completed += value;
			mAsync.Recv_get_product_amount_notify_completed += value;
		}
		remove {
			mSync.Recv_get_product_amount_notify_completed -= value;
			mAsync.Recv_get_product_amount_notify_completed -= value;
		}
	}
	/// <summary>
	/// Town character lists change through get, update, delete and add notifies, plus the change
	/// notify further down. Each needs its own handler if a local list is kept in step.
	/// </summary>
	public static event Action<RecvGetTownCharaListNotify> Recv_get_town_chara_list_notify_completed {
		add {
			mSync.Recv_get_town_chara_list_notify_completed += value;
			mAsync.Recv_get_town_chara_list_notify_completed += value;
		}
		remove {
			mSync.Recv_get_town_chara_list_notify_completed -= value;
			mAsync.Recv_get_town_chara_list_notify_completed -= value;
		}
	}
	public static event Action<RecvUpdateTownCharaListNotify> Recv_update_town_chara_list_notify_completed {
		add {
			mSync.Recv_update_town_chara_list_notify_completed += value;
			mAsync.Recv_update_town_chara_list_notify_completed += value;
		}
		remove {
			mSync.Recv_update_town_chara_list_notify_completed -= value;
			mAsync.Recv_update_town_chara_list_notify_completed -= value;
		}
	}
	public static event Action<RecvDeleteTownCharaListNotify> Recv_delete_town_chara_list_notify_completed {
		add {
			mSync.Recv_delete_town_chara_list_notify_completed += value;
			mAsync.Recv_delete_town_chara_list_notify_completed += value;
		}
		remove {
			mSync.Recv_delete_town_chara_list_notify_completed -= value;
			mAsync.Recv_delete_town_chara_list_notify_completed -= value;
		}
	}
	public static event Action<RecvAddTownCharaListNotify> Recv_add_town_chara_list_notify_completed {
		add {
			mSync.Recv_add_town_chara_list_notify_completed += value;
			mAsync.Recv_add_town_chara_list_notify_completed += value;
		}
		remove {
			mSync.Recv_add_town_chara_list_notify_completed -= value;
			mAsync.Recv_add_town_chara_list_notify_completed -= value;
		}
	}
	public static event Action<RecvCharaEventDataListNotify> Recv_chara_event_data_list_notify_completed {
		add {
			mSync.Recv_chara_event_data_list_notify_completed += value;
			mAsync.Recv_chara_event_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_chara_event_data_list_notify_completed -= value;
			mAsync.Recv_chara_event_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvChangeTownCharaListNotify> Recv_change_town_chara_list_notify_completed {
		add {
			mSync.Recv_change_town_chara_list_notify_completed += value;
			mAsync.Recv_change_town_chara_list_notify_completed += value;
		}
		remove {
			mSync.Recv_change_town_chara_list_notify_completed -= value;
			mAsync.Recv_change_town_chara_list_notify_completed -= value;
		}
	}
	/// <summary>
	/// The lock, product and pool building lists each have a get, an add and a delete notify in the
	/// block that follows, nine events in all.
	/// </summary>
	public static event Action<RecvGetLockBuildingDataListNotify> Recv_get_lock_building_data_list_notify_completed {
		add {
			mSync.Recv_get_lock_building_data_list_notify_completed += value;
			mAsync.Recv_get_lock_building_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_get_lock_building_data_list_notify_completed -= value;
			mAsync.Recv_get_lock_building_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvGetProductBuildingDataListNotify> Recv_get_product_building_data_list_notify_completed {
		add {
			mSync.Recv_get_product_building_data_list_notify_completed += value;
			mAsync.Recv_get_product_building_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_get_product_building_data_list_notify_completed -= value;
			mAsync.Recv_get_product_building_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvGetPoolBuildingDataListNotify> Recv_get_pool_building_data_list_notify_completed {
		add {
			mSync.Recv_get_pool_building_data_list_notify_completed += value;
			mAsync.Recv_get_pool_building_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_get_pool_building_data_list_notify_completed -= value;
			mAsync.Recv_get_pool_building_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvAddLockBuildingDataListNotify> Recv_add_lock_building_data_list_notify_completed {
		add {
			mSync.Recv_add_lock_building_data_list_notify_completed += value;
			mAsync.Recv_add_lock_building_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_add_lock_building_data_list_notify_completed -= value;
			mAsync.Recv_add_lock_building_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvAddProductBuildingDataListNotify> Recv_add_product_building_data_list_notify_completed {
		add {
			mSync.Recv_add_product_building_data_list_notify_completed += value;
			mAsync.Recv_add_product_building_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_add_product_building_data_list_notify_completed -= value;
			mAsync.Recv_add_product_building_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvAddPoolBuildingDataListNotify> Recv_add_pool_building_data_list_notify_completed {
		add {
			mSync.Recv_add_pool_building_data_list_notify_completed += value;
			mAsync.Recv_add_pool_building_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_add_pool_building_data_list_notify_completed -= value;
			mAsync.Recv_add_pool_building_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvDeleteLockBuildingDataListNotify> Recv_delete_lock_building_data_list_notify_completed {
		add {
			mSync.Recv_delete_lock_building_data_list_notify_completed += value;
			mAsync.Recv_delete_lock_building_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_delete_lock_building_data_list_notify_completed -= value;
			mAsync.Recv_delete_lock_building_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvDeleteProductBuildingDataListNotify> Recv_delete_product_building_data_list_notify_completed {
		add {
			mSync.Recv_delete_product_building_data_list_notify_completed += value;
			mAsync.Recv_delete_product_building_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_delete_product_building_data_list_notify_completed -= value;
			mAsync.Recv_delete_product_building_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvDeletePoolBuildingDataListNotify> Recv_delete_pool_building_data_list_notify_completed {
		add {
			mSync.Recv_delete_pool_building_data_list_notify_completed += value;
			mAsync.Recv_delete_pool_building_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_delete_pool_building_data_list_notify_completed -= value;
			mAsync.Recv_delete_pool_building_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvGetBuildingHistoryDataListNotify> Recv_get_building_history_data_list_notify_completed {
		add {
			mSync.Recv_get_building_history_data_list_notify_completed += value;
			mAsync.Recv_get_building_history_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_get_building_history_data_list_notify_completed -= value;
			mAsync.Recv_get_building_history_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvAddBuildingHistoryDataListNotify> Recv_add_building_history_data_list_notify_completed {
		add {
			mSync.Recv_add_building_history_data_list_notify_completed += value;
			mAsync.Recv_add_building_history_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_add_building_history_data_list_notify_completed -= value;
			mAsync.Recv_add_building_history_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvGetBuildingNotDispNewFlagDataListNotify> Recv_get_building_not_disp_new_flag_data_list_notify_completed {
		add {
			mSync.Recv_get_building_not_disp_new_flag_data_list_notify_completed += value;
			mAsync.Recv_get_building_not_disp_new_flag_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_get_building_not_disp_new_flag_data_list_notify_completed -= value;
			mAsync.Recv_get_building_not_disp_new_flag_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvAddBuildingNotDispNewFlagDataListNotify> Recv_add_building_not_disp_new_flag_data_list_notify_completed {
		add {
			mSync.Recv_add_building_not_disp_new_flag_data_list_notify_completed += value;
			mAsync.Recv_add_building_not_disp_new_flag_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_add_building_not_disp_new_flag_data_list_notify_completed -= value;
			mAsync.Recv_add_building_not_disp_new_flag_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvGetNextTimedTownCharaCheckTimeNotify> Recv_get_next_timed_town_chara_check_time_notify_completed {
		add {
			mSync.Recv_get_next_timed_town_chara_check_time_notify_completed += value;
			mAsync.Recv_get_next_timed_town_chara_check_time_notify_completed += value;
		}
		remove {
			mSync.Recv_get_next_timed_town_chara_check_time_notify_completed -= value;
			mAsync.Recv_get_next_timed_town_chara_check_time_notify_completed -= value;
		}
	}
	public static event Action<RecvTownRetireCharaDataNotify> Recv_town_retire_chara_data_notify_completed {
		add {
			mSync.Recv_town_retire_chara_data_notify_completed += value;
			mAsync.Recv_town_retire_chara_data_notify_completed += value;
		}
		remove {
			mSync.Recv_town_retire_chara_data_notify_completed -= value;
			mAsync.Recv_town_retire_chara_data_notify_completed -= value;
		}
	}
	/// <summary>
	/// The item responses and notifies up to Recv_add_item_list_notify_completed use the same
	/// forwarding. The instance events must exist under these exact names on GameClientProtocol for
	/// the accessors to compile.
	/// </summary>
	public static event Action<RecvGetItemInventoryR> Recv_get_item_inventory_r_completed {
		add {
			mSync.Recv_get_item_inventory_r_completed += value;
			mAsync.Recv_get_item_inventory_r_completed += value;
		}
		remove {
			mSync.Recv_get_item_inventory_r_completed -= value;
			mAsync.Recv_get_item_inventory_r_completed -= value;
		}
	}
	public static event Action<RecvSellItemR> Recv_sell_item_r_completed {
		add {
			mSync.Recv_sell_item_r_completed += value;
			mAsync.Recv_sell_item_r_completed += value;
		}
		remove {
			mSync.Recv_sell_item_r_completed -= value;
			mAsync.Recv_sell_item_r_completed -= value;
		}
	}
	public static event Action<RecvUseItemPlayerR> Recv_use_item_player_r_completed {
		add {
			mSync.Recv_use_item_player_r_completed += value;
			mAsync.Recv_use_item_player_r_completed += value;
		}
		remove {
			mSync.Recv_use_item_player_r_completed -= value;
			mAsync.Recv_use_item_player_r_completed -= value;
		}
	}
	public static event Action<RecvUseItemMemberR> Recv_use_item_member_r_completed {
		add {
			mSync.Recv_use_item_member_r_completed += value;
			mAsync.Recv_use_item_member_r_completed += value;
		}
		remove {
			mSync.Recv_use_item_member_r_completed -= value;
			mAsync.Recv_use_item_member_r_completed -= value;
		}
	}
	public static event Action<RecvUseItemDraftCharaR> Recv_use_item_draft_chara_r_completed {
		add {
			mSync.Recv_use_item_draft_chara_r_completed += value;
			mAsync.Recv_use_item_draft_chara_r_completed += value;
		}
		remove {
			mSync.Recv_use_item_draft_chara_r_completed -= value;
			mAsync.Recv_use_item_draft_chara_r_completed -= value;
		}
	}
	public static event Action<RecvItemInventoryNotify> Recv_item_inventory_notify_completed {
		add {
			mSync.Recv_item_inventory_notify_completed += value;
			mAsync.Recv_item_inventory_notify_completed += value;
		}
		remove {
			mSync.Recv_item_inventory_notify_completed -= value;
			mAsync.Recv_item_inventory_notify_completed -= value;
		}
	}
	public static event Action<RecvItemNotify> Recv_item_notify_completed {
		add {
			mSync.Recv_item_notify_completed += value;
			mAsync.Recv_item_notify_completed += value;
		}
		remove {
			mSync.Recv_item_notify_completed -= value;
			mAsync.Recv_item_notify_completed -= value;
		}
	}
	public static event Action<RecvItemListNotify> Recv_item_list_notify_completed {
		add {
			mSync.Recv_item_list_notify_completed += value;
			mAsync.Recv_item_list_notify_completed += value;
		}
		remove {
			mSync.Recv_item_list_notify_completed -= value;
			mAsync.Recv_item_list_notify_completed -= value;
		}
	}
	public static event Action<RecvAddItemListNotify> Recv_add_item_list_notify_completed {
		add {
			mSync.Recv_add_item_list_notify_completed += value;
			mAsync.Recv_add_item_list_notify_completed += value;
		}
		remove {
			mSync.Recv_add_item_list_notify_completed -= value;
			mAsync.Recv_add_item_list_notify_completed -= value;
		}
	}
	/// <summary>
	/// The equip events follow. The R and notify versions of the equip list and the equip present
	/// list are separate, so each pair needs two subscriptions.
	/// </summary>
	public static event Action<RecvWearEquipR> Recv_wear_equip_r_completed {
		add {
			mSync.Recv_wear_equip_r_completed += value;
			mAsync.Recv_wear_equip_r_completed += value;
		}
		remove {
			mSync.Recv_wear_equip_r_completed -= value;
			mAsync.Recv_wear_equip_r_completed -= value;
		}
	}
	public static event Action<RecvGetEquipListR> Recv_get_equip_list_r_completed {
		add {
			mSync.Recv_get_equip_list_r_completed += value;
			mAsync.Recv_get_equip_list_r_completed += value;
		}
		remove {
			mSync.Recv_get_equip_list_r_completed -= value;
			mAsync.Recv_get_equip_list_r_completed -= value;
		}
	}
	public static event Action<RecvGetMemberEquipR> Recv_get_member_equip_r_completed {
		add {
			mSync.Recv_get_member_equip_r_completed += value;
			mAsync.Recv_get_member_equip_r_completed += value;
		}
		remove {
			mSync.Recv_get_member_equip_r_completed -= value;
			mAsync.Recv_get_member_equip_r_completed -= value;
		}
	}
	public static event Action<RecvGetEquipPresentListR> Recv_get_equip_present_list_r_completed {
		add {
			mSync.Recv_get_equip_present_list_r_completed += value;
			mAsync.Recv_get_equip_present_list_r_completed += value;
		}
		remove {
			mSync.Recv_get_equip_present_list_r_completed -= value;
			mAsync.Recv_get_equip_present_list_r_completed -= value;
		}
	}
	public static event Action<RecvGetEquipListNotify> Recv_get_equip_list_notify_completed {
		add {
			mSync.Recv_get_equip_list_notify_completed += value;
			mAsync.Recv_get_equip_list_notify_completed += value;
		}
		remove {
			mSync.Recv_get_equip_list_notify_completed -= value;
			mAsync.Recv_get_equip_list_notify_completed -= value;
		}
	}
	public static event Action<RecvEquipDataNotify> Recv_equip_data_notify_completed {
		add {
			mSync.Recv_equip_data_notify_completed += value;
			mAsync.Recv_equip_data_notify_completed += value;
		}
		remove {
			mSync.Recv_equip_data_notify_completed -= value;
			mAsync.Recv_equip_data_notify_completed -= value;
		}
	}
	public static event Action<RecvAddEquipNotify> Recv_add_equip_notify_completed {
		add {
			mSync.Recv_add_equip_notify_completed += value;
			mAsync.Recv_add_equip_notify_completed += value;
		}
		remove {
			mSync.Recv_add_equip_notify_completed -= value;
			mAsync.Recv_add_equip_notify_completed -= value;
		}
	}
	public static event Action<RecvGetEquipPresentListNotify> Recv_get_equip_present_list_notify_completed {
		add {
			mSync.Recv_get_equip_present_list_notify_completed += value;
			mAsync.Recv_get_equip_present_list_notify_completed += value;
		}
		remove {
			mSync.Recv_get_equip_present_list_notify_completed -= value;
			mAsync.Recv_get_equip_present_list_notify_completed -= value;
		}
	}
	public static event Action<RecvSellEquipR> Recv_sell_equip_r_completed {
		add {
			mSync.Recv_sell_equip_r_completed += value;
			mAsync.Recv_sell_equip_r_completed += value;
		}
		remove {
			mSync.Recv_sell_equip_r_completed -= value;
			mAsync.Recv_sell_equip_r_completed -= value;
		}
	}
	public static event Action<RecvSellEquipResultNotify> Recv_sell_equip_result_notify_completed {
		add {
			mSync.Recv_sell_equip_result_notify_completed += value;
			mAsync.Recv_sell_equip_result_notify_completed += value;
		}
		remove {
			mSync.Recv_sell_equip_result_notify_completed -= value;
			mAsync.Recv_sell_equip_result_notify_completed -= value;
		}
	}
	/// <summary>
	/// The shop list R, buy R, lineup notify and buy result notify are four independent hooks. A
	/// buy flow that waits for both the R and the result notify has to add and later remove both.
	/// </summary>
	public static event Action<RecvGetShopListR> Recv_get_shop_list_r_completed {
		add {
			mSync.Recv_get_shop_list_r_completed += value;
			mAsync.Recv_get_shop_list_r_completed += value;
		}
		remove {
			mSync.Recv_get_shop_list_r_completed -= value;
			mAsync.Recv_get_shop_list_r_completed -= value;
		}
	}
	public static event Action<RecvShopBuyR> Recv_shop_buy_r_completed {
		add {
			mSync.Recv_shop_buy_r_completed += value;
			mAsync.Recv_shop_buy_r_completed += value;
		}
		remove {
			mSync.Recv_shop_buy_r_completed -= value;
			mAsync.Recv_shop_buy_r_completed -= value;
		}
	}
	public static event Action<RecvShopLineupDataListNotify> Recv_shop_lineup_data_list_notify_completed {
		add {
			mSync.Recv_shop_lineup_data_list_notify_completed += value;
			mAsync.Recv_shop_lineup_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_shop_lineup_data_list_notify_completed -= value;
			mAsync.Recv_shop_lineup_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvShopBuyResultNotify> Recv_shop_buy_result_notify_completed {
		add {
			mSync.Recv_shop_buy_result_notify_completed += value;
			mAsync.Recv_shop_buy_result_notify_completed += value;
		}
		remove {
			mSync.Recv_shop_buy_result_notify_completed -= value;
			mAsync.Recv_shop_buy_result_notify_completed -= value;
		}
	}
	/// <summary>
	/// The depot member events are forwarded to both instances. Nothing here ties a sell or
	/// contract response to a specific request; a handler receives every such response that either
	/// instance delivers.
	/// </summary>
	public static event Action<RecvSellDepotMemberR> Recv_sell_depot_member_r_completed {
		add {
			mSync.Recv_sell_depot_member_r_completed += value;
			mAsync.Recv_sell_depot_member_r_completed += value;
		}
		remove {
			mSync.Recv_sell_depot_member_r_completed -= value;
			mAsync.Recv_sell_depot_member_r_completed -= value;
		}
	}
	public static event Action<RecvContractDepotMemberR> Recv_contract_depot_member_r_completed {
		add {
			mSync.Recv_contract_depot_member_r_completed += value;
			mAsync.Recv_contract_depot_member_r_completed += value;
		}
		remove {
			mSync.Recv_contract_depot_member_r_completed -= value;
			mAsync.Recv_contract_depot_member_r_completed -= value;
		}
	}
	public static event Action<RecvUpdateDepotMemberNewFlagR> Recv_update_depot_member_new_flag_r_completed {
		add {
			mSync.Recv_update_depot_member_new_flag_r_completed += value;
			mAsync.Recv_update_depot_member_new_flag_r_completed += value;
		}
		remove {
			mSync.Recv_update_depot_member_new_flag_r_completed -= value;
			mAsync.Recv_update_depot_member_new_flag_r_completed -= value;
		}
	}
	public static event Action<RecvDepotMemberDataListNotify> Recv_depot_member_data_list_notify_completed {
		add {
			mSync.Recv_depot_member_data_list_notify_completed += value;
			mAsync.Recv_depot_member_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_depot_member_data_list_notify_completed -= value;
			mAsync.Recv_depot_member_data_list_notify_completed -= value;
		}
	}
	public static event Action<RecvSellDepotMemberResultNotify> Recv_sell_depot_member_result_notify_completed {
		add {
			mSync.Recv_sell_depot_member_result_notify_completed += value;
			mAsync.Recv_sell_depot_member_result_notify_completed += value;
		}
		remove {
			mSync.Recv_sell_depot_member_result_notify_completed -= value;
			mAsync.Recv_sell_depot_member_result_notify_completed -= value;
		}
	}
	public static event Action<RecvAddDepotMemberDataListNotify> Recv_add_depot_member_data_list_notify_completed {
		add {
			mSync.Recv_add_depot_member_data_list_notify_completed += value;
			mAsync.Recv_add_depot_member_data_list_notify_completed += value;
		}
		remove {
			mSync.Recv_add_depot_member_data_list_notify_completed -= value;
			mAsync.Recv_add_depot_member_data_list_notify_completed -= value;
		}
	}
	/// <summary>
	/// The switch-season responses and the season notifies below, from ranking to prev ranking, are
	/// all separate events. Protocol does not group them.
	/// </summary>
	public static event Action<RecvGetSwitchSeasonDataR> Recv_get_switch_season_data_r_completed {
		add {
			mSync.Recv_get_switch_season_data_r_completed += value;
			mAsync.Recv_get_switch_season_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_switch_season_data_r_completed -= value;
			mAsync.Recv_get_switch_season_data_r_completed -= value;
		}
	}
	public static event Action<RecvShowSwitchSeasonR> Recv_show_switch_season_r_completed {
		add {
			mSync.Recv_show_switch_season_r_completed += value;
			mAsync.Recv_show_switch_season_r_completed += value;
		}
		remove {
			mSync.Recv_show_switch_season_r_completed -= value;
			mAsync.Recv_show_switch_season_r_completed -= value;
		}
	}
	public static event Action<RecvGetSwitchSeasonR> Recv_get_switch_season_r_completed {
		add {
			mSync.Recv_get_switch_season_r_completed += value;
			mAsync.Recv_get_switch_season_r_completed += value;
		}
		remove {
			mSync.Recv_get_switch_season_r_completed -= value;
			mAsync.Recv_get_switch_season_r_completed -= value;
		}
	}
	public static event Action<RecvGetSeasonRewardR> Recv_get_season_reward_r_completed {
		add {
			mSync.Recv_get_season_reward_r_completed += value;
			mAsync.Recv_get_season_reward_r_completed += value;
		}
		remove {
			mSync.Recv_get_season_reward_r_completed -= value;
			mAsync.Recv_get_season_reward_r_completed -= value;
		}
	}
	public static event Action<RecvSeasonRankingNotify> Recv_season_ranking_notify_completed {
		add {
			mSync.Recv_season_ranking_notify_completed += value;
			mAsync.Recv_season_ranking_notify_completed += value;
		}
		remove {
			mSync.Recv_season_ranking_notify_completed -= value;
			mAsync.Recv_season_ranking_notify_completed -= value;
		}
	}
	public static event Action<RecvSeasonRewardNotify> Recv_season_reward_notify_completed {
		add {
			mSync.Recv_season_reward_notify_completed += value;
			mAsync.Recv_season_reward_notify_completed += value;
		}
		remove {
			mSync.Recv_season_reward_notify_completed -= value;
			mAsync.Recv_season_reward_notify_completed -= value;
		}
	}
	public static event Action<RecvSeasonSkillNotify> Recv_season_skill_notify_completed {
		add {
			mSync.Recv_season_skill_notify_completed += value;
			mAsync.Recv_season_skill_notify_completed += value;
		}
		remove {
			mSync.Recv_season_skill_notify_completed -= value;
			mAsync.Recv_season_skill_notify_completed -= value;
		}
	}
	public static event Action<RecvSeasonRetireNotify> Recv_season_retire_notify_completed {
		add {
			mSync.Recv_season_retire_notify_completed += value;
			mAsync.Recv_season_retire_notify_completed += value;
		}
		remove {
			mSync.Recv_season_retire_notify_completed -= value;
			mAsync.Recv_season_retire_notify_completed -= value;
		}
	}
	public static event Action<RecvSeasonSupplyNotify> Recv_season_supply_notify_completed {
		add {
			mSync.Recv_season_supply_notify_completed += value;
			mAsync.Recv_season_supply_notify_completed += value;
		}
		remove {
			mSync.Recv_season_supply_notify_completed -= value;
			mAsync.Recv_season_supply_notify_completed -= value;
		}
	}
	public static event Action<RecvSeasonRetireMemberDataNotify> Recv_season_retire_member_data_notify_completed {
		add {
			mSync.Recv_season_retire_member_data_notify_completed += value;
			mAsync.Recv_season_retire_member_data_notify_completed += value;
		}
		remove {
			mSync.Recv_season_retire_member_data_notify_completed -= value;
			mAsync.Recv_season_retire_member_data_notify_completed -= value;
		}
	}
	public static event Action<RecvSwitchSeasonConfirmNotify> Recv_switch_season_confirm_notify_completed {
		add {
			mSync.Recv_switch_season_confirm_notify_completed += value;
			mAsync.Recv_switch_season_confirm_notify_completed += value;
		}
		remove {
			mSync.Recv_switch_season_confirm_notify_completed -= value;
			mAsync.Recv_switch_season_confirm_notify_completed -= value;
		}
	}
	public static event Action<RecvPrevSeasonRankingNotify> Recv_prev_season_ranking_notify_completed {
		add {
			mSync.Recv_prev_season_ranking_notify_completed += value;
			mAsync.Recv_prev_season_ranking_notify_completed += value;
		}
		remove {
			mSync.Recv_prev_season_ranking_notify_completed -= value;
			mAsync.Recv_prev_season_ranking_notify_completed -= value;
		}
	}
	public static event Action<RecvGetTeamDetailInfoR> Recv_get_team_detail_info_r_completed {
		add {
			mSync.Recv_get_team_detail_info_r_completed += value;
			mAsync.Recv_get_team_detail_info_r_completed += value;
		}
		remove {
			mSync.Recv_get_team_detail_info_r_completed -= value;
			mAsync.Recv_get_team_detail_info_r_completed -= value;
		}
	}
	public static event Action<RecvTeamDetailNotify> Recv_team_detail_notify_completed {
		add {
			mSync.Recv_team_detail_notify_completed += value;
			mAsync.Recv_team_detail_notify_completed += value;
		}
		remove {
			mSync.Recv_team_detail_notify_completed -= value;
			mAsync.Recv_team_detail_notify_completed -= value;
		}
	}
	public static event Action<RecvTeamFutureNotify> Recv_team_future_notify_completed {
		add {
			mSync.Recv_team_future_notify_completed += value;
			mAsync.Recv_team_future_notify_completed += value;
		}
		remove {
			mSync.Recv_team_future_notify_completed -= value;
			mAsync.Recv_team_future_notify_completed -= value;
		}
	}
	public static event Action<RecvGroupTeamNotify> Recv_group_team_notify_completed {
		add {
			mSync.Recv_group_team_notify_completed += value;
			mAsync.Recv_group_team_notify_completed += value;
		}
		remove {
			mSync.Recv_group_team_notify_completed -= value;
			mAsync.Recv_group_team_notify_completed -= value;
		}
	}
	public static event Action<RecvGetGroupTeamInfoR> Recv_get_group_team_info_r_completed {
		add {
			mSync.Recv_get_group_team_info_r_completed += value;
			mAsync.Recv_get_group_team_info_r_completed += value;
		}
		remove {
			mSync.Recv_get_group_team_info_r_completed -= value;
			mAsync.Recv_get_group_team_info_r_completed -= value;
		}
	}
	/// <summary>
	/// The mission R events and the get, add, delete and update notifies are separate. A mission
	/// list mirrored from them has to handle all four notify types.
	/// </summary>
	public static event Action<RecvGetMissionDataR> Recv_get_mission_data_r_completed {
		add {
			mSync.Recv_get_mission_data_r_completed += value;
			mAsync.Recv_get_mission_data_r_completed += value;
		}
		remove {
			mSync.Recv_get_mission_data_r_completed -= value;
			mAsync.Recv_get_mission_data_r_completed -= value;
		}
	}
	public static event Action<RecvReadMissionDataR> Recv_read_mission_data_r_completed {
		add {
			mSync.Recv_read_mission_data_r_completed += value;
			mAsync.Recv_read_mission_data_r_completed += value;
		}
		remove {
			mSync.Recv_read_mission_data_r_completed -= value;
			mAsync.Recv_read_mission_data_r_completed -= value;
		}
	}
	public static event Action<RecvGetMissionRewardR> Recv_get_mission_reward_r_completed {
		add {
			mSync.Recv_get_mission_reward_r_completed += value;
			mAsync.Recv_get_mission_reward_r_completed += value;
		}
		remove {
			mSync.Recv_get_mission_reward_r_completed -= value;
			mAsync.Recv_get_mission_reward_r_completed -= value;
		}
	}
	public static event Action<RecvGetMissionDataNotify> Recv_get_mission_data_notify_completed {
		add {
			mSync.Recv_get_mission_data_notify_completed += value;
			mAsync.Recv_get_mission_data_notify_completed += value;
		}
		remove {
			mSync.Recv_get_mission_data_notify_completed -= value;
			mAsync.Recv_get_mission_data_notify_completed -= value;
		}
	}
	public static event Action<RecvAddMissionDataNotify> Recv_add_mission_data_notify_completed {
		add {
			mSync.Recv_add_mission_data_notify_completed += value;
			mAsync.Recv_add_mission_data_notify_completed += value;
		}
		remove {
			mSync.Recv_add_mission_data_notify_completed -= value;
			mAsync.Recv_add_mission_data_notify_completed -= value;
		}
	}
	public static event Action<RecvDeleteMissionDataNotify> Recv_delete_mission_data_notify_completed {
		add {
			mSync.Recv_delete_mission_data_notify_completed += value;
			mAsync.Recv_delete_mission_data_notify_completed += value;
		}
		remove {
			mSync.Recv_delete_mission_data_notify_completed -= value;
			mAsync.Recv_delete_mission_data_notify_completed -= value;
		}
	}
	public static event Action<RecvUpdateMissionDataNotify> Recv_update_mission_data_notify_completed {
		add {
			mSync.Recv_update_mission_data_notify_completed += value;
			mAsync.Recv_update_mission_data_notify_completed += value;
		}
		remove {
			mSync.Recv_update_mission_data_notify_completed -= value;
			mAsync.Recv_update_mission_data_notify_completed -= value;
		}
	}
	public static event Action<RecvGetRoadToGmDataNotify> Recv_get_road_to_gm_data_notify_completed {
		add {
			mSync.Recv_get_road_to_gm_data_notify_completed += value;
			mAsync.Recv_get_road_to_gm_data_notify_completed += value;
		}
		remove {
			mSync.Recv_get_road_to_gm_data_notify_completed -= value;
			mAsync.Recv_get_road_to_gm_data_notify_completed -= value;
		}
	}
	/// <summary>
	/// The login bonus notify and the check R (next) are independent. Subscribing to the check
	/// response does not deliver the notify.
	/// </summary>
	public static event Action<RecvLoginBonusNotify> Recv_login_bonus_notify_completed {
		add {
			mSync.Recv_login_bonus_notify_completed += value;
			mAsync.Recv_login_bonus_notify_completed += value;
		}
		remove {
			mSync.Recv_login_bonus_notify_completed -= value;
			mAsync.Recv_login_bonus_notify_completed -= value;
		}
	}
	public static event Action<RecvCheckLoginBonusR> Recv_check_login_bonus_r_completed {
		add {
			mSync.Recv_check_login_bonus_r_completed += value;
			mAsync.Recv_check_login_bonus_r_completed += value;
		}
		remove {
			mSync.Recv_check_login_bonus_r_completed -= value;
			mAsync.Recv_check_login_bonus_r_completed -= value;
		}
	}
	/// <summary>
	/// The wbc order, reward and match-result notifies and their R counterparts make six events.
	/// Each is forwarded to both instances.
	/// </summary>
	public static event Action<RecvWbcOrderNotify> Recv_wbc_order_notify_completed {
		add {
			mSync.Recv_wbc_order_notify_completed += value;
			mAsync.Recv_wbc_order_notify_completed += value;
		}
		remove {
			mSync.Recv_wbc_order_notify_completed -= value;
			mAsync.Recv_wbc_order_notify_completed -= value;
		}
	}
	public static event Action<RecvWbcRewardNotify> Recv_wbc_reward_notify_completed {
		add {
			mSync.Recv_wbc_reward_notify_completed += value;
			mAsync.Recv_wbc_reward_notify_completed += value;
		}
		remove {
			mSync.Recv_wbc_reward_notify_completed -= value;
			mAsync.Recv_wbc_reward_notify_completed -= value;
		}
	}
	public static event Action<RecvWbcMatchResultNotify> Recv_wbc_match_result_notify_completed {
		add {
			mSync.Recv_wbc_match_result_notify_completed += value;
			mAsync.Recv_wbc_match_result_notify_completed += value;
		}
		remove {
			mSync.Recv_wbc_match_result_notify_completed -= value;
			mAsync.Recv_wbc_match_result_notify_completed -= value;
		}
	}
	public static event Action<RecvGetWbcOrderR> Recv_get_wbc_order_r_completed {
		add {
			mSync.Recv_get_wbc_order_r_completed += value;
			mAsync.Recv_get_wbc_order_r_completed += value;
		}
		remove {
			mSync.Recv_get_wbc_order_r_completed -= value;
			mAsync.Recv_get_wbc_order_r_completed -= value;
		}
	}
	public static event Action<RecvGetWbcRewardR> Recv_get_wbc_reward_r_completed {
		add {
			mSync.Recv_get_wbc_reward_r_completed += value;
			mAsync.Recv_get_wbc_reward_r_completed += value;
		}
		remove {
			mSync.Recv_get_wbc_reward_r_completed -= value;
			mAsync.Recv_get_wbc_reward_r_completed -= value;
		}
	}
	public static event Action<RecvGetWbcMatchResultR> Recv_get_wbc_match_result_r_completed {
		add {
			mSync.Recv_get_wbc_match_result_r_completed += value;
			mAsync.Recv_get_wbc_match_result_r_completed += value;
		}
		remove {
			mSync.Recv_get_wbc_match_result_r_completed -= value;
			mAsync.Recv_get_wbc_match_result_r_completed -= value;
		}
	}
	public static event Action<RecvBetSummaryDraftCharaR> Recv_bet_summary_draft_chara_r_completed {
		add {
			mSync.Recv_bet_summary_draft_chara_r_completed += value;
			mAsync.Recv_bet_summary_draft_chara_r_completed += value;
		}
		remove {
			mSync.Recv_bet_summary_draft_chara_r_completed -= value;
			mAsync.Recv_bet_summary_draft_chara_r_completed -= value;
		}
	}
	public static event Action<RecvSummaryDraftReadIsNewR> Recv_summary_draft_read_is_new_r_completed {
		add {
			mSync.Recv_summary_draft_read_is_new_r_completed += value;
			mAsync.Recv_summary_draft_read_is_new_r_completed += value;
		}
		remove {
			mSync.Recv_summary_draft_read_is_new_r_completed -= value;
			mAsync.Recv_summary_draft_read_is_new_r_completed -= value;
		}
	}
	public static event Action<RecvGetSummaryCharaNotify> Recv_get_summary_chara_notify_completed {
		add {
			mSync.Recv_get_summary_chara_notify_completed += value;
			mAsync.Recv_get_summary_chara_notify_completed += value;
		}
		remove {
			mSync.Recv_get_summary_chara_notify_completed -= value;
			mAsync.Recv_get_summary_chara_notify_completed -= value;
		}
	}
	public static event Action<RecvAddSummaryCharaNotify> Recv_add_summary_chara_notify_completed {
		add {
			mSync.Recv_add_summary_chara_notify_completed += value;
			mAsync.Recv_add_summary_chara_notify_completed += value;
		}
		remove {
			mSync.Recv_add_summary_chara_notify_completed -= value;
			mAsync.Recv_add_summary_chara_notify_completed -= value;
		}
	}
	public static event Action<RecvDeleteSummaryCharaNotify> Recv_delete_summary_chara_notify_completed {
		add {
			mSync.Recv_delete_summary_chara_notify_completed += value;
			mAsync.Recv_delete_summary_chara_notify_completed += value;
		}
		remove {
			mSync.Recv_delete_summary_chara_notify_completed -= value;
			mAsync.Recv_delete_summary_chara_notify_completed -= value;
		}
	}
	public static event Action<RecvUpdateSummaryCharaNotify> Recv_update_summary_chara_notify_completed {
		add {
			mSync.Recv_update_summary_chara_notify_completed += value;
			mAsync.Recv_update_summary_chara_notify_completed += value;
		}
		remove {
			mSync.Recv_update_summary_chara_notify_completed -= value;
			mAsync.Recv_update_summary_chara_notify_completed -= value;
		}
	}
	/// <summary>
	/// The push flag get R, set R and notify, together with the push schedule notify, are four
	/// separate events.
	/// </summary>
	public static event Action<RecvGetPushFlagR> Recv_get_push_flag_r_completed {
		add {
			mSync.Recv_get_push_flag_r_completed += value;
			mAsync.Recv_get_push_flag_r_completed += value;
		}
		remove {
			mSync.Recv_get_push_flag_r_completed -= value;
			mAsync.Recv_get_push_flag_r_completed -= value;
		}
	}
	public static event Action<RecvSetPushFlagR> Recv_set_push_flag_r_completed {
		add {
			mSync.Recv_set_push_flag_r_completed += value;
			mAsync.Recv_set_push_flag_r_completed += value;
		}
		remove {
			mSync.Recv_set_push_flag_r_completed -= value;
			mAsync.Recv_set_push_flag_r_completed -= value;
		}
	}
	public static event Action<RecvGetPushFlagNotify> Recv_get_push_flag_notify_completed {
		add {
			mSync.Recv_get_push_flag_notify_completed += value;
			mAsync.Recv_get_push_flag_notify_completed += value;
		}
		remove {
			mSync.Recv_get_push_flag_notify_completed -= value;
			mAsync.Recv_get_push_flag_notify_completed -= value;
		}
	}
	public static event Action<RecvGetPushScheduleNotify> Recv_get_push_schedule_notify_completed {
		add {
			mSync.Recv_get_push_schedule_notify_completed += value;
			mAsync.Recv_get_push_schedule_notify_completed += value;
		}
		remove {
			mSync.Recv_get_push_schedule_notify_completed -= value;
			mAsync.Recv_get_push_schedule_notify_completed -= value;
		}
	}
	public static event Action<RecvGameEventDataNotify> Recv_game_event_data_notify_completed {
		add {
			mSync.Recv_game_event_data_notify_completed += value;
			mAsync.Recv_game_event_data_notify_completed += value;
		}
		remove {
			mSync.Recv_game_event_data_notify_completed -= value;
			mAsync.Recv_game_event_data_notify_completed -= value;
		}
	}
	/// <summary>
	/// The type name RecvGameEventSchedule has no _notify or _r suffix, and the event name follows
	/// it exactly: Recv_game_event_schedule_completed.
	/// </summary>
	public static event Action<RecvGameEventSchedule> Recv_game_event_schedule_completed {
		add {
			mSync.Recv_game_event_schedule_completed += value;
			mAsync.Recv_game_event_schedule_completed += value;
		}
		remove {
			mSync.Recv_game_event_schedule_completed -= value;
			mAsync.Recv_game_event_schedule_completed -= value;
		}
	}
	public static event Action<RecvUpdateGameEventStoryPointNotify> Recv_update_game_event_story_point_notify_completed {
		add {
			mSync.Recv_update_game_event_story_point_notify_completed += value;
			mAsync.Recv_update_game_event_story_point_notify_completed += value;
		}
		remove {
			mSync.Recv_update_game_event_story_point_notify_completed -= value;
			mAsync.Recv_update_game_event_story_point_notify_completed -= value;
		}
	}
	public static event Action<RecvReadStoryTalkEventR> Recv_read_story_talk_event_r_completed {
		add {
			mSync.Recv_read_story_talk_event_r_completed += value;
			mAsync.Recv_read_story_talk_event_r_completed += value;
		}
		remove {
			mSync.Recv_read_story_talk_event_r_completed -= value;
			mAsync.Recv_read_story_talk_event_r_completed -= value;
		}
	}
	public static event Action<RecvCheckGameEventScheduleR> Recv_check_game_event_schedule_r_completed {
		add {
			mSync.Recv_check_game_event_schedule_r_completed += value;
			mAsync.Recv_check_game_event_schedule_r_completed += value;
		}
		remove {
			mSync.Recv_check_game_event_schedule_r_completed -= value;
			mAsync.Recv_check_game_event_schedule_r_completed -= value;
		}
	}
	public static event Action<RecvConfirmCampaignSerialCodeR> Recv_confirm_campaign_serial_code_r_completed {
		add {
			mSync.Recv_confirm_campaign_serial_code_r_completed += value;
			mAsync.Recv_confirm_campaign_serial_code_r_completed += value;
		}
		remove {
			mSync.Recv_confirm_campaign_serial_code_r_completed -= value;
			mAsync.Recv_confirm_campaign_serial_code_r_completed -= value;
		}
	}
	public static event Action<RecvSerialCodeRewardNotify> Recv_serial_code_reward_notify_completed {
		add {
			mSync.Recv_serial_code_reward_notify_completed += value;
			mAsync.Recv_serial_code_reward_notify_completed += value;
		}
		remove {
			mSync.Recv_serial_code_reward_notify_completed -= value;
			mAsync.Recv_serial_code_reward_notify_completed -= value;
		}
	}
	public static event Action<RecvGetObDataListR> Recv_get_ob_data_list_r_completed {
		add {
			mSync.Recv_get_ob_data_list_r_completed += value;
			mAsync.Recv_get_ob_data_list_r_completed += value;
		}
		remove {
			mSync.Recv_get_ob_data_list_r_completed -= value;
			mAsync.Recv_get_ob_data_list_r_completed -= value;
		}
	}
	public static event Action<RecvObMemberListNotify> Recv_ob_member_list_notify_completed {
		add {
			mSync.Recv_ob_member_list_notify_completed += value;
			mAsync.Recv_ob_member_list_notify_completed += value;
		}
		remove {
			mSync.Recv_ob_member_list_notify_completed -= value;
			mAsync.Recv_ob_member_list_notify_completed -= value;
		}
	}
	public static event Action<RecvObEquipListNotify> Recv_ob_equip_list_notify_completed {
		add {
			mSync.Recv_ob_equip_list_notify_completed += value;
			mAsync.Recv_ob_equip_list_notify_completed += value;
		}
		remove {
			mSync.Recv_ob_equip_list_notify_completed -= value;
			mAsync.Recv_ob_equip_list_notify_completed -= value;
		}
	}
	/// <summary>
	/// This event is forwarded like every other. Protocol does not restrict who may subscribe to
	/// cheat command responses.
	/// </summary>
	public static event Action<RecvCheatCommandR> Recv_cheat_command_r_completed {
		add {
			mSync.Recv_cheat_command_r_completed += value;
			mAsync.Recv_cheat_command_r_completed += value;
		}
		remove {
			mSync.Recv_cheat_command_r_completed -= value;
			mAsync.Recv_cheat_command_r_completed -= value;
		}
	}
	/// <summary>
	/// RecvTestLoginR has its own event, separate from Recv_login_r_completed. A login handler is
	/// not called for test logins.
	/// </summary>
	public static event Action<RecvTestLoginR> Recv_test_login_r_completed {
		add {
			mSync.Recv_test_login_r_completed += value;
			mAsync.Recv_test_login_r_completed += value;
		}
		remove {
			mSync.Recv_test_login_r_completed -= value;
			mAsync.Recv_test_login_r_completed -= value;
		}
	}
	public static event Action<RecvTestDraftStartR> Recv_test_draft_start_r_completed {
		add {
			mSync.Recv_test_draft_start_r_completed += value;
			mAsync.Recv_test_draft_start_r_completed += value;
		}
		remove {
			mSync.Recv_test_draft_start_r_completed -= value;
			mAsync.Recv_test_draft_start_r_completed -= value;
		}
	}
	public static event Action<RecvTestDraftEndR> Recv_test_draft_end_r_completed {
		add {
			mSync.Recv_test_draft_end_r_completed += value;
			mAsync.Recv_test_draft_end_r_completed += value;
		}
		remove {
			mSync.Recv_test_draft_end_r_completed -= value;
			mAsync.Recv_test_draft_end_r_completed -= value;
		}
	}
	public static event Action<RecvTestSeasonStartR> Recv_test_season_start_r_completed {
		add {
			mSync.Recv_test_season_start_r_completed += value;
			mAsync.Recv_test_season_start_r_completed += value;
		}
		remove {
			mSync.Recv_test_season_start_r_completed -= value;
			mAsync.Recv_test_season_start_r_completed -= value;
		}
	}
	public static event Action<RecvTestSeasonEndR> Recv_test_season_end_r_completed {
		add {
			mSync.Recv_test_season_end_r_completed += value;
			mAsync.Recv_test_season_end_r_completed += value;
		}
		remove {
			mSync.Recv_test_season_end_r_completed -= value;
			mAsync.Recv_test_season_end_r_completed -= value;
		}
	}
	public static event Action<RecvTestMatchR> Recv_test_match_r_completed {
		add {
			mSync.Recv_test_match_r_completed += value;
			mAsync.Recv_test_match_r_completed += value;
		}
		remove {
			mSync.Recv_test_match_r_completed -= value;
			mAsync.Recv_test_match_r_completed -= value;
		}
	}
	/// <summary>
	/// Recv_test_1_r_completed and Recv_test_notify_1_completed (next) place the digit differently.
	/// Each accessor mirrors the instance member name as it stands.
	/// </summary>
	public static event Action<RecvTest1R> Recv_test_1_r_completed {
		add {
			mSync.Recv_test_1_r_completed += value;
			mAsync.Recv_test_1_r_completed += value;
		}
		remove {
			mSync.Recv_test_1_r_completed -= value;
			mAsync.Recv_test_1_r_completed -= value;
		}
	}
	public static event Action<RecvTestNotify1> Recv_test_notify_1_completed {
		add {
			mSync.Recv_test_notify_1_completed += value;
			mAsync.Recv_test_notify_1_completed += value;
		}
		remove {
			mSync.Recv_test_notify_1_completed -= value;
			mAsync.Recv_test_notify_1_completed -= value;
		}
	}
	public static event Action<RecvTest2R> Recv_test_2_r_completed {
		add {
			mSync.Recv_test_2_r_completed += value;
			mAsync.Recv_test_2_r_completed += value;
		}
		remove {
			mSync.Recv_test_2_r_completed -= value;
			mAsync.Recv_test_2_r_completed -= value;
		}
	}
	public static event Action<RecvTest3R> Recv_test_3_r_completed {
		add {
			mSync.Recv_test_3_r_completed += value;
			mAsync.Recv_test_3_r_completed += value;
		}
		remove {
			mSync.Recv_test_3_r_completed -= value;
			mAsync.Recv_test_3_r_completed -= value;
		}
	}
	public static event Action<RecvTestPlatinumCupR> Recv_test_platinum_cup_r_completed {
		add {
			mSync.Recv_test_platinum_cup_r_completed += value;
			mAsync.Recv_test_platinum_cup_r_completed += value;
		}
		remove {
			mSync.Recv_test_platinum_cup_r_completed -= value;
			mAsync.Recv_test_platinum_cup_r_completed -= value;
		}
	}
	public static event Action<RecvTestProtoSeasonR> Recv_test_proto_season_r_completed {
		add {
			mSync.Recv_test_proto_season_r_completed += value;
			mAsync.Recv_test_proto_season_r_completed += value;
		}
		remove {
			mSync.Recv_test_proto_season_r_completed -= value;
			mAsync.Recv_test_proto_season_r_completed -= value;
		}
	}
	public static event Action<RecvTestBetaSeasonR> Recv_test_beta_season_r_completed {
		add {
			mSync.Recv_test_beta_season_r_completed += value;
			mAsync.Recv_test_beta_season_r_completed += value;
		}
		remove {
			mSync.Recv_test_beta_season_r_completed -= value;
			mAsync.Recv_test_beta_season_r_completed -= value;
		}
	}
	public static event Action<RecvTestChangeMatchParamR> Recv_test_change_match_param_r_completed {
		add {
			mSync.Recv_test_change_match_param_r_completed += value;
			mAsync.Recv_test_change_match_param_r_completed += value;
		}
		remove {
			mSync.Recv_test_change_match_param_r_completed -= value;
			mAsync.Recv_test_change_match_param_r_completed -= value;
		}
	}
	public static event Action<RecvTestMatchSimulationR> Recv_test_match_simulation_r_completed {
		add {
			mSync.Recv_test_match_simulation_r_completed += value;
			mAsync.Recv_test_match_simulation_r_completed += value;
		}
		remove {
			mSync.Recv_test_match_simulation_r_completed -= value;
			mAsync.Recv_test_match_simulation_r_completed -= value;
		}
	}
	/// <summary>
	/// RecvTestSetServerTimeR is a response type, distinct from the RecvServerUtcNotify event near
	/// the top. A handler for one is not called for the other.
	/// </summary>
	public static event Action<RecvTestSetServerTimeR> Recv_test_set_server_time_r_completed {
		add {
			mSync.Recv_test_set_server_time_r_completed += value;
			mAsync.Recv_test_set_server_time_r_completed += value;
		}
		remove {
			mSync.Recv_test_set_server_time_r_completed -= value;
			mAsync.Recv_test_set_server_time_r_completed -= value;
		}
	}
	public static event Action<RecvTestDraftEntrySimulationR> Recv_test_draft_entry_simulation_r_completed {
		add {
			mSync.Recv_test_draft_entry_simulation_r_completed += value;
			mAsync.Recv_test_draft_entry_simulation_r_completed += value;
		}
		remove {
			mSync.Recv_test_draft_entry_simulation_r_completed -= value;
			mAsync.Recv_test_draft_entry_simulation_r_completed -= value;
		}
	}
	/// <summary>
	/// The ping this responds to is sent only through mAsync by SendPing. Because the subscription
	/// also sits on mSync, a handler here would still run for a ping response that mSync delivers.
	/// </summary>
	public static event Action<RecvPingR> Recv_ping_r_completed {
		add {
			mSync.Recv_ping_r_completed += value;
			mAsync.Recv_ping_r_completed += value;
		}
		remove {
			mSync.Recv_ping_r_completed -= value;
			mAsync.Recv_ping_r_completed -= value;
		}
	}
	/// <summary>
	/// RecvGetMyPageInfoR is unrelated to RecvGetMypageSceneDataR above, despite the similar name.
	/// They are separate types with separate events.
	/// </summary>
	public static event Action<RecvGetMyPageInfoR> Recv_get_my_page_info_r_completed {
		add {
			mSync.Recv_get_my_page_info_r_completed += value;
			mAsync.Recv_get_my_page_info_r_completed += value;
		}
		remove {
			mSync.Recv_get_my_page_info_r_completed -= value;
			mAsync.Recv_get_my_page_info_r_completed -= value;
		}
	}
	/// <summary>
	/// Character events arrive through this list notify, the single notify below and
	/// Recv_chara_event_data_list_notify_completed in the town block. All three are independent
	/// subscriptions.
	/// </summary>
	public static event Action<RecvCharaEventListNotify> Recv_chara_event_list_notify_completed {
		add {
			mSync.Recv_chara_event_list_notify_completed += value;
			mAsync.Recv_chara_event_list_notify_completed += value;
		}
		remove {
			mSync.Recv_chara_event_list_notify_completed -= value;
			mAsync.Recv_chara_event_list_notify_completed -= value;
		}
	}
	/// <summary>
	/// To forward a new message type, copy this shape and name the same member on both instances in
	/// both accessors. An add that reaches only one instance leaves the handler silent for the
	/// other instance. A remove that misses one instance leaves the handler attached there.
	/// </summary>
	public static event Action<RecvCharaEventNotify> Recv_chara_event_notify_completed {
		add {
			mSync.Recv_chara_event_notify_completed += value;
			mAsync.Recv_chara_event_notify_completed += value;
		}
		remove {
			mSync.Recv_chara_event_notify_completed -= value;
			mAsync.Recv_chara_event_notify_completed -= value;
		}
	}

	#endregion
	
	#region Property
	// 同期プロトコル
	public static GameClientProtocol Sync {
		get {
			// Returns the object Init configured with IsDefaultSync = true, the same object on
			// every call. A handler added to an event on it directly, rather than through the
			// Protocol events, reaches the sync instance only.
			return mSync;
		}
	}
	
	// 非同期プロトコル
	public static GameClientProtocol Async {
		get {
			// Returns the instance that SendPing sends through and whose mHeartbeat drives
			// SendPing. Clear cancels this instance before the sync one and then calls Init.
			return mAsync;
		}
	}
	#endregion
	
	#region Initialize
	// 通知の受け取り登録
	public static void RegisterNotify() {
		
		// 通知の受け取り登録済みであった場合、終了
		if(mIsRegisterNotify) {
			// Returning here stops a second call from attaching another lambda. Without the flag,
			// each call would add one more handler to mSync, and every session notify would then
			// call SetSeesionId once per earlier call.
			return;
		}

		// SessionId取得
		mSync.Recv_get_session_notify_completed += (param) => {
			// The notify's session_id is passed on without the blank check that SetCookie applies.
			// SetSeesionId then writes this value to both instances and both engines' send queues.
			SetSeesionId(param.session_id);
		};

		// The flag is set only after the handler is attached, and nothing in this class clears it.
		// The handler therefore stays on mSync through Clear and Init.
		mIsRegisterNotify = true;
	}
	
	// 初期化
	public static void Init(string serverUrl) {
		
		// PingSend用の変数初期化
		mPingTimer = 0f;
		
		// 初期化
		mSync.Init(DEFAULT_SESSION_ID, serverUrl);
		// Both instances start from DEFAULT_SESSION_ID and the same URL, so they agree until
		// SetSeesionId runs. mPingTimer was zeroed just above, so after each Init the first ping
		// needs a full 60 seconds of accumulated frame time.
		mAsync.Init(DEFAULT_SESSION_ID, serverUrl);
		
		// 同期設定
		mSync.IsDefaultSync = true;
		// Among the settings made here, this flag is the only difference between the two
		// instances. The lines after it attach SetCookie to mSync's mSetCookie and SendPing to
		// mAsync's mHeartbeat. In this class, cookies are therefore read only from the sync
		// instance, and pings are driven only by the async instance.
		mAsync.IsDefaultSync = false;
		
		// Cookieのアクション
		mSync.mSetCookie += SetCookie;

		// プロトコル間隔調整
		mAsync.mHeartbeat += SendPing;
	}
	
	/// <summary>
	/// This parameterless form is what Clear calls. It reads ConfigManager.Instance.HttpURL at call
	/// time, so a URL that changed in the config is used on the next Clear.
	/// </summary>
	public static void Init() {
		Init(ConfigManager.Instance.HttpURL);
	}
	
	#endregion
	
	#region Set
	
	// EntryPoint設定
	public static void SetEntryPoint(string serverUrl) {
		// Only the URL on both instances changes. Init is not called, so the ping timer and the
		// hooks set there are not touched by this method.
		mSync.setEntryPoint(serverUrl);
		// Both instances are updated so they keep targeting one server. Setting only one of them
		// would split sync and async traffic across two URLs.
		mAsync.setEntryPoint(serverUrl);
	}

	/// <summary>
	/// Reads the same ConfigManager.Instance.HttpURL that Init() uses. After the config changes,
	/// calling this points both instances at the new URL without reinitializing them.
	/// </summary>
	public static void SetEntryPoint() {
		SetEntryPoint(ConfigManager.Instance.HttpURL);
	}
	
	#endregion
	
	#region Recv
	
	// Heartbeat
	public static void Heartbeat() {
		// Forwards the tick to mSync first, then to mAsync. SendPing is attached to mAsync's
		// mHeartbeat, so any ping work happens when mAsync raises that delegate, not directly in
		// this method.
		mSync.Heartbeat();
		mAsync.Heartbeat();
	}
	#endregion
	
	
	#region Send
	
	// Ping
	private static void SendPing() {

		// エラーダイアログ表示中は送信を止める。
		if (ErrorManager.Instance != null)
		{
			// Returning before the timer is touched means time with the error dialog open is not
			// counted. With 40 s accumulated, the total is still 40 s when the dialog closes. When
			// ErrorManager.Instance is null, the check is skipped and pinging continues.
			if (ErrorManager.Instance.IsOpenErrorDialog) {
				return;
			}
		}

		// シーン名取得
		string currentSceneName = LoadSceneManager.CurrentSceneName;

		// 対象外シーンのとき、終了
		if (currentSceneName.ContainsAny(new string[] {	SceneName.Title,
														SceneName.Download,
														SceneName.FirstStarting,
														SceneName.Retirement }
		)) {
			// In Title, Download, FirstStarting or Retirement, as decided by ContainsAny, the
			// timer is frozen rather than reset. CurrentSceneName is read on every call, so
			// leaving those scenes resumes counting from the frozen total.
			return;
		}
		
		
		// タイマー加算
		mPingTimer += Time.deltaTime;
		
		// 調整間隔に達していないとき、終了
		if(mPingTimer < INTERVAL_PING_SEC) {
			// At 60 frames per second each call adds about 0.0167, so the total passes 60 after
			// roughly 3600 calls; at 30 fps it takes about 1800. The timer is then set to 0 rather
			// than reduced by 60, so any overshoot is dropped: 60.02 becomes 0, not 0.02.
			return;
		}
		
		// タイマー初期化
		mPingTimer = 0f;
		
		// 送信リストに未送信があるとき、送らない
		if(mAsync.IsExistSendList(FUNCTIONS.PING)) {
			// The timer was already zeroed above, so a ping still waiting in mAsync's send list
			// costs a whole interval. The next attempt needs another 60 s of frame time instead of
			// retrying on the next call. This check keeps a second ping from queuing behind an
			// unsent one.
			return;
		}

		// プロトコル送信
		mAsync.send_ping();
		
	}
	
	#endregion
	
	#region Private
	
	// Cookieのセット
	private static void SetCookie(string cookie) {
		
		// SessionID取得
		string sessionId = ProtocolUtility.GetSessionId(cookie);
		
		// SessionIDがセットされているとき、SesionIDをセットして終了
		if(!sessionId.IsNullOrWhiteSpace()) {
			// The cookie arrives through mSync's mSetCookie, and ProtocolUtility.GetSessionId
			// extracts the ID from it. When IsNullOrWhiteSpace reports that ID blank, nothing is
			// set, so a cookie without an ID leaves the current session ID in place.
			SetSeesionId(sessionId);
		}
	}
	
	// Session ID のセット
	private static void SetSeesionId(string sessionId) {
		
		// SessionIDセット
		mSync.setSessionID(sessionId);
		// Both protocol objects get the ID, mSync first. SetCookie and the RegisterNotify lambda
		// both end up here, so whichever source calls last decides the ID.
		mAsync.setSessionID(sessionId);
		// Each engine's send queue gets the same ID as its protocol object. Updating only one of
		// the two would leave the queue and the protocol object holding different IDs.
		mSync.getEngine().SetSendQueueSessionID(sessionId);
		// All four calls use the one string, so once this method returns, the sync and async sides
		// hold an identical session ID.
		mAsync.getEngine().SetSendQueueSessionID(sessionId);
	}
	
	#endregion
	
	// クリア
	// タイトル画面に戻る時。
	public static void Clear() {
		
		// 非同期プロトコルキャンセル
		Async.Cancel();
		
		// 同期プロトコルキャンセル
		Sync.Cancel();
		
		// 初期化
		Init();
	}
}
