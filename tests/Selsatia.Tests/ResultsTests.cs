using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LordaNia;
using Selsatia.Common;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>Season results: what the schedule and ranking screens are given, through the client's protocol.</summary>
	public class ResultsTests
	{

		/// <summary>Schedule: a game already played opens with a box score whose runs are the schedule's score.</summary>
		[Fact]
		public void APlayedGameOfTheScheduleOpensWithTheScoreTheScheduleShows()
		{
			WithPlayer("platform-results", client =>
			{
				RecvNewGetMatchScheduleNotify schedule = null;
				RecvGetMatchResultNotify result = null;
				client.Recv_new_get_match_schedule_notify_completed += n => schedule = n;
				client.Recv_get_match_result_notify_completed += n => result = n;
				client.send_load();
				Run(client, () => schedule != null);

				NewScoreData played = schedule.round_data[0].match_data[0].score_data[0];
				client.send_get_match_result(played.schedule_id);
				Run(client, () => result != null);

				var top = new MatchResultDataWithMst(result.top_match_result_data);
				var bottom = new MatchResultDataWithMst(result.bottom_match_result_data);
				Assert.Equal(played.top_score, top.RecordData.Score);
				Assert.Equal(played.bottom_score, bottom.RecordData.Score);
				Assert.Equal(top.RecordData.Score, top.ScoreList.Sum(c => c.Score));
				Assert.NotEqual(0u, top.DpData.TotalDp);
			});
		}

		/// <summary>PersonalRecord: the batting records sorted by home runs list the league's batters most home runs first.</summary>
		[Fact]
		public void BattingRecordsSortedByHomeRunsComeMostHomeRunsFirst()
		{
			WithPlayer("platform-records", client =>
			{
				RecvGetGroupAllBatterMemberDataNotify records = null;
				client.Recv_get_group_all_batter_member_data_notify_completed += n => records = n;
				client.send_get_group_all_member_data_by_batter_record_sort_type((int)BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT);
				Run(client, () => records != null);

				var rows = records.group_all_member_data
					.Select(g => g.member_record_info[0].record_info.Select(c => new RecordInfoWithMst(c)).ToList()).ToList();
				Assert.NotEmpty(rows);
				int[] homers = rows.Select(r => r.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.HONRUIDA_SUU)).ToArray();
				Assert.Equal(homers.OrderByDescending(c => c), homers);
				Assert.True(homers[0] > 0);
				Assert.All(rows, r => Assert.Equal((float)(1000 * r.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.ANDA_SUU) / Math.Max(1, r.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.DA_SUU))) / 1000f,
					r.GetFloatValueOrDefault(PERSONAL_RECORD_TYPE.DA_RITSU), 3));
			});
		}
	}
}
