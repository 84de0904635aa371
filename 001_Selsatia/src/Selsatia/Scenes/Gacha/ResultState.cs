/*
 * Runs the result screen. OnBegin waits for every result member's texture in parallel, then opens
 * GachaResultDialog, playing a jingle for game-money gachas. Once the dialog has opened, a
 * SingleTask plays the effect on each card in turn. Each card opens MemberAcquiredUI if it is a
 * gold rare or if the result count equals OpenCardDetailNum. After the last card the close
 * controls unlock, holding a card opens its details, and closing returns to TOP.
 */
using System;
using UnityEngine;
namespace Selsatia.Scenes.Gacha
{
	using Systems;
	using Common;
	using Common.Settings;
	using Utility;
	using SydeRel;

	public class ResultState : BaseState<GachaScene>
	{
		private readonly SingleTask mSingleTask = new SingleTask();

		#region UnityMethod
		#endregion

		#region BaseAction

		public override void RegisterExtensions()
		{
		}

		public override void OnBegin()
		{
			var multiTask = new MultiTask();
			MngGachaInfo.ResultList.ForEach(c =>
			{
				multiTask.Add((OnEnded) =>
				{
					// The texture is not used here; the task only waits for it to arrive.
					CharacterInfoUtility.GetTexture(c, tex=>OnEnded.Call());
				});
			});
			multiTask.Play(OpenGachaResultDialog);
		}

		private void OpenGachaResultDialog()
		{
			if (That.ExecGachaData.ConsumptionType == CONSUMPTION_TYPE.MONEY)
			{
				SoundManager.PlaySe(JINGLE_TYPE.GACHA_GAME_MONEY_RESULT);
			}
			// Subscribed before Open, so the effects begin once the dialog has opened.
			That.GachaResultDialog.mOpenedOnce += PlayWhiteEffect;
			That.GachaResultDialog.Open(That.ExecGachaData, MngGachaInfo.ResultList);
		}

		private void PlayWhiteEffect()
		{
			// Cleared first so tasks from an earlier run are not played again.
			this.mSingleTask.Clear();

			for (var i = 0; i < MngGachaInfo.ResultList.Count; ++i)
			{
				// Copy of the loop index for the closure.
				var index = i;
				this.mSingleTask.Add((OnEnded) =>
				{
					PlayWhiteEffect(index, OnEnded);
				});
			}

			this.mSingleTask.Play(OnEndedWhiteEffect);
		}

		private void PlayWhiteEffect(int index, Action onEnded = null)
		{
			var memberData = MngGachaInfo.ResultList[index];

			That.GachaResultDialog.PlayWhiteEffect(index, memberData, () => 
			{ 
				var isGoldRare = memberData.IsGoldRare;

				// For example, if OpenCardDetailNum is 1, a single pull always shows the acquired
				// screen, while a larger pull shows it only for gold rares.
				if (MngGachaInfo.ResultList.Count == GachaSettings.OpenCardDetailNum || isGoldRare)
				{
					MemberAcquiredUI.Open(memberData, onEnded);
				}
				else
				{
					onEnded.Call();
				}
			});
		}

		private void OnEndedWhiteEffect()
		{
			That.GachaResultDialog.mClosedOnce += () =>
			{
				That.SetState(GachaState.TOP);
			};

			// Unsubscribed in OnEnd, so repeated visits do not stack hold handlers.
			That.GachaResultDialog.mHoldCard += this.OnHoldCardTexture;
			That.GachaResultDialog.ChangeActiveCloseButton(true);
		}

		private void OnHoldCardTexture(int index)
		{
			MemberDetailUI.OpenOther(MngGachaInfo.ResultList[index]);
		}

		public override void OnEnd()
		{ 
			That.LotteryUI.SetActive(false);
			That.GachaResultDialog.mHoldCard -= this.OnHoldCardTexture;
		}
		#endregion
	}
}
