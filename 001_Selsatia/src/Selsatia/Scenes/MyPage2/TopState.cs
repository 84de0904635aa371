using SydeRel;
using Selsatia.Common;
using Selsatia.Data;
using Selsatia.Scenes.MyPage2;
using Selsatia.Systems;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// Main my-page state: its extensions handle balloons, buildings, dialogs, effects and
	/// movement. Each frame, unless loading is active, it checks character timing, and in the
	/// default town view passes queued character removals, changes and additions to the event
	/// manager in that order. Then it runs pending event tasks in every view.
	/// </summary>
	public class TopState : BaseState<MyPageScene>
	{
		public override void RegisterExtensions()
		{
			AddExtension(new TopStateTownCharacterBalloon());
			AddExtension(new TopStateBuilding());
			AddExtension(new TopStateOpenDialog());
			AddExtension(new TopStateEffect());
			AddExtension(new TopStateMoveTo());
		}

		public override void OnBegin()
		{
			
		}

		public override void OnUpdate()
		{
			if (LoadingManager.IsActive)
			{
				return;
			}
			MngTownCharaInfo.CheckDateTime();
			if (That.ChangeTownViewButtonUI.TownStatusViewType == TOWN_STATUS_VIEW_TYPE.NONE)
			{
				if (MngTownCharaInfo.ExistRemoveChara)
				{
					// The queues are emptied only in the default view, so changes made while a
					// status view is open wait until the player returns to it.
					EventManager.mRemoveTownCharacter.Call(MngTownCharaInfo.DequeueRemoveDatas());
				}

				if (MngTownCharaInfo.ExistChangeChara)
				{
					EventManager.mChangeTownCharacter.Call(MngTownCharaInfo.DequeueChangeDatas());
				}

				if (MngTownCharaInfo.ExistAddChara)
				{
					EventManager.mCreateTownCharacter.Call(MngTownCharaInfo.DequeueAddDatas(), null);
				}
			}

			// Runs whatever the view type, once loading has finished.
			EventManager.PlayTask();
		}
	}
}
