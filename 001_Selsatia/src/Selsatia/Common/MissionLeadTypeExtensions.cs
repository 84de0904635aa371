/*
 * Turns a mission lead type into navigation or into display text. MoveTo picks the destination for
 * each lead type and never changes scene itself: it hands the caller's onReleased a continuation
 * that starts the scene change. For some types, MoveTo first sets static flags on the scene
 * classes. ToText maps each lead type to a system text entry.
 */
using System;

using SydeRel;

using Selsatia.Scenes.MyPage2;
using Selsatia.Scenes.TeamInfo;

namespace Selsatia.Common
{
	/// <summary>
	/// ミッション誘導先種別関連拡張
	/// </summary>
	public static class MissionLeadTypeExtensions
	{
		/// <summary>
		/// 誘導先に移動
		/// </summary>
		/// <param name="self">誘導先種別</param>
		/// <param name="buildingCategory">建物カテゴリー</param>
		/// <param name="onReleased">遷移準備が完了した時に呼ばれる（必ず呼ぶこと）</param> 
		public static void MoveTo( this MISSION_LEAD_TYPE self, BUILDING_CATEGORY buildingCategory, Action<Action> onReleased )
		{
			// Each case either sets flags and then loads a scene, or opens the addition dialog. A
			// value with no case falls through, and onReleased is not called.
			switch( self )
			{
				case MISSION_LEAD_TYPE.MY_PAGE:
					LoadScene( SceneName.MyPage, onReleased );
					break;
				// For the building list, the category and the flag are written to MyPageScene
				// statics before the transition is requested. The destination is still the MyPage
				// scene; the flags record which sub-view was asked for.
				case MISSION_LEAD_TYPE.BUILDING_LIST:
					MyPageScene.MoveToBuildingCategory	= buildingCategory;
					MyPageScene.IsMoveToBuildingList	= true;	
					LoadScene( SceneName.MyPage, onReleased );
					break;
				// This case works like BUILDING_LIST: it sets a flag on the MyPage statics and
				// loads the same MyPage scene.
				case MISSION_LEAD_TYPE.SUGOROKU:
					MyPageScene.IsMoveToSugoroku		= true;
					LoadScene( SceneName.MyPage, onReleased );
					break;
				case MISSION_LEAD_TYPE.DRAFT_LIST:
					LoadScene( SceneName.DraftSelect, onReleased );
					break;
				case MISSION_LEAD_TYPE.BUY_IT_NOW:
					LoadScene( SceneName.BuyIitNow, onReleased );
					break;
				case MISSION_LEAD_TYPE.MEMBER_LIST:
					LoadScene( SceneName.MemberList, onReleased );
					break;
				case MISSION_LEAD_TYPE.WBC:
					LoadScene( SceneName.WBC, onReleased );
					break;
				case MISSION_LEAD_TYPE.GACHA:
					LoadScene( SceneName.Gacha, onReleased );
					break;
				case MISSION_LEAD_TYPE.RANKING:
					LoadScene( SceneName.Ranking, onReleased );
					break;
				// Sets the TeamInfoScene static flag before the TeamInfo scene is loaded.
				case MISSION_LEAD_TYPE.FUTURE:
					TeamInfoScene.IsFuture = true;
					LoadScene( SceneName.TeamInfo, onReleased );
					break;
				// This is the only case that loads no scene. onReleased goes straight to the
				// dialog's Open with null as its second argument, so the dialog decides when it is
				// invoked.
				case MISSION_LEAD_TYPE.ADDITION:
					FrontDialogUI.DialogUI.DialogAdditionUI.Open( onReleased, null );
					break;
				case MISSION_LEAD_TYPE.EVOLUTION:
					LoadScene( SceneName.Evolution, onReleased );
					break;
				case MISSION_LEAD_TYPE.PERSONAL_RECORD:
					LoadScene( SceneName.PersonalRecord, onReleased );
					break;
				case MISSION_LEAD_TYPE.WAREHOUSE:
					LoadScene( SceneName.Warehouse, onReleased );
					break;
			}
		}
		
		/// <summary>
		/// The caller's onReleased gets the action that starts the white fade-out. The scene
		/// changes only if and when the caller invokes that action, so the caller can finish its
		/// own cleanup first.
		/// </summary>
		private static void LoadScene( string sceneName, Action<Action> onReleased )
		{
			onReleased.Call( ()=>
			{
				LoadingManager.StartWhiteFadeOutMoveTo( sceneName );
			} );
		}
		
		/// <summary>
		/// テキスト化
		/// </summary>
		/// <param name="self">誘導先種別</param>
		public static string ToText( this MISSION_LEAD_TYPE self )
		{
			// Each handled lead type maps to its own MissionLead_ system text entry.
			switch( self )
			{
				case MISSION_LEAD_TYPE.MY_PAGE:				return SYSTEM_TEXT_ID.MissionLead_MyPage.ToText();
				case MISSION_LEAD_TYPE.BUILDING_LIST:		return SYSTEM_TEXT_ID.MissionLead_BuildingList.ToText();
				case MISSION_LEAD_TYPE.SUGOROKU:			return SYSTEM_TEXT_ID.MissionLead_Sugoroku.ToText();
				case MISSION_LEAD_TYPE.DRAFT_LIST:			return SYSTEM_TEXT_ID.MissionLead_DraftList.ToText();
				case MISSION_LEAD_TYPE.BUY_IT_NOW:			return SYSTEM_TEXT_ID.MissionLead_BuyItNow.ToText();
				case MISSION_LEAD_TYPE.MEMBER_LIST:			return SYSTEM_TEXT_ID.MissionLead_MemberList.ToText();
				case MISSION_LEAD_TYPE.WBC:					return SYSTEM_TEXT_ID.MissionLead_Wbc.ToText();
				case MISSION_LEAD_TYPE.GACHA:				return SYSTEM_TEXT_ID.MissionLead_Gacha.ToText();
				case MISSION_LEAD_TYPE.RANKING:				return SYSTEM_TEXT_ID.MissionLead_Ranking.ToText();
				case MISSION_LEAD_TYPE.FUTURE:				return SYSTEM_TEXT_ID.MissionLead_Future.ToText();
				case MISSION_LEAD_TYPE.ADDITION:			return SYSTEM_TEXT_ID.MissionLead_Addition.ToText();
				case MISSION_LEAD_TYPE.EVOLUTION:			return SYSTEM_TEXT_ID.MissionLead_Evolution.ToText();
				case MISSION_LEAD_TYPE.PERSONAL_RECORD:			return SYSTEM_TEXT_ID.MissionLead_PersonalRecord.ToText();
				case MISSION_LEAD_TYPE.WAREHOUSE:			return SYSTEM_TEXT_ID.MissionLead_Warehouse.ToText();
				// An unmapped lead type yields an empty string rather than an exception.
				default:									return string.Empty;
			}
		}
	}
}
