/*
 * Stores a single current index for the team snapshot. Init sets it back to 0.
 */
using Selsatia.Common.Users;

namespace Selsatia.Data
{
    public class TeamSnapData
    {
        public TeamSnapData()
        {
        }
        public int CurrentIndex { get; private set; }

        public void Init()
        {
            CurrentIndex = 0;
        }
        public void SetCurrentIndex(int index)
        {
            CurrentIndex = index;
        }
    }
}
