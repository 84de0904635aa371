/*
 * An empty team-select state: its constructor, RegisterExtensions and parameterless OnBegin all do
 * nothing.
 */
using Selsatia;
using Selsatia.Common;
using Selsatia.Systems;
using DG.Tweening;
using Selsatia.Manager;

namespace Selsatia
{
    namespace Scenes.TeamSelect
    {
        public class TopState : BaseState<TeamSelectScene>
        {
            public TopState()
            {
                
            }

            public override void RegisterExtensions()
            {
                
            }

            public override void OnBegin()
            {

            }
        }
    }
}
