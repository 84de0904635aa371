/*
 * Runs the team rank-up dialog in a loop for testing. Loading shows an OK dialog whose callback
 * opens the rank dialog with the values 9999 and 99999, and closing that dialog shows the OK
 * dialog again.
 */
using Selsatia.Common;
using Selsatia.Scenes;

namespace Selsatia.Scenes
{
    /// <summary> テスト用勢力ランクアップ演出シーン </summary>
    public class TeamRankUpTestScene : SceneBase
    {
        public TeamRankUpTestScene() : base()
        { }

        /// <summary> 起動時初期化処理 </summary>
        protected override void DoLoadContent()
        {
            OpenPlay();
        }

        /// <summary> 更新時処理 </summary>
        protected override void DoUpdate()
        {
        }

        private void OpenRankUp()
        {
            // These values must make CheckRankChange return UP. Otherwise the dialog calls
            // onClosed at once and the loop goes straight back to the OK dialog.
            FrontDialogUI.DialogUI.TeamRankDialogUI.Open(9999, 99999,
                () =>
            {
                this.OpenPlay();
            });
        }

        private void OpenPlay()
        {
            OkDialogUI.Open("演出再生",
                () =>
            {
                this.OpenRankUp();
            });
        }
    }
}
