/*
 * Data class holding a NotificationScheduleData array, empty by default, with an element-wise copy
 * constructor and a JSON ToString.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetPushScheduleNotify
	{
        public LordaNia.NotificationScheduleData[] notification_schedule_list;

        public RecvGetPushScheduleNotify()
		{
            this.notification_schedule_list = new LordaNia.NotificationScheduleData[0];
        }
		
		public RecvGetPushScheduleNotify(RecvGetPushScheduleNotify n)
		{
            // Sizes the new array from n and fills it through NotificationScheduleData's copy
            // constructor, so the copy never shares n's array; a null n throws.
            this.notification_schedule_list = new LordaNia.NotificationScheduleData[n.notification_schedule_list.Length];
			for (int i = 0; i < this.notification_schedule_list.Length; ++i)
			{
                this.notification_schedule_list[i] = new LordaNia.NotificationScheduleData(n.notification_schedule_list[i]);
			}
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetPushScheduleNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
