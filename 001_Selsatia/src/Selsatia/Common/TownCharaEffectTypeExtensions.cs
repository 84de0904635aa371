using System;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// 街キャラエフェクトタイプ
	/// </summary>
	static public class TownCharaEffectTypeExtensions
	{

		/// <summary>
		/// True only for the ten listed characters.
		/// </summary>
		static public bool IsClient(this TOWN_CHARA_EFFECT_TYPE self)
		{
			return self.ContainsAny(
				TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER,
				TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER,
				TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION,
				TOWN_CHARA_EFFECT_TYPE.GACHA_SALE,
				TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER,
				TOWN_CHARA_EFFECT_TYPE.NONE_OB,
				TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER,
				TOWN_CHARA_EFFECT_TYPE.GACHA_INFORMATION,
				TOWN_CHARA_EFFECT_TYPE.NONE_WBC,
				TOWN_CHARA_EFFECT_TYPE.EVENT_STORY);
		}

		/// <summary>
		/// These three are a subset of the IsClient characters.
		/// </summary>
		public static bool IsHideTownCharacterList(this TOWN_CHARA_EFFECT_TYPE self)
		{
			return self.ContainsAny(
				TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER,
				TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER,
				TOWN_CHARA_EFFECT_TYPE.NONE_OB);
		}

		/// <summary>
		/// The three characters hidden from the list, plus TOWN_PREV_SUGOROKU_MEMBER and DRAFT_BET_UP.
		/// DRAFT_BET_UP is not one of the IsClient characters.
		/// </summary>
		public static bool IsNotViewSugorokuDialog(this TOWN_CHARA_EFFECT_TYPE self)
		{
			return self.ContainsAny(
				TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER,
				TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER,
				TOWN_CHARA_EFFECT_TYPE.NONE_OB,
				TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER,
				TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP);
		}
	}
}
