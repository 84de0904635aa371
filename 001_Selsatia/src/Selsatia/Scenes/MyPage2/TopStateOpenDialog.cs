using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Systems;

#if TIMECOP
using Selsatia.Common.Debugs;
#endif
#if !PUBLISH
#endif

namespace Selsatia.Scenes.MyPage2
{
    public class TopStateOpenDialog : StateExtension<BaseState<MyPageScene>, MyPageScene>
    {
        //=====================================================================
        // 初期化
        //=====================================================================
        /// <summary>
        /// 開始
        /// </summary>
        protected override void OnBegin()
        {
        }

        /// <summary>
        /// 更新
        /// </summary>
        protected override void OnUpdate()
        {
            OpenBuildingDetail();
        }

        /// <summary>
        /// 建物詳細ダイアログの残り時間確認
        /// </summary>
        private void OpenBuildingDetail()
        {
            if (That.DialogUI.DialogBuildingDetail.IsClosed)
            {
                return;
            }

            var detailTarget = GameData.SceneData.MyPageData.DetailTarget;
            if (detailTarget != null)
            {
                That.DialogUI.DialogBuildingDetail.UpdateTime(detailTarget);
            }
        }
    }
}
