/*
 * Sets the footer menu's button numbering and index range, the CommonUI sprite for each scene's
 * footer button, and two scene-name lists, INVALID_SCENE and SUBMIT_DISABLE_SCENE. Every static
 * readonly field is filled once by the static constructor, with keys taken from SceneName and
 * sprite names from AtlasConst.CommonUI.
 */
using System.Collections.Generic;
using SydeRel;
namespace Selsatia.Common {
	public static class FooterMenuConst {
		/// <summary>
		/// Numbering starts at 1, so BUTTON_01 is 1 and BUTTON_05 is 5, unlike the zero-based
		/// FIRST_INDEX and LAST_INDEX below.
		/// </summary>
		public enum BUTTON_NUM {
			BUTTON_01 = 1,
			BUTTON_02,
			BUTTON_03,
			BUTTON_04,
			BUTTON_05
		}
		/// <summary>
		/// LAST_INDEX equals MAX_BUTTON minus one, so indexes 0 to 6 cover the seven slots, and the
		/// three values must change together.
		/// </summary>
		public const int MAX_BUTTON = 7;
		public const int FIRST_INDEX = 0;
		public const int LAST_INDEX = 6;
		public static readonly int BUTTON_NUM_LENGTH;
		public static readonly string LEGAL_BUTTON_SPRITE;
		/// <summary>
		/// Reading a scene that is not a key through the indexer throws KeyNotFoundException, while
		/// TryGetValue returns false.
		/// </summary>
		public static readonly Dictionary<string,string> SceneSpriteTable;
		public static readonly string[] INVALID_SCENE;
		public static readonly string[] SUBMIT_DISABLE_SCENE;
		static FooterMenuConst() {
			FooterMenuConst.BUTTON_NUM_LENGTH = EnumUtils.GetLength<FooterMenuConst.BUTTON_NUM>();
			FooterMenuConst.LEGAL_BUTTON_SPRITE = AtlasConst.CommonUI.mypage_button_agreement;
			// Add throws on a repeated key, so two SceneName members with equal strings would fail
			// this static constructor.
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			dictionary.Add(SceneName.MyPage, AtlasConst.CommonUI.mypage_button_town);
			dictionary.Add(SceneName.DraftSelect, AtlasConst.CommonUI.mypage_button_draft);
			dictionary.Add(SceneName.BuildingList, AtlasConst.CommonUI.mypage_button_building);
			dictionary.Add(SceneName.OrderSetting, AtlasConst.CommonUI.mypage_button_order);
			dictionary.Add(SceneName.Schedule, AtlasConst.CommonUI.mypage_button_schedule);
			dictionary.Add(SceneName.Shop, AtlasConst.CommonUI.mypage_button_shop);
			dictionary.Add(SceneName.MemberList, AtlasConst.CommonUI.mypage_button_playerlist);
			dictionary.Add(SceneName.Ranking, AtlasConst.CommonUI.mypage_button_ranking);
			dictionary.Add(SceneName.Sugoroku, AtlasConst.CommonUI.mypage_button_sugoroku);
			dictionary.Add(SceneName.PrevDraftList, AtlasConst.CommonUI.mypage_button_draft_previous);
			dictionary.Add(SceneName.Digest, AtlasConst.CommonUI.mypage_button_digest);
			dictionary.Add(SceneName.Gacha, AtlasConst.CommonUI.mypage_button_gacha);
			dictionary.Add(SceneName.Warehouse, AtlasConst.CommonUI.mypage_button_warehouse);
			dictionary.Add(SceneName.ItemList, AtlasConst.CommonUI.mypage_button_itemlist);
			dictionary.Add(SceneName.PersonalTitle, AtlasConst.CommonUI.mypage_button_personal_title);
			dictionary.Add(SceneName.PersonalRecord, AtlasConst.CommonUI.mypage_button_personal_record);
			dictionary.Add(SceneName.Mission, AtlasConst.CommonUI.mypage_button_mission);
			dictionary.Add(SceneName.Evolution, AtlasConst.CommonUI.mypage_button_evolution);
			dictionary.Add(SceneName.PresentBox, AtlasConst.CommonUI.mypage_button_present);
			FooterMenuConst.SceneSpriteTable = dictionary;
			// Sugoroku, DraftSelect, BuildingList and Shop are also keys of SceneSpriteTable, so a
			// scene can have a footer sprite and still appear here. readonly protects only the
			// field, not the array elements.
			FooterMenuConst.INVALID_SCENE = new string[] { 
				SceneName.Global, 
				SceneName.DebugMenu, 
				SceneName.TopUI, 
				SceneName.Sugoroku, 
				SceneName.DraftBet, 
				SceneName.DraftResult, 
				SceneName.DraftSelect, 
				SceneName.BuildingList, 
				SceneName.Shop, 
				SceneName.Adventure
			 };
			// An empty array, so a membership test against it is false for every scene.
			FooterMenuConst.SUBMIT_DISABLE_SCENE = new string[0];
		}
	}
}
