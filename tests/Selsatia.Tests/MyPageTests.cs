using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The MyPage jobs' requests (login bonus, missions) against the game server stand-in, through the client's own protocol.</summary>
	public class MyPageTests
	{
		[Fact]
		public void LoginBonusComesWithTheFirstCheckOfTheDayOnly()
		{
			WithPlayer("mypage-bonus", client =>
			{
				RecvLoginBonusNotify bonus = null;
				int checks = 0;
				client.Recv_login_bonus_notify_completed += n => bonus = n;
				client.Recv_check_login_bonus_r_completed += r => checks++;
				client.send_check_login_bonus();
				Run(client, () => checks == 1);
				Assert.NotNull(bonus);
				Assert.Equal(1u, bonus.login_bonus.login_num);
				bonus = null;
				client.send_check_login_bonus();
				Run(client, () => checks == 2);
				Assert.Null(bonus);
			});
		}

		[Fact]
		public void MissionRewardIsGivenOnceTheMissionIsCleared()
		{
			WithPlayer("mypage-mission", client =>
			{
				RecvGetMissionDataNotify missions = null;
				RecvGetMissionRewardR reward = null;
				client.Recv_get_mission_data_notify_completed += n => missions = n;
				client.Recv_get_mission_reward_r_completed += r => reward = r;
				client.send_get_mission_data();
				Run(client, () => missions != null);
				uint tutorialMission = missions.mission_data[0].mission_id;
				Assert.Equal(0u, missions.mission_data[0].is_clear);

				client.send_get_mission_reward(new[] { tutorialMission });
				Run(client, () => reward != null);
				Assert.NotEqual(0, reward.result);

				bool ended = false;
				client.Recv_end_tutorial_r_completed += r => ended = true;
				client.send_end_tutorial();
				Run(client, () => ended);
				reward = null;
				missions = null;
				client.send_get_mission_reward(new[] { tutorialMission });
				Run(client, () => reward != null && missions != null);
				Assert.Equal(0, reward.result);
				Assert.Equal(1u, Array.Find(missions.mission_data, m => m.mission_id == tutorialMission).is_recv_reward);
			});
		}
	}
}
