/*
 * One place cell on the mini map. UpdateUI records the cell's row and column, which the map dialog
 * matches later when drawing roads. It also sets the cell's sprite and global position, and shows
 * the extra sprite only for the start cell. Width, Height and GlobalPosition come straight from
 * the place sprite.
 */
using UnityEngine;
using LordaNia;
using Selsatia.Common;
using Selsatia.Utility;
using DG.Tweening;

namespace Selsatia.Scenes.MyPage2
{
    [DisallowMultipleComponent]
    public class MiniMapPlaceUI : CachableMonoBehaviour
    {
        [SerializeField]
        private SpriteUI mPlaceUI;

        [SerializeField]
        private SpriteUI mAddUI;

        public float Width
        {
            get
            {
                return this.mPlaceUI.Width;
            }
        }

        public float Height
        {
            get
            {
                return this.mPlaceUI.Height;
            }
        }

        public Vector3 GlobalPosition
        {
            get
            {
                return this.mPlaceUI.GlobalPosition;
            }
        }

        /// <summary>
        /// Written only by UpdateUI, and 0 until it runs.
        /// </summary>
        public int Row { get; private set; }
        public int Column { get; private set; }

        public void UpdateUI(SugorokuCellData cellData, Vector3 pos)
        {
            Row = cellData.Row();
            Column = cellData.Column();

            this.SetSpriteName(cellData.GetSpriteName(false, true, true));
            this.SetPosition(pos);

            // The extra sprite is shown for the start cell and hidden for all others.
            mAddUI.SetActiveIfNotNull(cellData.IsStart());
        }

        private void SetSpriteName(string spriteName)
        {
            mPlaceUI.SetSpriteNameIfNotNull(spriteName);
        }

        private void SetPosition(Vector3 pos)
        {
            this.mPlaceUI.SetGlobalPosition(pos);
            // The depth is written again after the global position is set, so the given z is kept.
            this.mPlaceUI.GlobalPositionZ = pos.z;
        }
    }
}
