/*
 * Keeps the latest wbc order notify from Protocol; RegisterNotify subscribes Set at most once
 * through mIsRegisterEvent, and WbcOrderNotify keeps its default until a notify arrives after
 * that.
 */
using LordaNia;

namespace Selsatia.Common.Users
{
	public static class WbcInfo
	{
		private static bool mIsRegisterEvent = false;

		public static RecvWbcOrderNotify WbcOrderNotify { get; private set; }

		public static void RegisterNotify()
		{
			if (mIsRegisterEvent) return;
			mIsRegisterEvent = true;
			
			Protocol.Recv_wbc_order_notify_completed += Set;
		}

		private static void Set(RecvWbcOrderNotify notify)
		{
			WbcOrderNotify = notify;
		}
	}
}
