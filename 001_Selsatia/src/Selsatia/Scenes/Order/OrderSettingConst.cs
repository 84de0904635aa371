/*
 * Holds fixed member counts for order setting, and the class is internal, so only this assembly
 * can read them.
 */
namespace Selsatia.Scenes.Order {
	internal class OrderSettingConst {
		public const int MAX_TRAINING_NUM = 2;
		public const int MAX_LIST_NUM = 18;
		public const int MAX_STARTING_BATTER_NUM = 9;
		public const int MAX_SUB_BATTER_NUM = 7;
		public const int MAX_PINCH_HITTER_NUM = 1;
		public const int MAX_SUBSTITUTE_RUNNER_NUM = 1;
		public const int MAX_DEFENSE_PERSONNEL_NUM = 1;
		public const int MAX_STARTER_NUM = 1;
		public const int MAX_RELIEF_NUM = 15;
		public const int MAX_SETUPER_NUM = 2;
		public const int MAX_CLOSER_NUM = 1;
	}
}
