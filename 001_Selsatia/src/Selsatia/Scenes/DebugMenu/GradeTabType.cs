/*
 * Grade filter tabs with NONE at zero, so GRADE_n has the value n.
 */
namespace Selsatia.Scenes.DebugMenu {
	public enum GradeTabType {
		NONE, //!< なし
		GRADE_1, //!< ★
		GRADE_2, //!< ★★
		GRADE_3, //!< ★★★
		GRADE_4, //!< ★★★★
		GRADE_5, //!< ★★★★★
	}
}
