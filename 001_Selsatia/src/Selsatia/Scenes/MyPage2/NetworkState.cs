/*
 * Waits for start-up data before the my-page UI is built. OnBegin starts the draft-member
 * connection and the support-mail request and subscribes to season events. OnUpdate checks every
 * frame until it can move to CREATE_UI. OnDestroy removes the same two season subscriptions.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku;
using Selsatia.Systems;

namespace Selsatia.Scenes.MyPage2
{
	public class NetworkState : BaseState<MyPageScene>
	{
		private bool mIsUpdate;

		public override void OnBegin()
		{
			MngBetUpDraftMember.ConnectStart();
			// On season off, the stored draft member list is cleared; on season start, the
			// connection is made again.
			MngSeasonTimer.mSeasonOff += GameData.SceneData.MyPageData.ClearDraftMemberList;
			if (!MngSeasonTimer.IsSeasonOff)
			{
				MngDraftNewsInfo.SendIsExistDraftUpdate();
			}

			// The flag is set on both success and failure, so a failed mail request does not hold
			// this state forever.
			SakashoManager.GetSupportMails(() => mIsUpdate = true, () => mIsUpdate = true);
			MngSeasonTimer.mSeasonStart += MngBetUpDraftMember.Connect;
		}

		public override void OnUpdate()
		{
			if (!mIsUpdate)
			{
				return;
			}
			if (!SugorokuScene.IsCreated)
			{
				return;
			}

			//情報がそろったら振り分け先へ
			if (!SyncTask.IsExist(TaskType.GLOBAL))
			{
				That.SetState(MyPageState.CREATE_UI);
			}
		}

		protected override void OnDestroy()
		{
			MngSeasonTimer.mSeasonOff -= GameData.SceneData.MyPageData.ClearDraftMemberList;
			MngSeasonTimer.mSeasonStart -= MngBetUpDraftMember.Connect;
		}
	}
}
