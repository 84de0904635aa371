/*
 * Hooks the digest scene's state changes so the inning, score and game result panels are hidden,
 * filled or shown at the right moment: LOAD hides all three and fills the result panel and team
 * logos, INNING hides the inning and score panels, and PLAY refreshes and shows them. The
 * callbacks are registered in OnBegin, and OnBeginEnd then moves the scene to LOAD.
 */
using System;
using UnityEngine;
using Selsatia;
using Selsatia.Systems;
using Selsatia.Common;
using Selsatia.Scenes;
using Selsatia.Utility;
using Selsatia.Common.Settings;
using SydeRel;

namespace Selsatia.Scenes.Digest
{
	/// <summary>
	/// 試合開始演出の状態
	/// </summary>
	[Serializable]
	public sealed class CreateUIState : BaseState<DigestScene>
	{
		public override void OnBegin()
		{
			That.FSM.AddChangedAct(DigestState.LOAD, () => { OnLoadState(); });
			That.FSM.AddChangedAct(DigestState.INNING, () => { OnInningState(); });
			That.FSM.AddChangedAct(DigestState.PLAY, () => { OnPlayState(); });
		}

		private void OnLoadState()
		{
			// 初回は非表示
			That.InningInfoUI.SetActive(false);
			That.ScoreInfoUI.SetActive(false);
			That.GameResultInfoUI.SetActive(false);

			That.GameResultInfoUI.UpdateUI(That.DigestData);

			// チームのロゴを更新
			That.ScoreInfoUI.UpdateTeamLogo(That.DigestData);
		}

		private void OnInningState()
		{
			That.InningInfoUI.SetActive(false);
			That.ScoreInfoUI.SetActive(false);
		}

		private void OnPlayState()
		{
			// Each panel is filled before it is shown, so it never appears with the previous
			// inning's numbers.
			That.InningInfoUI.UpdateUI(That.DigestData, That.InningData);
			That.InningInfoUI.SetActive(true);

			That.ScoreInfoUI.UpdateUI(That.DigestData, That.InningData);
			That.ScoreInfoUI.SetActive(true);
		}

		protected override void OnBeginEnd()
		{
			That.SetState(DigestState.LOAD);
		}
	}
}
