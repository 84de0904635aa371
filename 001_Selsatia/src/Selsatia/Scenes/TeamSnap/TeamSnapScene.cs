/*
 * Runs the team snap screen. When the base scene loads content, it builds a state machine with a
 * network state and a top state and starts it in the network state. The serialized UI and dialog
 * are exposed to those states through read-only properties, and the states move the scene on by
 * calling SetState.
 */
namespace Selsatia.Scenes.TeamSnap
{
    using UnityEngine;

    using Selsatia.Common;
    using Selsatia.Manager;
    using Selsatia.Systems;

    /// <summary>
    /// TeamSnapScene
    /// チームスナップシーン.
    /// </summary>
    public class TeamSnapScene : SceneBase
    {
        [Label("UI")]
        [SerializeField]
        private TeamSnapUI mTeamSnapUI;

        [Label("Dialog")]
        [SerializeField]
        private DialogUI mDialogUI;

        /// <summary>状態を管理するFSM.</summary>
        private FSM<TeamSnapState, TeamSnapScene> mFSM;

        /// <summary>
        /// チームスナポジ設定UI.
        /// </summary>
        public TeamSnapUI TeamSnapUI { get { return this.mTeamSnapUI; } }

        public DialogUI DialogUI { get { return this.mDialogUI; } }

        /// <summary>
        /// Reads the content.
        /// </summary>
        protected override void DoLoadContent()
        {
            // mFSM is only assigned inside InitializeFSM, so SetState must not be called before
            // content loading or it dereferences null.
            this.InitializeFSM();
        }

        // 足設定
        protected override void DoFooterSetting()
        {
            FooterMenuManager.CreateMyPageButton();
            FooterMenuManager.AdditionButton();
            // Slots 02 to 05 each open a different scene; the my-page, addition and menu buttons
            // are set up by their own calls.
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.MemberList);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Warehouse);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule);
            FooterMenuManager.MenuButton();
        }

        /// <summary>
        /// 状態を管理するFSMを初期化.
        /// </summary>
        private void InitializeFSM()
        {
            // Both states are registered before the first SetState, so the NETWORK key already
            // exists when it is selected.
            this.mFSM = new FSM<TeamSnapState, TeamSnapScene>(this);
            this.mFSM.Add(TeamSnapState.NETWORK, new NetworkState());
            this.mFSM.Add(TeamSnapState.TOP, new TopState());

            // 初期化
            this.SetState(TeamSnapState.NETWORK);
        }

        public void SetState(TeamSnapState state)
        {
            this.mFSM.SetState(state);
        }
    }
}
