/*
 * Holds static display helpers for character master data. They pick the skill name to show, read a
 * fielding rank for a defensive position as an extension method, and color a time-left label by
 * how close the deadline is.
 */
using LordaNia;
using Selsatia.Common;
using UnityEngine;
using DG.Tweening;
using System.Linq;

namespace Selsatia.Scenes.BuyItNow
{
	// 他クラスから呼ばれる可能性が高い関数をまとめたクラス
	public static class BuyItNowUtility
	{
		public static string GetSkillName(ClNewCharacterMst mst)
		{
			// The six default skill slots. An id of 0 marks an empty slot.
			int[] ids = new int[]
			{
				mst.DefaultSkill1, mst.DefaultSkill2, mst.DefaultSkill3,
				mst.DefaultSkill4, mst.DefaultSkill5, mst.DefaultSkill6,
			};
			bool hasSkill = ids.Any(id => id != 0);
			if (!hasSkill)
			{
				// Every slot is empty, so the localized "no skill" text is returned.
				return SYSTEM_TEXT_ID.Common_SkillNone.ToText();
			}

			// 条件からスキルIDの最小値を取って最低出現数のスキル名を表示する
			int minDefaultSkillId = ids.Where(id => 0 != id).Min();

			// The smallest nonzero id is looked up: for slots {0, 12, 7, 0, 0, 0} this finds skill
			// 7.
			ClSkillMst skillMst = ClSkillTable.Find(minDefaultSkillId);
			return skillMst.SkillName;
		}

        /// <summary>
        /// Returns the fielding rank for a defensive position. Any position not listed here, for
        /// example one with no fielding column, falls back to RANK.NONE.
        /// </summary>
        public static RANK GetPositionRank(this ClNewCharacterMst self, DEF_POSITION pos)
        {
            switch (pos)
            {
                case DEF_POSITION.NO_2_CATCHER:
                    return self.Catcher;

                case DEF_POSITION.NO_3_FIRST:
                    return self.FirstBaseman;

                case DEF_POSITION.NO_4_SECOND:
                    return self.SecondBaseman;

                case DEF_POSITION.NO_5_THIRD:
                    return self.ThirdBaseman;

                case DEF_POSITION.NO_6_SHORT:
                    return self.Shortstop;

                case DEF_POSITION.NO_7_LEFT:
                    return self.LeftFielder;

                case DEF_POSITION.NO_8_CENTER:
                    return self.CenterFielder;

                case DEF_POSITION.NO_9_RIGHT:
                    return self.RightFielder;

                default:
                    return RANK.NONE;
            }
        }

        public static void SetTimeLeftColor(LabelUI label, System.TimeSpan timeLeft)
        {
            // Resets to the default color first, so a label reused for a longer time does not keep
            // an old warning color.
            label.SetLabelColorType(UILabelColor.Type.BLUE_WINDOW_FONT);

            if (timeLeft.TotalMinutes < Common.Settings.DraftSettings.TimeLeftPeriodMinutesFirst)
            {
                label.SetLabelColorType(UILabelColor.Type.TIME_LEFT_YELLOW);
            }

            // Checked after the yellow test, so red overrides yellow when both apply. With
            // thresholds of 60 and 10 minutes, 30 minutes left gives yellow and 5 gives red.
            if (timeLeft.TotalMinutes < Common.Settings.DraftSettings.TimeLeftPeriodMinutesSecond)
            {
                label.SetLabelColorType(UILabelColor.Type.TIME_LEFT_RED);
            }
        }
	}
}
