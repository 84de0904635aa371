/*
 * Debug menu UI contract with init, visibility, back navigation and completion events.
 */
using System;

namespace Selsatia.Scenes.DebugMenu {
	public interface IDebugMenuUI {
		event Action mCompleted;
		event Action mClosed;

		void Init();
		void SetActive(bool isActive);
		void Back(System.Action onCompleted = null);
	}
}
