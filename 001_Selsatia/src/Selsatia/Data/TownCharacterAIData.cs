/*
 * Holds a town character's road state: the road it moves to next, the road it is on, and the road
 * it left. UpdateRoadData sets the current and previous roads together, while the next road is set
 * on its own.
 */
namespace Selsatia.Data
{
    public class TownCharacterAIData
    {
        public TownCharacterAIData()
        {
        }

        public RoadData NextRoadData { get; private set; }

        public RoadData RoadData { get; private set; }

        public RoadData BeforeRoadData { get; private set; }

        public void SetNextRoadData(RoadData next)
        {
            this.NextRoadData = next;
        }

        public void UpdateRoadData(RoadData now, RoadData before)
        {
            this.RoadData = now;
            this.BeforeRoadData = before;
        }
    }
}
