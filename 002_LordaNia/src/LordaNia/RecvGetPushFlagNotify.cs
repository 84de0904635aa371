/*
 * Data class wrapping one NotificationData, which the default constructor creates new.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetPushFlagNotify
	{
        public LordaNia.NotificationData notification_data;

        public RecvGetPushFlagNotify()
		{
            this.notification_data = new LordaNia.NotificationData();
        }
		
		public RecvGetPushFlagNotify(RecvGetPushFlagNotify n)
		{
            // Assigns n's notification_data directly instead of passing it through a copy
            // constructor.
            this.notification_data = n.notification_data;
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetPushFlagNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
