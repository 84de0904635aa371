/*
 * Data class of four unsigned values, rank, progress, progress_max and is_end_road_to_gm, all zero
 * by default and copied field by field.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetRoadToGmDataNotify
	{
		public uint rank;
		public uint progress;
		public uint progress_max;
		public uint is_end_road_to_gm;
		
		public RecvGetRoadToGmDataNotify()
		{
			this.rank = 0;
			this.progress = 0;
			this.progress_max = 0;
			this.is_end_road_to_gm = 0;
		}
		
		public RecvGetRoadToGmDataNotify(RecvGetRoadToGmDataNotify n)
		{
			// Every field is a value type, so these assignments give the copy independent values.
			this.rank = n.rank;
			this.progress = n.progress;
			this.progress_max = n.progress_max;
			this.is_end_road_to_gm = n.is_end_road_to_gm;
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetRoadToGmDataNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
