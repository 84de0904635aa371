/*
 * Plays the selected item's lead-in effect and then its use, one after the other, then returns to
 * TURN_START. OnEnd resets the selected item to -1, clears the item list's selection and hides the
 * map panel preview.
 */
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.Scene {
    /// <summary>
    /// アイテム使用状態
    /// </summary>
    public class UseItemScene : SugorokuStateSceneBase {
		public override void OnBegin ()
        {
            // Read once at begin, so both steps act on the same item data.
            BringingItemData itemData = SugorokuManager.SugorokuData.UseItemData;

            var task = new SingleTask ();
            // 手前の演出
            task.Add (onEnded => {
                SugorokuManager.PreUseItem (itemData, onEnded);
            });

            // アイテムを使用する
            task.Add (onEnded => {
                SugorokuManager.UseItem (itemData, onEnded);
            });

            task.Play (() => {
                That.SetState (SugorokuScene.SugorokuState.TURN_START);
            });
        }

        public override void OnUpdate () {}

		public override void OnEnd ()
        {
            // アイテム使用
            SugorokuManager.SugorokuData.SetUseItem (-1);
            That.BringingItemListUI.SetSelect (-1);
            SugorokuManager.SetActivePreviewMapPanel (false);
		}
	}
}
