using SydeRel;
using LordaNia;
using System.Collections.Generic;
using System.Linq;


namespace Selsatia.Common.Users
{
	public static class MngMemberData
	{
		#region Variables

		/// <summary>
		/// Single shared roster. Entries are updated in place, so references held elsewhere see
		/// later server changes.
		/// </summary>
		private static readonly List<MemberDataWithMst> mList = new List<MemberDataWithMst>();
		/// <summary>
		/// Keeps the handlers attached once. Init clears the list but not this flag, so the
		/// handlers stay attached after Init.
		/// </summary>
		private static bool mIsRegisterEvent;

		#endregion


		#region Properties

		public static List<MemberDataWithMst> List { get { return mList; } }
		public static int FreeCount { get { return mList.GetFreeCount(); } }
		/// <summary>
		/// Any free count of zero or below counts as full.
		/// </summary>
		public static bool IsLimit { get { return FreeCount <= 0; } }

		#endregion


		#region Global methods

		public static void Init()
		{
			mList.Clear();
		}

		public static void RegisterNotify()
		{
			if (mIsRegisterEvent)
				return;
			mIsRegisterEvent = true;

			// The full-list notify also goes through the merge, so entries missing from it are
			// kept rather than dropped.
			Protocol.Recv_new_all_member_data_notify_completed += OnRecvNewAllMemberDataNotify;
			Protocol.Recv_new_member_data_notify_completed += OnRecvNewMemberDataNotify;
			Protocol.Recv_new_member_data_list_notify_completed += OnRecvNewMemberDataNotify;
		}

		private static void OnRecvNewAllMemberDataNotify(RecvNewAllMemberDataNotify param)
		{
			UpdateList(param.member_data);
		}

		private static void OnRecvNewMemberDataNotify(RecvNewMemberDataNotify param)
		{
			UpdateList(new[] { param.member_data });
		}

		private static void OnRecvNewMemberDataNotify(RecvNewMemberDataListNotify param)
		{
			UpdateList(param.member_data);
		}

		/// <summary>
		/// Merges by MemberID: unknown IDs are appended and known ones are updated in place. Null
		/// or empty input is ignored. If an ID appears twice in one batch, the first adds it and
		/// the second updates that new entry.
		/// </summary>
		private static void UpdateList(params NewMemberData[] list)
		{
			if (list.IsNullOrEmpty())
				return;

			foreach (var data in list)
			{
				var origin = mList.Find(c => (c.MemberID == data.member_id));

				if (origin == null)
				{
					mList.Add(new MemberDataWithMst(data));
					continue;
				}

				origin.Set(data);
			}
		}

		#endregion


		#region Protocol

		public static void SendGetMemberListSceneData(System.Action onCompleted = null)
		{
			var protocol = Protocol.Sync;

			// The one-shot handler is attached before sending, so it is in place when the reply
			// arrives.
			protocol.Recv_get_member_list_scene_data_r_completed_once += (param) =>
			{
				onCompleted.Call();
			};

			protocol.send_get_member_list_scene_data();

		}

		public static void SendSellMember(MemberDataWithMst memberData, System.Action<RESULT_CODE> onCompleted = null)
		{
			SendSellMember(new[] { memberData }, onCompleted);
		}

		public static void SendSellMember(IList<MemberDataWithMst> memberList, System.Action<RESULT_CODE> onCompleted = null)
		{
			// IDs are captured before sending, so the removal on success uses exactly the IDs that
			// were sent.
			var memberIdList = memberList.Select(c => c.MemberID).ToArray();

			var protocol = Protocol.Sync;

			protocol.Recv_sell_member_r_completed_once += (param) =>
			{
				var resultCode = param.ResultCode;

				// The local roster is trimmed only on OK. On any error nothing is removed, but the
				// caller still gets the code.
				if (resultCode == RESULT_CODE.SUCCESS)
				{
					mList.RemoveAll(c => c.MemberID.ContainsAny(memberIdList));
				}

				onCompleted.Call(resultCode);
			};

			protocol.send_sell_member(memberIdList);
		}


		public static void SendSellSubMemberAll(System.Action onCompleted = null)
		{
			// Starting members are excluded. The result code is dropped and onCompleted runs
			// whether the sale succeeded or not.
			var memberList = mList.Where(c => !c.IsStarting).ToArray();

			SendSellMember(memberList, _ =>
			{
				onCompleted.Call();
			});
		}

		#endregion


		#region Dialog

		public static void OpenSellWarning(MemberDataWithMst data, System.Action onCompleted = null)
		{
			// No warning is needed, so the flow continues at once.
			if (!data.IsWarningWhenSell)
			{
				onCompleted.Call();
				return;
			}

			OkCancelDialogUI.Open(SYSTEM_TEXT_ID.MemberList_LeaveTitle.ToText(),
				SYSTEM_TEXT_ID.MemberList_LeaveWarning.FormatWith(data.SellValue), onCompleted);
		}

		public static void OpenSellError(RESULT_CODE resultCode, System.Action onCompleted = null)
		{
			// Known sell errors show a dialog and do not call onCompleted. Only unlisted codes
			// skip the dialog and call onCompleted.
			switch (resultCode)
			{
				case RESULT_CODE.ERROR_SELL_MEMBER_IS_STARTING: // スタメンは売却不可
					OkDialogUI.Open(SYSTEM_TEXT_ID.MemberList_SellStartingMessage);
					return;
				case RESULT_CODE.ERROR_SELL_MEMBER_IS_RETIRE: // 引退選手は売却不可
					OkDialogUI.Open(SYSTEM_TEXT_ID.MemberList_SellRetireMessage);
					return;
				case RESULT_CODE.ERROR_SELL_MEMBER_WBC_ELECT: // WBC選手は売却不可
					OkDialogUI.Open(SYSTEM_TEXT_ID.MemberList_SellWbcElectMessage);
					return;
				default: // 不明なエラー
					onCompleted.Call();
					return;
			}
		}

		public static void OpenSellComplete(System.Action onCompleted = null)
		{
			OkDialogUI.Open(
				SYSTEM_TEXT_ID.MemberList_LeaveTitle.ToText(),
				SYSTEM_TEXT_ID.MemberList_LeaveComplete.ToText(),
				onCompleted);
		}

		#endregion
	}
}
