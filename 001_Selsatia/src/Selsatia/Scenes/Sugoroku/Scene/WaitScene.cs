/*
 * Puts the sugoroku scene back into its starting condition. Panels lose grayout and get their
 * colliders and outlines back, and town buildings on those panels are shown. The scene's UI parts
 * are reset or emptied, the manager is initialised, and the scene is set inactive. Update and end
 * do nothing.
 */
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku.Manager;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.Scene {
	/// <summary>
    /// 待機状態
	/// </summary>
	public class WaitScene : SugorokuStateSceneBase {
        public override void OnBegin () {
            TownUIReset ();

            // 他の画面からとびとびで来ても大丈夫なように初期化
            That.PanelDetailUI.Init ();
            That.LineUI.Destroy ();
            That.BoostEffectListUI.RemoveAll ();
            That.BalloonUI.RemoveAll ();
            That.PlaceButtonList.RemoveAll ();
            That.ComboIconList.RemoveAll ();
            That.DispButton.Create ();
            That.NurtureMemberUI.SetDisp (true);
            That.KeepItemButton.SetCount (0);
            That.ZoomButton.Init ();
            That.LifeBalloon.Init ();
            That.ComboCounter.Reset ();
            That.FallBgObject.OnReset ();

            SugorokuManager.Init ();

            That.SetActive (false);
        }

        void TownUIReset ()
        {
            That.MapPanelManager.PanelDataList.ForEach (panel => {
                panel.SetGrayout (false);
                panel.PlaceUI.BoxCollider (true);
                panel.PlaceUI.SetActiveOutLine (true);
            });

            // Only panels with a building entry under key 1 are kept, so Find below looks up an
            // entry that IsExist has just confirmed.
            var townBuildingList = That.MapPanelManager.PanelDataList
                .Where (panel => {
                    return SugorokuManager.TownUI.BuildingUITable.IsExist(1, panel.Row, panel.Column);
                })
                .Select (panel => {
                    return SugorokuManager.TownUI.BuildingUITable.Find(1, panel.Row, panel.Column);
                });
            // The query is lazy, so the lookups run here as each building is shown.
            townBuildingList.ForEach (build => {
                build.SetActive (true);
            });
        }

        public override void OnUpdate () {}
        public override void OnEnd () {}
	}
}
