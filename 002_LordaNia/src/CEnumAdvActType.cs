/*
 * Converts ADV_ACT_TYPE values to and from text and lists them. fromString maps an exact
 * upper-snake name back to a value. The toUpper, toUpperCamel, toLowerCamel, toLower and toComment
 * extensions each map a value to one spelling, and the obsolete int overloads cast and forward to
 * them. List and ListWithoutNone build their arrays on first read and cache them in static fields.
 * Each switch and both arrays name the same members in the same order, so a member added to the
 * enum must be added to all of them or it parses to -1 and formats as an empty string or "_ERROR".
 */
using System.Collections.Generic;

public static class CEnumAdvActType {

    /// <summary>
    /// fromString casts this sentinel to ADV_ACT_TYPE when it finds no match, so callers detect a
    /// failed parse by comparing the result against this constant.
    /// </summary>
    public const int _ERR_PARSE = -1;
	/// <summary>
	/// Cache for ListWithoutNone; null until that property is first read, then reused by every
	/// later read.
	/// </summary>
	private static ADV_ACT_TYPE[] mListWithoutNone;
	private static Dictionary<string,int> mNameToValue;
	/// <summary>
	/// Cache for List; null until first read, then the same array is handed out on every later
	/// read.
	/// </summary>
	private static ADV_ACT_TYPE[] mList = null;
	/// <summary>
	/// Matches only the exact upper-snake names that toUpper produces, and the match is
	/// case-sensitive, so fromString(x.toUpper()) returns x for every listed member. "FADE_IN"
	/// gives FADE_IN, but "fade_in" and "FadeIn" reach the default branch. A null string also
	/// reaches default, because a C# string switch without a null case falls through to default.
	/// </summary>
	public static ADV_ACT_TYPE fromString( string str ) {
		switch( str ) {
		case "NONE" : return ADV_ACT_TYPE.NONE;
		case "INIT" : return ADV_ACT_TYPE.INIT;
		case "FADE_IN" : return ADV_ACT_TYPE.FADE_IN;
		case "FADE_IN_SKIP" : return ADV_ACT_TYPE.FADE_IN_SKIP;
		case "FADE_OUT" : return ADV_ACT_TYPE.FADE_OUT;
		case "WHITE_FADE_IN" : return ADV_ACT_TYPE.WHITE_FADE_IN;
		case "WHITE_FADE_OUT" : return ADV_ACT_TYPE.WHITE_FADE_OUT;
		case "BLACK_FADE_IN" : return ADV_ACT_TYPE.BLACK_FADE_IN;
		case "BLACK_FADE_OUT" : return ADV_ACT_TYPE.BLACK_FADE_OUT;
		case "CUT_IN_TAP" : return ADV_ACT_TYPE.CUT_IN_TAP;
		case "TALK" : return ADV_ACT_TYPE.TALK;
		case "TALK_TO_CLEAR" : return ADV_ACT_TYPE.TALK_TO_CLEAR;
		case "EVENT_REGISTER_TEAM" : return ADV_ACT_TYPE.EVENT_REGISTER_TEAM;
		case "EVENT_DESIGNATED_DRAFT" : return ADV_ACT_TYPE.EVENT_DESIGNATED_DRAFT;
		case "EVENT_LOTTERY_DRAFT" : return ADV_ACT_TYPE.EVENT_LOTTERY_DRAFT;
		case "EVENT_GAME_RESULT" : return ADV_ACT_TYPE.EVENT_GAME_RESULT;
		case "EVENT_FORCES_ANALYSIS" : return ADV_ACT_TYPE.EVENT_FORCES_ANALYSIS;
		case "SCENE_TRANSITION" : return ADV_ACT_TYPE.SCENE_TRANSITION;
		case "SCENE_PAUSE" : return ADV_ACT_TYPE.SCENE_PAUSE;
		case "SCENE_WAIT" : return ADV_ACT_TYPE.SCENE_WAIT;
		case "ARROW_SET_TOP" : return ADV_ACT_TYPE.ARROW_SET_TOP;
		case "ARROW_SET_BOTTOM" : return ADV_ACT_TYPE.ARROW_SET_BOTTOM;
		case "LWF_ROYAL_TV_START" : return ADV_ACT_TYPE.LWF_ROYAL_TV_START;
		case "LWF_ROYAL_TV_END" : return ADV_ACT_TYPE.LWF_ROYAL_TV_END;
		case "WEBVIEW_NOTICE" : return ADV_ACT_TYPE.WEBVIEW_NOTICE;
		case "FOCUS_IN" : return ADV_ACT_TYPE.FOCUS_IN;
		case "FOCUS_OUT" : return ADV_ACT_TYPE.FOCUS_OUT;
		case "TOWN_HIDE_UI" : return ADV_ACT_TYPE.TOWN_HIDE_UI;
		case "TOWN_SHOW_UI" : return ADV_ACT_TYPE.TOWN_SHOW_UI;
		case "TOWN_ZOOM_IN" : return ADV_ACT_TYPE.TOWN_ZOOM_IN;
		case "TOWN_ZOOM_OUT" : return ADV_ACT_TYPE.TOWN_ZOOM_OUT;
		// Unrecognised input does not throw: the -1 sentinel is cast to the enum and returned as
		// if it were a value.
		default: return (ADV_ACT_TYPE)CEnumAdvActType._ERR_PARSE;
		}
	}
	/// <summary>
	/// Takes a raw int and formats it through the obsolete toUpper(int), which casts and forwards
	/// to the extension, so the result is the same upper-snake text that toUpper gives.
	/// </summary>
	[System.Obsolete("Use toUpper( this ADV_ACT_TYPE ) : string")]
	public static string toString( int val ) { return toUpper( val ); }
	/// <summary>
	/// Builds PascalCase by dropping the underscores and capitalising only the first letter of each
	/// word, so TOWN_HIDE_UI gives "TownHideUi" and LWF_ROYAL_TV_START gives "LwfRoyalTvStart".
	/// fromString does not accept these spellings.
	/// </summary>
	public static string toUpperCamel( this ADV_ACT_TYPE self ) {
		switch( self ) {
		case ADV_ACT_TYPE.NONE: return "None";
		case ADV_ACT_TYPE.INIT: return "Init";
		case ADV_ACT_TYPE.FADE_IN: return "FadeIn";
		case ADV_ACT_TYPE.FADE_IN_SKIP: return "FadeInSkip";
		case ADV_ACT_TYPE.FADE_OUT: return "FadeOut";
		case ADV_ACT_TYPE.WHITE_FADE_IN: return "WhiteFadeIn";
		case ADV_ACT_TYPE.WHITE_FADE_OUT: return "WhiteFadeOut";
		case ADV_ACT_TYPE.BLACK_FADE_IN: return "BlackFadeIn";
		case ADV_ACT_TYPE.BLACK_FADE_OUT: return "BlackFadeOut";
		case ADV_ACT_TYPE.CUT_IN_TAP: return "CutInTap";
		case ADV_ACT_TYPE.TALK: return "Talk";
		case ADV_ACT_TYPE.TALK_TO_CLEAR: return "TalkToClear";
		case ADV_ACT_TYPE.EVENT_REGISTER_TEAM: return "EventRegisterTeam";
		case ADV_ACT_TYPE.EVENT_DESIGNATED_DRAFT: return "EventDesignatedDraft";
		case ADV_ACT_TYPE.EVENT_LOTTERY_DRAFT: return "EventLotteryDraft";
		case ADV_ACT_TYPE.EVENT_GAME_RESULT: return "EventGameResult";
		case ADV_ACT_TYPE.EVENT_FORCES_ANALYSIS: return "EventForcesAnalysis";
		case ADV_ACT_TYPE.SCENE_TRANSITION: return "SceneTransition";
		case ADV_ACT_TYPE.SCENE_PAUSE: return "ScenePause";
		case ADV_ACT_TYPE.SCENE_WAIT: return "SceneWait";
		case ADV_ACT_TYPE.ARROW_SET_TOP: return "ArrowSetTop";
		case ADV_ACT_TYPE.ARROW_SET_BOTTOM: return "ArrowSetBottom";
		case ADV_ACT_TYPE.LWF_ROYAL_TV_START: return "LwfRoyalTvStart";
		case ADV_ACT_TYPE.LWF_ROYAL_TV_END: return "LwfRoyalTvEnd";
		case ADV_ACT_TYPE.WEBVIEW_NOTICE: return "WebviewNotice";
		case ADV_ACT_TYPE.FOCUS_IN: return "FocusIn";
		case ADV_ACT_TYPE.FOCUS_OUT: return "FocusOut";
		case ADV_ACT_TYPE.TOWN_HIDE_UI: return "TownHideUi";
		case ADV_ACT_TYPE.TOWN_SHOW_UI: return "TownShowUi";
		case ADV_ACT_TYPE.TOWN_ZOOM_IN: return "TownZoomIn";
		case ADV_ACT_TYPE.TOWN_ZOOM_OUT: return "TownZoomOut";
		// Any value without a case here, such as the -1 from a failed parse or an out-of-range int
		// cast by the obsolete overload, yields an empty string rather than an exception.
		default: return string.Empty;
		}
	}
	/// <summary>
	/// Casts without any range check, so every int is accepted, and one that matches no listed
	/// member returns an empty string.
	/// </summary>
	[System.Obsolete("Use toUpperCamel( this ADV_ACT_TYPE ) : string")]
	public static string toUpperCamel( int val ) { return toUpperCamel( (ADV_ACT_TYPE) val ); }
	/// <summary>
	/// Uses the same word split as toUpperCamel but starts with a lower-case letter, so
	/// FADE_IN_SKIP gives "fadeInSkip". Single-word names such as TALK come out the same as in
	/// toLower.
	/// </summary>
	public static string toLowerCamel( this ADV_ACT_TYPE self ) {
		switch( self ) {
		case ADV_ACT_TYPE.NONE: return "none";
		case ADV_ACT_TYPE.INIT: return "init";
		case ADV_ACT_TYPE.FADE_IN: return "fadeIn";
		case ADV_ACT_TYPE.FADE_IN_SKIP: return "fadeInSkip";
		case ADV_ACT_TYPE.FADE_OUT: return "fadeOut";
		case ADV_ACT_TYPE.WHITE_FADE_IN: return "whiteFadeIn";
		case ADV_ACT_TYPE.WHITE_FADE_OUT: return "whiteFadeOut";
		case ADV_ACT_TYPE.BLACK_FADE_IN: return "blackFadeIn";
		case ADV_ACT_TYPE.BLACK_FADE_OUT: return "blackFadeOut";
		case ADV_ACT_TYPE.CUT_IN_TAP: return "cutInTap";
		case ADV_ACT_TYPE.TALK: return "talk";
		case ADV_ACT_TYPE.TALK_TO_CLEAR: return "talkToClear";
		case ADV_ACT_TYPE.EVENT_REGISTER_TEAM: return "eventRegisterTeam";
		case ADV_ACT_TYPE.EVENT_DESIGNATED_DRAFT: return "eventDesignatedDraft";
		case ADV_ACT_TYPE.EVENT_LOTTERY_DRAFT: return "eventLotteryDraft";
		case ADV_ACT_TYPE.EVENT_GAME_RESULT: return "eventGameResult";
		case ADV_ACT_TYPE.EVENT_FORCES_ANALYSIS: return "eventForcesAnalysis";
		case ADV_ACT_TYPE.SCENE_TRANSITION: return "sceneTransition";
		case ADV_ACT_TYPE.SCENE_PAUSE: return "scenePause";
		case ADV_ACT_TYPE.SCENE_WAIT: return "sceneWait";
		case ADV_ACT_TYPE.ARROW_SET_TOP: return "arrowSetTop";
		case ADV_ACT_TYPE.ARROW_SET_BOTTOM: return "arrowSetBottom";
		case ADV_ACT_TYPE.LWF_ROYAL_TV_START: return "lwfRoyalTvStart";
		case ADV_ACT_TYPE.LWF_ROYAL_TV_END: return "lwfRoyalTvEnd";
		case ADV_ACT_TYPE.WEBVIEW_NOTICE: return "webviewNotice";
		case ADV_ACT_TYPE.FOCUS_IN: return "focusIn";
		case ADV_ACT_TYPE.FOCUS_OUT: return "focusOut";
		case ADV_ACT_TYPE.TOWN_HIDE_UI: return "townHideUi";
		case ADV_ACT_TYPE.TOWN_SHOW_UI: return "townShowUi";
		case ADV_ACT_TYPE.TOWN_ZOOM_IN: return "townZoomIn";
		case ADV_ACT_TYPE.TOWN_ZOOM_OUT: return "townZoomOut";
		default: return string.Empty;
		}
	}
	/// <summary>
	/// The int is cast unchecked, so any int that matches no case falls to the empty-string
	/// default.
	/// </summary>
	[System.Obsolete("Use toLowerCamel( this ADV_ACT_TYPE ) : string")]
	public static string toLowerCamel( int val ) { return toLowerCamel( (ADV_ACT_TYPE) val ); }
	/// <summary>
	/// Returns the member name exactly as fromString expects it, which makes this the only
	/// formatter whose output parses back to the same value. The obsolete toString(int) also routes
	/// here.
	/// </summary>
	public static string toUpper( this ADV_ACT_TYPE self ) {
		switch( self ) {
		case ADV_ACT_TYPE.NONE: return "NONE";
		case ADV_ACT_TYPE.INIT: return "INIT";
		case ADV_ACT_TYPE.FADE_IN: return "FADE_IN";
		case ADV_ACT_TYPE.FADE_IN_SKIP: return "FADE_IN_SKIP";
		case ADV_ACT_TYPE.FADE_OUT: return "FADE_OUT";
		case ADV_ACT_TYPE.WHITE_FADE_IN: return "WHITE_FADE_IN";
		case ADV_ACT_TYPE.WHITE_FADE_OUT: return "WHITE_FADE_OUT";
		case ADV_ACT_TYPE.BLACK_FADE_IN: return "BLACK_FADE_IN";
		case ADV_ACT_TYPE.BLACK_FADE_OUT: return "BLACK_FADE_OUT";
		case ADV_ACT_TYPE.CUT_IN_TAP: return "CUT_IN_TAP";
		case ADV_ACT_TYPE.TALK: return "TALK";
		case ADV_ACT_TYPE.TALK_TO_CLEAR: return "TALK_TO_CLEAR";
		case ADV_ACT_TYPE.EVENT_REGISTER_TEAM: return "EVENT_REGISTER_TEAM";
		case ADV_ACT_TYPE.EVENT_DESIGNATED_DRAFT: return "EVENT_DESIGNATED_DRAFT";
		case ADV_ACT_TYPE.EVENT_LOTTERY_DRAFT: return "EVENT_LOTTERY_DRAFT";
		case ADV_ACT_TYPE.EVENT_GAME_RESULT: return "EVENT_GAME_RESULT";
		case ADV_ACT_TYPE.EVENT_FORCES_ANALYSIS: return "EVENT_FORCES_ANALYSIS";
		case ADV_ACT_TYPE.SCENE_TRANSITION: return "SCENE_TRANSITION";
		case ADV_ACT_TYPE.SCENE_PAUSE: return "SCENE_PAUSE";
		case ADV_ACT_TYPE.SCENE_WAIT: return "SCENE_WAIT";
		case ADV_ACT_TYPE.ARROW_SET_TOP: return "ARROW_SET_TOP";
		case ADV_ACT_TYPE.ARROW_SET_BOTTOM: return "ARROW_SET_BOTTOM";
		case ADV_ACT_TYPE.LWF_ROYAL_TV_START: return "LWF_ROYAL_TV_START";
		case ADV_ACT_TYPE.LWF_ROYAL_TV_END: return "LWF_ROYAL_TV_END";
		case ADV_ACT_TYPE.WEBVIEW_NOTICE: return "WEBVIEW_NOTICE";
		case ADV_ACT_TYPE.FOCUS_IN: return "FOCUS_IN";
		case ADV_ACT_TYPE.FOCUS_OUT: return "FOCUS_OUT";
		case ADV_ACT_TYPE.TOWN_HIDE_UI: return "TOWN_HIDE_UI";
		case ADV_ACT_TYPE.TOWN_SHOW_UI: return "TOWN_SHOW_UI";
		case ADV_ACT_TYPE.TOWN_ZOOM_IN: return "TOWN_ZOOM_IN";
		case ADV_ACT_TYPE.TOWN_ZOOM_OUT: return "TOWN_ZOOM_OUT";
		// An unmatched value yields an empty string, as in toUpperCamel and toLowerCamel.
		default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpper( this ADV_ACT_TYPE ) : string")]
	public static string toUpper( int val ) { return toUpper( (ADV_ACT_TYPE) val ); }
	/// <summary>
	/// Lower-cases the member name and keeps its underscores, so WEBVIEW_NOTICE gives
	/// "webview_notice". fromString rejects this form because its match is case-sensitive.
	/// </summary>
	public static string toLower( this ADV_ACT_TYPE self ) {
		switch( self ) {
		case ADV_ACT_TYPE.NONE: return "none";
		case ADV_ACT_TYPE.INIT: return "init";
		case ADV_ACT_TYPE.FADE_IN: return "fade_in";
		case ADV_ACT_TYPE.FADE_IN_SKIP: return "fade_in_skip";
		case ADV_ACT_TYPE.FADE_OUT: return "fade_out";
		case ADV_ACT_TYPE.WHITE_FADE_IN: return "white_fade_in";
		case ADV_ACT_TYPE.WHITE_FADE_OUT: return "white_fade_out";
		case ADV_ACT_TYPE.BLACK_FADE_IN: return "black_fade_in";
		case ADV_ACT_TYPE.BLACK_FADE_OUT: return "black_fade_out";
		case ADV_ACT_TYPE.CUT_IN_TAP: return "cut_in_tap";
		case ADV_ACT_TYPE.TALK: return "talk";
		case ADV_ACT_TYPE.TALK_TO_CLEAR: return "talk_to_clear";
		case ADV_ACT_TYPE.EVENT_REGISTER_TEAM: return "event_register_team";
		case ADV_ACT_TYPE.EVENT_DESIGNATED_DRAFT: return "event_designated_draft";
		case ADV_ACT_TYPE.EVENT_LOTTERY_DRAFT: return "event_lottery_draft";
		case ADV_ACT_TYPE.EVENT_GAME_RESULT: return "event_game_result";
		case ADV_ACT_TYPE.EVENT_FORCES_ANALYSIS: return "event_forces_analysis";
		case ADV_ACT_TYPE.SCENE_TRANSITION: return "scene_transition";
		case ADV_ACT_TYPE.SCENE_PAUSE: return "scene_pause";
		case ADV_ACT_TYPE.SCENE_WAIT: return "scene_wait";
		case ADV_ACT_TYPE.ARROW_SET_TOP: return "arrow_set_top";
		case ADV_ACT_TYPE.ARROW_SET_BOTTOM: return "arrow_set_bottom";
		case ADV_ACT_TYPE.LWF_ROYAL_TV_START: return "lwf_royal_tv_start";
		case ADV_ACT_TYPE.LWF_ROYAL_TV_END: return "lwf_royal_tv_end";
		case ADV_ACT_TYPE.WEBVIEW_NOTICE: return "webview_notice";
		case ADV_ACT_TYPE.FOCUS_IN: return "focus_in";
		case ADV_ACT_TYPE.FOCUS_OUT: return "focus_out";
		case ADV_ACT_TYPE.TOWN_HIDE_UI: return "town_hide_ui";
		case ADV_ACT_TYPE.TOWN_SHOW_UI: return "town_show_ui";
		case ADV_ACT_TYPE.TOWN_ZOOM_IN: return "town_zoom_in";
		case ADV_ACT_TYPE.TOWN_ZOOM_OUT: return "town_zoom_out";
		// The other formatters return string.Empty when nothing matches, but this one returns the
		// literal "_ERROR". A caller that tests for an empty result will not catch a bad value
		// coming from this method.
		default: return "_ERROR";
		}
	}
	[System.Obsolete("Use toLower( this ADV_ACT_TYPE ) : string")]
	public static string toLower( int val ) { return toLower( (ADV_ACT_TYPE) val ); }
	/// <summary>
	/// Returns a Japanese description for each member, and string.Empty for an unmatched value.
	/// fromString does not accept this text.
	/// </summary>
	public static string toComment( this ADV_ACT_TYPE self ) {
		switch( self ) {
		case ADV_ACT_TYPE.NONE: return "無し";
		case ADV_ACT_TYPE.INIT: return "初期化";
		case ADV_ACT_TYPE.FADE_IN: return "フェードイン";
		case ADV_ACT_TYPE.FADE_IN_SKIP: return "フェードイン(スキップ)";
		case ADV_ACT_TYPE.FADE_OUT: return "フェードアウト";
		case ADV_ACT_TYPE.WHITE_FADE_IN: return "白フェードイン";
		case ADV_ACT_TYPE.WHITE_FADE_OUT: return "白フェードアウト";
		case ADV_ACT_TYPE.BLACK_FADE_IN: return "黒フェードイン";
		case ADV_ACT_TYPE.BLACK_FADE_OUT: return "黒フェードアウト";
		case ADV_ACT_TYPE.CUT_IN_TAP: return "カットイン：タップ待ち状態";
		case ADV_ACT_TYPE.TALK: return "会話";
		case ADV_ACT_TYPE.TALK_TO_CLEAR: return "会話(表示後にメッセージ削除)";
		case ADV_ACT_TYPE.EVENT_REGISTER_TEAM: return "イベント：球団情報登録";
		case ADV_ACT_TYPE.EVENT_DESIGNATED_DRAFT: return "イベント：ドラフト指名";
		case ADV_ACT_TYPE.EVENT_LOTTERY_DRAFT: return "イベント：ドラフト抽選";
		case ADV_ACT_TYPE.EVENT_GAME_RESULT: return "イベント：試合結果表示";
		case ADV_ACT_TYPE.EVENT_FORCES_ANALYSIS: return "イベント：戦力分析";
		case ADV_ACT_TYPE.SCENE_TRANSITION: return "シーン：シーン遷移";
		case ADV_ACT_TYPE.SCENE_PAUSE: return "シーン：一時停止";
		case ADV_ACT_TYPE.SCENE_WAIT: return "シーン：待機";
		case ADV_ACT_TYPE.ARROW_SET_TOP: return "上向きの矢印：座標設定";
		case ADV_ACT_TYPE.ARROW_SET_BOTTOM: return "下向きの矢印：座標設定";
		case ADV_ACT_TYPE.LWF_ROYAL_TV_START: return "ロワイヤルTVのLwf再生開始";
		case ADV_ACT_TYPE.LWF_ROYAL_TV_END: return "ロワイヤルTVのLwf再生終了";
		case ADV_ACT_TYPE.WEBVIEW_NOTICE: return "WebViewでお知らせを開く";
		case ADV_ACT_TYPE.FOCUS_IN: return "フォーカスイン";
		case ADV_ACT_TYPE.FOCUS_OUT: return "フォーカスアウト";
		case ADV_ACT_TYPE.TOWN_HIDE_UI: return "タウンのUIを非表示にします";
		case ADV_ACT_TYPE.TOWN_SHOW_UI: return "タウンのUIを表示します";
		case ADV_ACT_TYPE.TOWN_ZOOM_IN: return "タウンのズームイン";
		case ADV_ACT_TYPE.TOWN_ZOOM_OUT: return "タウンのズームアウト";
		default: return string.Empty;
		}
	}
	/// <summary>
	/// On the first read, builds an array of all 31 listed members in the same order as the
	/// switches, then returns that same instance on every later read. A caller that writes into the
	/// array changes what every other caller sees.
	/// </summary>
	public static ADV_ACT_TYPE[] List {
		get {
			if( mList == null ) {
				mList = new ADV_ACT_TYPE[]{ ADV_ACT_TYPE.NONE, ADV_ACT_TYPE.INIT, ADV_ACT_TYPE.FADE_IN, ADV_ACT_TYPE.FADE_IN_SKIP, ADV_ACT_TYPE.FADE_OUT, ADV_ACT_TYPE.WHITE_FADE_IN, ADV_ACT_TYPE.WHITE_FADE_OUT, ADV_ACT_TYPE.BLACK_FADE_IN, ADV_ACT_TYPE.BLACK_FADE_OUT, ADV_ACT_TYPE.CUT_IN_TAP, ADV_ACT_TYPE.TALK, ADV_ACT_TYPE.TALK_TO_CLEAR, ADV_ACT_TYPE.EVENT_REGISTER_TEAM, ADV_ACT_TYPE.EVENT_DESIGNATED_DRAFT, ADV_ACT_TYPE.EVENT_LOTTERY_DRAFT, ADV_ACT_TYPE.EVENT_GAME_RESULT, ADV_ACT_TYPE.EVENT_FORCES_ANALYSIS, ADV_ACT_TYPE.SCENE_TRANSITION, ADV_ACT_TYPE.SCENE_PAUSE, ADV_ACT_TYPE.SCENE_WAIT, ADV_ACT_TYPE.ARROW_SET_TOP, ADV_ACT_TYPE.ARROW_SET_BOTTOM, ADV_ACT_TYPE.LWF_ROYAL_TV_START, ADV_ACT_TYPE.LWF_ROYAL_TV_END, ADV_ACT_TYPE.WEBVIEW_NOTICE, ADV_ACT_TYPE.FOCUS_IN, ADV_ACT_TYPE.FOCUS_OUT, ADV_ACT_TYPE.TOWN_HIDE_UI, ADV_ACT_TYPE.TOWN_SHOW_UI, ADV_ACT_TYPE.TOWN_ZOOM_IN, ADV_ACT_TYPE.TOWN_ZOOM_OUT };
			}
			return mList;
		}
	}
	/// <summary>
	/// Cached the same way as List, and holds the 30 members other than NONE in the same order.
	/// </summary>
	public static ADV_ACT_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new ADV_ACT_TYPE[]{ ADV_ACT_TYPE.INIT, ADV_ACT_TYPE.FADE_IN, ADV_ACT_TYPE.FADE_IN_SKIP, ADV_ACT_TYPE.FADE_OUT, ADV_ACT_TYPE.WHITE_FADE_IN, ADV_ACT_TYPE.WHITE_FADE_OUT, ADV_ACT_TYPE.BLACK_FADE_IN, ADV_ACT_TYPE.BLACK_FADE_OUT, ADV_ACT_TYPE.CUT_IN_TAP, ADV_ACT_TYPE.TALK, ADV_ACT_TYPE.TALK_TO_CLEAR, ADV_ACT_TYPE.EVENT_REGISTER_TEAM, ADV_ACT_TYPE.EVENT_DESIGNATED_DRAFT, ADV_ACT_TYPE.EVENT_LOTTERY_DRAFT, ADV_ACT_TYPE.EVENT_GAME_RESULT, ADV_ACT_TYPE.EVENT_FORCES_ANALYSIS, ADV_ACT_TYPE.SCENE_TRANSITION, ADV_ACT_TYPE.SCENE_PAUSE, ADV_ACT_TYPE.SCENE_WAIT, ADV_ACT_TYPE.ARROW_SET_TOP, ADV_ACT_TYPE.ARROW_SET_BOTTOM, ADV_ACT_TYPE.LWF_ROYAL_TV_START, ADV_ACT_TYPE.LWF_ROYAL_TV_END, ADV_ACT_TYPE.WEBVIEW_NOTICE, ADV_ACT_TYPE.FOCUS_IN, ADV_ACT_TYPE.FOCUS_OUT, ADV_ACT_TYPE.TOWN_HIDE_UI, ADV_ACT_TYPE.TOWN_SHOW_UI, ADV_ACT_TYPE.TOWN_ZOOM_IN, ADV_ACT_TYPE.TOWN_ZOOM_OUT };
			}
			return mListWithoutNone;
		}
	}
}
