/*
 * Declares two update hooks, UpdateUI and LateUpdateUI, for a ranking UI to implement.
 */
namespace Selsatia.Common.ScoreSheet {
	public interface IRankingUI {
		void UpdateUI();
		void LateUpdateUI();
	}
}
