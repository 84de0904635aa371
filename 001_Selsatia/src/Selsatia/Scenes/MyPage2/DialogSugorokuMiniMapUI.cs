/*
 * Mini map dialog for the sugoroku board. Create clones a set number of place and line widgets
 * under their anchors ahead of time. Open then positions and fills them by index from cell and
 * road data. Roads look up their end places by the row and column that the places stored, so
 * places must be filled before roads. Clear destroys all the clones and empties both lists.
 */
using DG.Tweening;
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common.Users;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2
{
    [DisallowMultipleComponent]
    public class DialogSugorokuMiniMapUI : DialogBaseComponent
    {
        [SerializeField]
        private LineUI mLinePrefab;

        [SerializeField]
        private UIBase mLineAncher;

        [SerializeField]
        private MiniMapPlaceUI mPlacePrefab;

        [SerializeField]
        private UIBase mPlaceAncher;

        [SerializeField]
        private ButtonUI mCloseButton;

        /// <summary>
        /// Extra spacing between grid cells, passed to the position calculation in SetPlace.
        /// </summary>
        [SerializeField]
        private Vector2 mInterval = Vector2.zero;

        /// <summary>
        /// Pools of cloned widgets, filled by Create and reused by every Open.
        /// </summary>
        private List<LineUI> mLineList = new List<LineUI>();
        private List<MiniMapPlaceUI> mPlaceList = new List<MiniMapPlaceUI>();

        protected override void DoAwake()
        {
            mCloseButton.mReleased += () =>
            {
                Close();
            };
        }

        /// <summary>
        /// Widgets are added to whatever already exists, so calling Create twice doubles each pool.
        /// onComplete runs right after all clones are made.
        /// </summary>
        public void Create(int placeCount, int lineCount, Action onComplete = null)
        {
            placeCount.Times(AddPlace);
            lineCount.Times(AddRoad);

            onComplete.Call();
        }

        public void Open(List<SugorokuCellData> cellDataList, MapLineDataList roadDataList)
        {
            cellDataList.ForEach((cellData, index) =>
            {
                // Data entries past the end of the pool are skipped. For example, 12 cells with 10
                // places leave cells 10 and 11 undrawn, and any extra places keep their previous
                // contents.
                if (!index.Inrange(0, mPlaceList.Count - 1))
                {
                    return;
                }

                var place = mPlaceList[index];
                SetPlace(place, cellData);
            });

            // Runs after all places are set, because SetRoad finds places by the row and column
            // that SetPlace stored.
            roadDataList.List.ForEach((roadData, index) =>
            {
                if (!index.Inrange(0, mLineList.Count - 1))
                {
                    return;
                }

                var line = mLineList[index];
                SetRoad(line, roadData);
            });

            Open();
        }

        private void SetPlace(MiniMapPlaceUI placeUI, SugorokuCellData placeData)
        {
            var pos = TownUIFactory.CalcPlaceGlobalPos(placeData.Row(), placeData.Column(), mPlacePrefab.Width, mPlacePrefab.Height, mPlaceAncher.GlobalPosition, mInterval);
            // The z value comes from the anchor's depth minus one, not from the grid calculation.
            pos.z = mPlaceAncher.GlobalPositionZ - 1;

            placeUI.UpdateUI(placeData, pos);
        }

        private void SetRoad(LineUI roadUI, MapLineData roadData)
        {
            var toPlace = FindPlace(roadData.To.Row, roadData.To.Column);
            var fromPlace = FindPlace(roadData.From.Row, roadData.From.Column);

            // A road whose endpoint has no matching place is left as it was.
            if (fromPlace == null || toPlace == null)
            {
                return;
            }

            // The line is centred halfway between the two places. For example, places at x 0 and x
            // 100 put the line at x 50.
            var pos = Vector3.Lerp(fromPlace.GlobalPosition, toPlace.GlobalPosition, 0.5f);
            pos.z = mLineAncher.GlobalPositionZ - 1;
            roadUI.SetPosition(pos);
            roadUI.GlobalPosZ = pos.z;

            roadUI.UpdateUI(roadData);
        }

        private void AddPlace()
        {
            // Each clone is parented under the place anchor, so it moves with the anchor and is
            // counted in the pool.
            var clone = mPlacePrefab.Clone();
            clone.SafeSetParent(mPlaceAncher.GameObject);
            mPlaceList.Add(clone);
        }

        private void AddRoad()
        {
            var clone = mLinePrefab.Clone();
            clone.SafeSetParent(mLineAncher.GameObject);
            mLineList.Add(clone);
        }

        private MiniMapPlaceUI FindPlace(int row, int column)
        {
            // Returns the first place with that row and column, or null if none matches, which
            // SetRoad treats as a missing endpoint.
            return mPlaceList.Find(c =>
            {
                return c.Row == row && c.Column == column;
            });
        }

        private void Clear()
        {
            // Destroys every cloned place and line, then empties both lists, so a later Create
            // starts from an empty pool.
            mPlaceList.ForEach(place =>
            {
                place.DestroyGameObjectIfNotNull();
            });
            mLineList.ForEach(place =>
            {
                place.DestroyGameObjectIfNotNull();
            });
            mLineList.Clear();
            mPlaceList.Clear();
        }
    }
}
