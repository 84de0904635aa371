/*
 * Runs the series of start-up popups and server checks after the my-page camera intro, then moves
 * to the top state. Each step is a method that takes a completion callback, and it must call that
 * callback, or hand it to a dialog or request, or the chain stalls. Steps are queued on one
 * SingleTask in a fixed order. Several steps start nested SingleTasks that play one dialog or
 * story talk after another. Server replies are handled by one-shot handlers, which are always
 * registered before the matching request is sent.
 */
using UnityEngine;
using SydeRel;
using System;
using System.Linq;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Systems;
using Selsatia.Manager;
using Selsatia.Scenes.Adventure;
using Selsatia.Scenes.LoginBonusUi;
using Selsatia.Sakasho;

namespace Selsatia.Scenes.MyPage2
{
	public class EventState : BaseState<MyPageScene>
	{
		/// <summary>
		/// Holds the start-up steps for this state instance.
		/// </summary>
		private readonly SingleTask mTask = new SingleTask();
        /// <summary>
        /// Static, so it keeps its value across EventState instances and the notice opens at most
        /// once while the process runs.
        /// </summary>
        private static bool mIsOpenNotice;

		protected override void OnBegin(Action onComleted)
		{
			// Until the tutorial is finished, every popup is skipped and the state ends at once.
			if (!MngTutorialInfo.IsEnd)
			{
				onComleted.Call();
				return;
			}

			mTask.Add(StartLoginBonus);
			mTask.Add(RecvSakashoInventories);
			mTask.Add(StartRecvCampaignItems);
			mTask.Add(StartRoyalTv);
			mTask.Add(StartGMRankUp);
			mTask.Add(StartStoryEvent);
			mTask.Add(StartGMTalk);
			
			mTask.Play(onComleted);
		}

		private void StartLoginBonus(Action onCompleted)
		{
			LoginBonusManager.Open(onCompleted);
		}

		private void RecvSakashoInventories(Action onCompleted)
		{
			if (!SakashoManager.ExistReceiveInventory)
			{
				onCompleted.Call();
				return;
			}

			// The second callback handles the failure path and only continues the chain. On
			// success, each inventory item shows its message in its own OK dialog before the
			// billing point is fetched. GetBillingPoint gets OnEnded for both outcomes, so a
			// failed fetch still moves on.
			SakashoManager.ReceiveCurrencyFromInventory(inventoryDatas =>
			{
				var task = new SingleTask();
				inventoryDatas.ForEach(c =>
					{
						task.Add(OnEnded => OkDialogUI.Open(c.Message, OnEnded));
					});
				task.Add(OnEnded => SakashoManager.GetBillingPoint(OnEnded, OnEnded));
				task.Play(onCompleted);
			}, () => onCompleted.Call());
		}

		private void StartRecvCampaignItems(Action onCompleted)
		{
			// Runs only when the campaign-code config flag is on; the config value defaults to
			// false if it is missing.
			if (!CONFIG_ID.ENABLE_CAMPAIGN_CODE.ToBooleanOrDefault(false))
			{
				onCompleted.Call();
				return;
			}

			IEnumerable<string> urlSchemes = GameData.CacheData.LoadUrlScheme();
			if (urlSchemes.IsEmpty())
			{
				onCompleted.Call();
				return;
			}

			SingleTask singleTask = new SingleTask ();
			List < string > urlSchemeList = urlSchemes.ToList ();
			// Each stored code becomes its own step, so the result dialogs for several codes
			// appear one after another, not at the same time.
			urlSchemeList.ForEach (code => {
				singleTask.Add((OnEnded) => {
					StartRecvCampaignItem (code, OnEnded);
				});
			});
			
			singleTask.Play(onCompleted);
		}

