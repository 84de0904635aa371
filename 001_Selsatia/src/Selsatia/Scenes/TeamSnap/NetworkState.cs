/*
 * On entering this state, sends the member info request and switches the scene to TOP once it
 * completes.
 */
namespace Selsatia.Scenes.TeamSnap
{
    using Selsatia.Common.Users;
    using Selsatia.Systems;

    public class NetworkState : BaseState<TeamSnapScene>
    {
        public override void OnBegin()
        {
            MngAllMemberInfoList.Send(delegate {
                base.That.SetState(TeamSnapState.TOP);
            });
        }
    }
}
