using Selsatia.Common;
using Selsatia.Systems;

#if TIMECOP
using Selsatia.Common.Debugs;
#endif
#if !PUBLISH
#endif

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// ボタンから、他の画面に遷移する場合
    /// MyPageSceneから移行
    /// </summary>
    public sealed class TopStateMoveTo : StateExtension<BaseState<MyPageScene>, MyPageScene>
    {
        /// <summary>
        /// 更新
        /// </summary>
        protected override void OnUpdate()
        {
            if (EventManager.IsExistTask())
            {
                return;
            }

            // ボタンで移動させる。
            if (MyPageScene.IsMoveToBuildingList)
            {
                Scenes.BuildingList.BuildingListScene.SetBuildingCategory(MyPageScene.MoveToBuildingCategory);
                EventManager.mStartTransitonBuildingListScene.Call(0);
                MyPageScene.IsMoveToBuildingList = false;
            }

			// すごろくシーンへ移動
			if (MyPageScene.IsMoveToSugoroku)
			{
                EventManager.mOpenSugorokuStartDialog.Call(0);
				MyPageScene.IsMoveToSugoroku = false;
			}
		}
    }
}
