/*
 * Runs the camera intro when the my page opens, then hands over to the event state. When the page
 * is entered from the title screen, it shows the character, ends the loading UI, fades in, shows
 * the ad text and zooms out, each step waiting for the one before. In every other case it only
 * starts a fade-in and a zoom-out and moves on without waiting for either to finish.
 */
using System.Text;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Data;
using Selsatia.Manager;
using Selsatia.Scenes.MyPage2;
using Selsatia.Scenes.Sugoroku;
using Selsatia.Systems;
using Selsatia.Utility;
using Selsatia.Scenes.LoginBonusUi;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2
{
	public partial class MoveCameraState : BaseState<MyPageScene>
	{
		public override void OnBegin()
		{
			if (!GameData.SceneData.MyPageData.IsFromTitle)
			{
                var isOutOfRoadMap = !GMRankManager.IsStartRoadToGm || GMRankManager.IsClearRoadToGm;
                var canProcessEvent =
                        EventManager.IsExistTask() ||
                        MngRetirementInfo.IsSwitchSeason || // GM/選手 引退シーズンに切り替わったタイミング
                        LoginBonusInfo.CanPlayLoginBonus || // ログインボーナスが発生待機状態になっている
                        isOutOfRoadMap;

                var text1 = new StringBuilder();
                text1.AppendLine("EventManager.IsExistTask():{0}", EventManager.IsExistTask());
                text1.AppendLine("MngRetirementInfo.IsSwitchSeason:{0}", MngRetirementInfo.IsSwitchSeason);
                text1.AppendLine("LoginBonusInfo.CanPlayLoginBonus:{0}", LoginBonusInfo.CanPlayLoginBonus);
                text1.AppendLine("GMRankManager.IsStartRoadToGm:{0}", GMRankManager.IsStartRoadToGm);
            
				// 最初から開始
				LoadingManager.StartWhiteFadeIn();
				MyPageScene.ZoomOut();
				Complated();
			}
			else
			{
                SingleTask task = new SingleTask();
				task.Add(ShowCharacter);
				task.Add(OnEnded =>
				{
					CommonLoadingUI.End();
					LoadingManager.StartWhiteFadeIn(OnEnded);
				});

				task.Add(ShowAdText);
				task.Add(OnEnded => MyPageScene.ZoomOut(OnEnded));
				task.Play(()=>
				{
					Complated();
				});
			}
		}

		public override void OnUpdate()
		{
		}

		/// <summary>
		/// Clears IsFromTitle so later entries take the short path, then switches to EVENT and
		/// plays the UI tweens.
		/// </summary>
		private void Complated()
		{
			GameData.SceneData.MyPageData.IsFromTitle = false;
			That.SetState(MyPageState.EVENT);
			That.UITweenList.Play();
		}
	}
}
