/*
 * Data class wrapping one NotificationData, created new by default; the copy constructor assigns
 * n's instance directly instead of copying it.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvSetPushFlag
	{
        public LordaNia.NotificationData notification_data;

        public RecvSetPushFlag()
		{
            this.notification_data = new LordaNia.NotificationData();
        }
		
		public RecvSetPushFlag(RecvSetPushFlag n)
		{
            this.notification_data = n.notification_data;
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvSetPushFlag>(this, 4).Unescape().ToShiftJis();
		}
	}
}
