/*
 * Shows a building's footprint by making one of four preset GameObjects (1x1, 1x2, 2x1, 2x2)
 * active according to the building's width and height. The label then shows the size text filled
 * with both numbers. All presets are hidden and the label is cleared first, so any return before
 * the final text leaves nothing shown.
 */
using UnityEngine;

namespace Selsatia.Common
{
    public class BuildingPlaceUI : CachableMonoBehaviour
    {
        #region - public field -
        #endregion - public field -

        #region - SerializeField -
        [SerializeField, Label("1x1")]
        private GameObject m1x1;

        [SerializeField, Label("1x2")]
        private GameObject m1x2;

        [SerializeField, Label("1x2")]
        private GameObject m2x1;

        [SerializeField, Label("2x2")]
        private GameObject m2x2;

        [SerializeField, Label("表示テキスト")]
        private LabelUI mLabel;
        #endregion - SerializeField -

        #region - private field -
        #endregion - private field -

        #region - get / set -
        #endregion - get / set -

        #region - private method -
        void Awake()
        {
        }
        #endregion - private method -

        #region - public method -
        public void UpdateUI(Users.BuildingBaseData data)
        {
            this.m1x2.SetActive(false);
            this.m1x1.SetActive(false);
            this.m2x1.SetActive(false);
            this.m2x2.SetActive(false);

            this.mLabel.SetText(string.Empty);

            if(this.m1x1 == null ||
                this.m2x2 == null ||
                this.m1x2 == null ||
                this.m2x1 == null)
            {
                return;
            }

            // Square sizes choose between 1x1 and 2x2. Only width 1 gives 1x1, so 2x2 and any
            // larger square, such as 3x3, show the 2x2 preset.
            var isSquare = data.Width == data.Height;

            if(isSquare)
            {
                var is1x1 = (data.Width == 1);

                this.m1x1.SetActive(is1x1);
                this.m2x2.SetActive(!is1x1);

                this.m1x2.SetActive(false);
                this.m2x1.SetActive(false);
            }
            else
            {
                // Non-square sizes go by width alone: 1 wide by 2 high (or 1 by 3) shows 1x2,
                // while 2 wide by 1 high, or any other width such as 3x1, shows 2x1.
                var is1x2 = (data.Width == 1);

                this.m1x2.SetActive(is1x2);
                this.m2x1.SetActive(!is1x2);

                this.m1x1.SetActive(false);
                this.m2x2.SetActive(false);
            }

            // The text id is formatted with width first, then height, so a 2x1 building passes 2
            // and 1.
            this.mLabel.SetText(SYSTEM_TEXT_ID.BuildingList_Place.FormatWith(data.Width, data.Height));
        }
        #endregion - public method -
    }
}
