/*
 * Turns a TEAM_RANK into a display name and a rank icon sprite name. Display names come from a
 * dictionary built once from CEnumTeamRank's ListWithoutNone when the class is first used. Sprite
 * names come from a fixed switch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace Selsatia.Common
{
	static public class TeamRankExtensions
	{
		/// <summary>
		/// 表示名一覧
		/// </summary>
		private static readonly Dictionary<TEAM_RANK, string> DISP_NAME_LIST = CEnumTeamRank.ListWithoutNone.ToDictionary(c => c, c => CEnumTeamRank.toComment(c).ReplaceEmpty("ランク"));

		/// <summary>
		/// Looks the rank up in DISP_NAME_LIST. A rank that was not in ListWithoutNone when the
		/// dictionary was built has no entry, and the indexer then throws KeyNotFoundException
		/// instead of returning empty.
		/// </summary>
		static public string ToDispName(this TEAM_RANK self)
		{
			return DISP_NAME_LIST[self];
		}

		/// <summary>
		/// チームランクのスプライト名を取得
		/// </summary>
		/// <param name="self">チームランク</param>
		/// <returns>ランクボタンスプライト名</returns>
		static public string ToSpriteName(this TEAM_RANK self)
		{
			// Starts empty, so a value that matches no case returns an empty name rather than
			// failing.
			String ret = String.Empty;
			// Icon numbers follow the rank's value: NONE = 0, then five steps per colour: blue 1-5
			// (E_DOWN to D_DOWN), yellow 6-10, orange 11-15, red 16-20. White has four, 21-24.
			switch (self)
			{
				case TEAM_RANK.NONE:
					ret = AtlasConst.FrontUI.rank_icon_0;
					break;
				case TEAM_RANK.E_DOWN:
					ret = AtlasConst.FrontUI.rank_icon_1;
					break;
				case TEAM_RANK.E:
					ret = AtlasConst.FrontUI.rank_icon_2;
					break;
				case TEAM_RANK.E_UP:
					ret = AtlasConst.FrontUI.rank_icon_3;
					break;
				case TEAM_RANK.D_DOWN:
					ret = AtlasConst.FrontUI.rank_icon_4;
					break;
				case TEAM_RANK.D:
					ret = AtlasConst.FrontUI.rank_icon_5;
					break;
				case TEAM_RANK.D_UP:
					ret = AtlasConst.FrontUI.rank_icon_6;
					break;
				case TEAM_RANK.C_DOWN:
					ret = AtlasConst.FrontUI.rank_icon_7;
					break;
				case TEAM_RANK.C:
					ret = AtlasConst.FrontUI.rank_icon_8;
					break;
				case TEAM_RANK.C_UP:
					ret = AtlasConst.FrontUI.rank_icon_9;
					break;
				case TEAM_RANK.B_DOWN:
					ret = AtlasConst.FrontUI.rank_icon_10;
					break;
				case TEAM_RANK.B:
					ret = AtlasConst.FrontUI.rank_icon_11;
					break;
				case TEAM_RANK.B_UP:
					ret = AtlasConst.FrontUI.rank_icon_12;
					break;
				case TEAM_RANK.A_DOWN:
					ret = AtlasConst.FrontUI.rank_icon_13;
					break;
				case TEAM_RANK.A:
					ret = AtlasConst.FrontUI.rank_icon_14;
					break;
				case TEAM_RANK.A_UP:
					ret = AtlasConst.FrontUI.rank_icon_15;
					break;
				case TEAM_RANK.AA_DOWN:
					ret = AtlasConst.FrontUI.rank_icon_16;
					break;
				case TEAM_RANK.AA:
					ret = AtlasConst.FrontUI.rank_icon_17;
					break;
				case TEAM_RANK.AA_UP:
					ret = AtlasConst.FrontUI.rank_icon_18;
					break;
				case TEAM_RANK.AAA_DOWN:
					ret = AtlasConst.FrontUI.rank_icon_19;
					break;
				case TEAM_RANK.AAA:
					ret = AtlasConst.FrontUI.rank_icon_20;
					break;
				case TEAM_RANK.AAA_UP:
					ret = AtlasConst.FrontUI.rank_icon_21;
					break;
				case TEAM_RANK.S_DOWN:
					ret = AtlasConst.FrontUI.rank_icon_22;
					break;
				case TEAM_RANK.S:
					ret = AtlasConst.FrontUI.rank_icon_23;
					break;
				case TEAM_RANK.S_UP:
					ret = AtlasConst.FrontUI.rank_icon_24;
					break;
			}
			// Each case only sets ret and breaks, so there is a single exit.
			return ret;
		}
	}
}
