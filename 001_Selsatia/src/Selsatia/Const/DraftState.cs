/*
 * Draft states, declared as NETWORK, then four INIT_ states, then TOP, BET, RESULT and OUT.
 */
namespace Selsatia.Const {
	public enum DraftState {
		NETWORK,
        INIT_DURING,
        INIT_RESULT,
        INIT_OUT,
        INIT_COMMON,
		TOP,
        BET,
        RESULT,
        OUT,
	}
}
