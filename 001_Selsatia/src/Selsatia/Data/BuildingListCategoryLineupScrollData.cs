/*
 * Lineup scroll data keyed by BUILDING_CATEGORY, whose count override only passes through to the
 * base class.
 */
namespace Selsatia.Data
{
	public class BuildingListCategoryLineupScrollData : CategoryLineupScrollData<BUILDING_CATEGORY>
	{
		public BuildingListCategoryLineupScrollData()
		{
		}

		public override int GetLineupCount(BUILDING_CATEGORY key)
		{
			return base.GetLineupCount(key);
		}
	}
}
