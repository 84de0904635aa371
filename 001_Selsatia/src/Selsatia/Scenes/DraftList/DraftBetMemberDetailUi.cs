/*
 * Empty MonoBehaviour for the member detail panel: Start and Update do nothing, so any display
 * comes from the scene setup.
 */
using UnityEngine;

namespace Selsatia.Scenes.DraftList
{
	public class DraftBetMemberDetailUi : MonoBehaviour
	{
        //===============================================
        // MonoBehaviour
        //===============================================
        void Start()
        {
            //アーティワークのため何もしない
        }

        void Update()
        {
            //アーティワークのため何もしない
        }
	}
}
