/*
 * Entry scene for drafts. At Awake it checks the draft status: during RESULT it flags
 * PrevDraftScene to show the current result and loads the previous-draft list; otherwise it loads
 * the draft list.
 */
namespace Selsatia.Scenes.DraftSelect {
	using UnityEngine;
	using Selsatia.Common;
	using SydeRel;
	using Scenes.DraftList;
	using Scenes.PrevDraft;


	[DisallowMultipleComponent]
	public class DraftSelectScene : SceneBase {

		private void Awake() {
			if ( MngSeasonTimer.DraftStatus == DRAFT_PROGRESS_STATUS.RESULT ) {
				PrevDraftScene.IsShowNowDraftResultData = true;

				Selsatia.Common.LoadSceneManager.LoadLevelAdditiveSync(SceneName.PrevDraftList);
			} else {

				Selsatia.Common.LoadSceneManager.LoadLevelAdditiveSync(SceneName.DraftList);
			}
		}
	}
}
