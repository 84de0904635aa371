/*
 * Test scene for the sugoroku mini map dialog. On load it builds one place widget per mini map
 * cell and one line widget per road, then closes the dialog. Pressing T fills the dialog from that
 * same data and opens it.
 */
using System.Collections.Generic;
using Selsatia.Common.Users;
using System;
using UnityEngine;
using Selsatia.Scenes;
using Selsatia.Scenes.MyPage2;

namespace Selsatia.Common
{
    public sealed class MiniMapTestScene : SceneBase
    {
        [SerializeField]
        private DialogSugorokuMiniMapUI mDialog;

        protected override void DoLoadContent()
        {
            var cellDataList = MngSugorokuInfo.BatterMiniMapDataList;
            var roads        = MngSugorokuInfo.MiniMapLineDataList;
            mDialog.Create(cellDataList.Count, roads.List.Count, () =>
            {

            });

            // The dialog is closed right after its widgets are built, so it stays hidden until T
            // is pressed.
            mDialog.CompleteClose();
        }

        protected override void DoUpdate()
        {
            if (Input.GetKeyDown(KeyCode.T))
            {
                var cellDataList = MngSugorokuInfo.BatterMiniMapDataList;
                var roads        = MngSugorokuInfo.MiniMapLineDataList;
                mDialog.Open(cellDataList, roads);
            }
        }
    }
}
