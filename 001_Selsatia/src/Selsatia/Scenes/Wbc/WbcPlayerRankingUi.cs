/*
 * Base for the ranking panels: it toggles the panel's GameObject and fills widgets in order from a
 * ranked array.
 */
using UnityEngine;
using LordaNia;
namespace Selsatia.Scenes.Wbc
{
    public abstract class WbcPlayerRankingUi : MonoBehaviour
    {
		public virtual void SetActiveGameObject(bool active)
        {
            gameObject.SetActive(active);
        }

        protected void SetPlayerUi(ElectedMemberData[] electedPlayerCollection, ElectedPlayerStatusUi[] UICollection)
        {
            for (int i = 0; i < electedPlayerCollection.Length; i++)
            {
                // The loop stops at the shorter array: with 7 members and 5 widgets, only members
                // 0 to 4 appear, numbered 1 to 5.
                if (UICollection.Length <= i)
                {
                    break;
                }
                UICollection[i].SetUi(i + 1, electedPlayerCollection[i]);
            }
        }
    }
}