		// キャンペーンコードアイテムの受け取り
		private void StartRecvCampaignItem(string campaignCode, Action onCompleted)
		{
			string message = string.Empty;

			// 完了時に呼ばれる可能性のある情報
			Protocol.Sync.Recv_serial_code_reward_notify_completed_once += (param) => {
				message = param.result_message;
			};

			// 受取確認プロトコル
			Protocol.Sync.Recv_confirm_campaign_serial_code_r_completed_once += (param) => {
				// The code is removed from the cache whatever the result, so it is not sent again
				// on the next visit.
				GameData.CacheData.RemoveUrlScheme(campaignCode);

				if (param.ResultCode == RESULT_CODE.ERROR_CAMPAIGN_INVALID_SERIALCODE) {
					// 特に処理しない
					onCompleted.Call ();
				} else {
					// A used or expired code replaces any reward message with a fixed system text.
					// Any other result code shows whatever message the reward notification set.
					if (param.ResultCode == RESULT_CODE.ERROR_CAMPAIGN_USED_SERIALCODE) {
						message = SYSTEM_TEXT_ID.Campaign_UsedSeriialCode.ToText();
					}
					if (param.ResultCode == RESULT_CODE.ERROR_CAMPAIGN_TIME_OUT_SERIALCODE) {
						message = SYSTEM_TEXT_ID.Campaign_PeriodSerialCode.ToText();
					}

					OkDialogUI.Open (message, onCompleted);
				}
			};

			// 受取確認に飛ばす
			Protocol.Sync.send_confirm_campaign_serial_code(campaignCode);
		}		

		private void StartRoyalTv(Action onCompleted)
		{
			MngRoyalTvInfo.Play(onCompleted);
		}

		private void StartOpenNotice(Action onCompleted)
		{
			if (mIsOpenNotice)
			{
				onCompleted.Call();
				return;
			}
			mIsOpenNotice = true;

			WebViewDialog.OpenNotice(onCompleted);
		}

		private void StartGMRankUp(Action OnCompleted = null)
		{
			// Open reports whether a dialog was shown. If one was, the dialog takes over
			// OnCompleted; if not, it is called here.
			bool isOpen = GMRankUpDialog.Open(OnCompleted);
			if (!isOpen)
			{
				OnCompleted.Call();
			}
		}

		private void StartStoryEvent(Action OnCompleted = null)
		{
			var storyEventData = MngGameEventInfo.GetStoryEventData();
			if (storyEventData == null)
			{
				OnCompleted.Call();
				return;
			}

			uint gameEventId = storyEventData.Id;
			RELIABILITY_RANK reliabilityRank = storyEventData.ReliabilityRank;
			var talkEventDatas = storyEventData.GetCanPlayTalkDataList();

			// The rank-up dialog always opens when story event data exists. The talk events are
			// fetched before it opens and are played only after it closes.
			That.DialogUI.ReliabilityRankUpDialog.Open(storyEventData, () =>
			{
				// トークイベント発生
				if (talkEventDatas.Count == 0)
				{
					OnCompleted.Call();
					return;
				}

				SingleTask task = new SingleTask();
				talkEventDatas.ForEach(talkEventData =>
				{
					task.Add(OnEnded =>
					{
						AdventureScene.PlayToStop(talkEventData.FindAdventureId(reliabilityRank), () =>
						{
							// トークイベント受信
							Protocol.Sync.Recv_read_story_talk_event_r_completed_once += (param) =>
							{
								OnEnded.Call();
							};

							// トークイベント発生送信
							Protocol.Sync.send_read_story_talk_event(gameEventId, talkEventData.TalkEventId);
						});
					});
				});

				task.Play(() =>
				{
					// The adventure scene is closed once, after every talk has played, and not
					// after each one.
					AdventureScene.PlayEnd();
					OnCompleted.Call();
				});
			});
		}

		private void StartGMTalk(Action onCompleted)
		{
			// Registers GM talk and moves on at once without waiting for any talk to finish.
			GMTalkManager.Entry(SEASON_DELIMITER_TYPE.NONE);

			onCompleted.Call();
		}

		protected override void OnBeginEnd()
		{
			That.SetState(MyPageState.TOP);
		}

		protected override void OnDestroy()
		{
		}
	}
}
