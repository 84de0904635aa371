/*
 * Maps a town character message scene to the label for its button, resolved through ToText.
 * Unlisted scenes get an empty label.
 */
namespace Selsatia.Common
{
	static public class TownCharaMessageSceneTypeExtensions
	{
		static public string ToButtonName(this TOWN_CHARA_MESSAGE_SCENE_TYPE self)
		{
			switch (self)
			{
				case TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU:
					return SYSTEM_TEXT_ID.MyPage_DialogSugoroku_Sugoroku.ToText();
				case TOWN_CHARA_MESSAGE_SCENE_TYPE.DRAFT:
					return SYSTEM_TEXT_ID.MyPage_DialogSugoroku_Draft.ToText();
				case TOWN_CHARA_MESSAGE_SCENE_TYPE.SHOP:
					// SHOP uses the BuildingList text id, not an id named after the shop.
					return SYSTEM_TEXT_ID.MyPage_DialogSugoroku_BuildingList.ToText();
				case TOWN_CHARA_MESSAGE_SCENE_TYPE.ORDER:
					return SYSTEM_TEXT_ID.MyPage_DialogSugoroku_Order.ToText();
				case TOWN_CHARA_MESSAGE_SCENE_TYPE.MISSION:
					return SYSTEM_TEXT_ID.MyPage_DialogSugoroku_Mission.ToText();
				case TOWN_CHARA_MESSAGE_SCENE_TYPE.WBC:
					return SYSTEM_TEXT_ID.MyPage_DialogSugoroku_WBC.ToText();
				case TOWN_CHARA_MESSAGE_SCENE_TYPE.GACHA:
					return SYSTEM_TEXT_ID.MyPage_DialogSugoroku_Gacha.ToText();
			}
			// Reached by any scene without a case. The caller gets an empty label.
			return string.Empty;
		}
	}
}
