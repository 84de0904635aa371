/*
 * A single page dot for the banner indexer. On and Off show exactly one of its two children, mOnUi
 * or mOffUi, while SetActive shows or hides the whole dot.
 */
using UnityEngine;
namespace Selsatia.Common.ScrollBanner
{
    public class ScrollBannerIndexerItemUi : CachableMonoBehaviour, IActivable
    {
        [SerializeField]
        private GameObject mOnUi;
        [SerializeField]
        private GameObject mOffUi;

        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }

        public void On()
        {
            SwitchOnOff(true);
        }

        public void Off()
        {
            SwitchOnOff(false);
        }

        public virtual void SwitchOnOff(bool on)
        {
            // Both children must be assigned, because each one is toggled to the opposite state.
            mOnUi.SetActive(on);
            mOffUi.SetActive(!on);
        }
    }
}
