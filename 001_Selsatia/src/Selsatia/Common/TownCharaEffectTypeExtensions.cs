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
		/// True only for the ten listed team characters.
		/// </summary>
		static public bool IsClient(this TOWN_CHARA_EFFECT_TYPE self)
		{
			return self.ContainsAny(
				TOWN_CHARA_EFFECT_TYPE.HAKATANO_00,
				TOWN_CHARA_EFFECT_TYPE.NISHIBURIANGELS_00,
				TOWN_CHARA_EFFECT_TYPE.SIDERS_00,
				TOWN_CHARA_EFFECT_TYPE.TOKYONO_00,
				TOWN_CHARA_EFFECT_TYPE.NAKANOHIKARO_00,
				TOWN_CHARA_EFFECT_TYPE.NAGOYAJAPANS_00,
				TOWN_CHARA_EFFECT_TYPE.OSAKAZO_00,
				TOWN_CHARA_EFFECT_TYPE.HIROSHIMAGUOCARP_00,
				TOWN_CHARA_EFFECT_TYPE.HIMEJIWAGON_00,
				TOWN_CHARA_EFFECT_TYPE.OKINAWADOLPHINS_00);
		}

		/// <summary>
		/// These three are a subset of the IsClient characters.
		/// </summary>
		public static bool IsHideTownCharacterList(this TOWN_CHARA_EFFECT_TYPE self)
		{
			return self.ContainsAny(
				TOWN_CHARA_EFFECT_TYPE.NAKANOHIKARO_00,
				TOWN_CHARA_EFFECT_TYPE.OSAKAZO_00,
				TOWN_CHARA_EFFECT_TYPE.NAGOYAJAPANS_00);
		}

		/// <summary>
		/// The three characters hidden from the list, plus NISHIBURIANGELS_00 and DRAFT_EVENT_TEAM.
		/// DRAFT_EVENT_TEAM is not one of the IsClient characters.
		/// </summary>
		public static bool IsNotViewSugorokuDialog(this TOWN_CHARA_EFFECT_TYPE self)
		{
			return self.ContainsAny(
				TOWN_CHARA_EFFECT_TYPE.NAKANOHIKARO_00,
				TOWN_CHARA_EFFECT_TYPE.OSAKAZO_00,
				TOWN_CHARA_EFFECT_TYPE.NAGOYAJAPANS_00,
				TOWN_CHARA_EFFECT_TYPE.NISHIBURIANGELS_00,
				TOWN_CHARA_EFFECT_TYPE.DRAFT_EVENT_TEAM);
		}
	}
}
