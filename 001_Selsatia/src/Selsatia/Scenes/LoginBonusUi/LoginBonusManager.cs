/*
 * Checks for a login bonus and completes at once when none can be played. Otherwise it stores a
 * close handler and loads the bonus scene additively behind a white fade-out.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using System;

namespace Selsatia.Scenes.LoginBonusUi {
	public static class LoginBonusManager {
		public static Action ClosedEvent { get; private set; }

		public static void Open(Action onCompleted) {
			LoginBonusInfo.CheckLoginBonus(() => {
				if (!LoginBonusInfo.CanPlayLoginBonus) {
					onCompleted.Call();
					return;
				}

				// Stored statically so that LoginBonusScene can call it when it finishes.
				ClosedEvent = () => {
					onCompleted.Call();
					LoadingManager.StartWhiteFadeIn();
				};
				LoadingManager.StartWhiteFadeOut(() => {
					LoadSceneManager.LoadLevelAdditiveSync(SceneName.LoginBonus);
				});
			});
		}
	}
}
