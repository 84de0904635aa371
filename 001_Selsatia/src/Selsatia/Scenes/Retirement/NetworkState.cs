/*
 * Fetches the data the later retirement pages read, then moves the scene to READY. Member data is
 * reset first. The all-member list, retirement info and WBC info requests are then added to one
 * multi task, each passing its onEnded on to Send. The READY transition sits in Play's completion
 * callback, so it waits on all three.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Systems;
using LordaNia;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.Retirement
{
    /// <summary>
    /// 通信ステート
    /// </summary>
    public class NetworkState : BaseState<RetirementScene>
    {

        #region Methods

        #region IState

        /// <summary>
        /// ステート開始時処理
        /// </summary>
        public override void OnBegin()
        {
            MultiTask multi_task = new MultiTask();
            // メンバーデータ初期化
            MngMemberData.Init();
            //全メンバー情報取得
            multi_task.Add((onEnded) =>
                            {
                                MngAllMemberInfoList.Send(onEnded);
                            });
            // 引退者情報取得
            multi_task.Add((onEnded) =>
                            {
                                MngRetirementInfo.Send(onEnded);
                            });

            // WBC情報取得
            multi_task.Add((onEnded) =>
                            {
                                MngWbcInfo.Send(onEnded);
                            });

            multi_task.Play(() =>
                            {
                                // ステートを次に進める
                                That.SetState(RetirementState.READY);
                            });

        }

        #endregion

        #endregion
    }
}
