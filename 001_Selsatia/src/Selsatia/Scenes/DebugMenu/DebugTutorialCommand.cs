/*
 * Static debug commands for the tutorial. SendEndTutorialA skips the tutorial through a cheat
 * request; once that request answers, it accepts push notifications, ends the tutorial and returns
 * to the title. SetNextTutorialId jumps to a chosen tutorial step and also returns to the title.
 * StartTransitionTitle stops the adventure playback, fades to Title and clears the protocol cache
 * at the end of a frame after the fade.
 */
using System;
using SydeRel;
using Selsatia.Common;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu
{
	public class DebugTutorialCommand
	{
		public static void SendEndTutorialA()
		{
			if (MngTutorialInfo.Id >= TUTORIAL_ID.ONLY_ADV_0018_C2_13)
			{
				return;
			}
			DebugMenuScene.Close();
			CheatProtocol.SendSkipTutorial(() =>
			{
				//SLG 不要かつ、独自のアカウント管理をしているようなので取得ケアは不要
				SakashoManager.PushNotification.AcceptPushNotification(() =>
				{
					//no operation
				}, () =>
				{
					//no operation
				});

				MngTutorialInfo.SendEndTutorial(StartTransitionTitle);
			});
		}

		public static void SendEndTutorialB()
		{
			Protocol.Sync.SendCheatCommand(CHEAT_ID.RESET_TUTORIAL);
			DebugMenuScene.Close();
		}

		public static void SetNextTutorialId(string tutorialId)
		{
			SetNextTutorialId((TUTORIAL_ID)tutorialId.ToIntOrDefault());
		}


		public static void SetNextTutorialId(TUTORIAL_ID id)
		{
			if (!Enum.IsDefined(typeof(TUTORIAL_ID), id))
				return;

			if (id == TUTORIAL_ID.NONE)
				return;

			// Only the same or later steps pass; e.g. with current step 30, a request for 25 is
			// ignored.
			if (MngTutorialInfo.Id > id)
				return;

			string[] param = { ((int)id).ToString() };

			Protocol.Sync.Recv_cheat_command_r_completed_once += (recv) =>
			{
				StartTransitionTitle();
			};

			Protocol.Sync.send_cheat_command(2, param);
			DebugMenuScene.Close();
		}

		private static void StartTransitionTitle()
		{
			AdventureScene.PlayEnd();
			LoadingManager.StartFadeOutTransition(SceneName.Title, () =>
			{
				CoroutineUtils.CallWaitForEndOfFrame(() =>
				{
					//モードを切り替えるときは必ずAPIのキャッシュをクリアする
					Protocol.Clear();
				});
			});
		}
	}
}
