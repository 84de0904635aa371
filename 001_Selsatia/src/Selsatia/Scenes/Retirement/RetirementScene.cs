/*
 * Hosts the retirement sequence as a finite state machine whose states reach the scene's UI parts
 * through the read-only properties here. DoLoadContent builds the machine and starts it at
 * NETWORK. Each state then moves the scene on through SetState: READY, RANKING, PERSONAL_TITLE,
 * WBC, RETIREMENT, SUPPLEMENTATION, SEASON_REVIEW, with WBC and SUPPLEMENTATION left out when
 * their skip checks say so. The back button and footer are grayed out for the scene. The static
 * mComplated action is invoked by the season review once it starts the move to MyPage.
 */
using System;
using Selsatia;
using Selsatia.Common;
using Selsatia.Common.Front.UI;
using Selsatia.Manager;
using Selsatia.Scenes.PersonalTitle;
using Selsatia.Scenes.Ranking;
using Selsatia.Scenes.TopUI;
using Selsatia.Scenes.Wbc;
using Selsatia.Systems;
using Selsatia.Common.Users;
using Selsatia.Common.Settings;
using LitJson;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Retirement
{
    /// <summary>
    /// 引退シーンの管理クラス
    /// </summary>
    public class RetirementScene : SceneBase
    {
        
        #region SerializeField

        /// <summary>
        /// These are inspector references to the pages and effects; each is exposed through a
        /// getter below and read by the states via That.
        /// </summary>
        [SerializeField, Label("順位表")]
        private RankingUI mRankingUI;
        [SerializeField, Label("個人タイトル"),]
        private PersonalTitleUI mPersonalTitleUI;
        [SerializeField, Label("WBC")]
        private WbcMatchResultUi mWbcMatchResultUI;
        [SerializeField, Label("引退選手スクロール")]
        private RetirementScrollUI mRetirementScrollUI;
        [SerializeField, Label("補充選手スクロール")]
        private SupplementationScrollUI mSupplementationScrollUI;
        [SerializeField, Label("ナビキャラ")]
        private CharacterUI mCharacterUI;
        [SerializeField, Label("ページ送り機能")]
        private NextScrollUI mNextScrollUI;
        [SerializeField, Label("引退演出用フェード")]
        private RetirementFade mFade;
        [SerializeField, Label("カットインテクスチャ")]
        private CutInTexture mCutInTexture;
        /// <summary>
        /// The two states that need inspector data are serialized here and registered as these
        /// instances; InitializeFSM creates the others with new.
        /// </summary>
        [SerializeField]
        private PersonalTitleState mPersonalTitleState;
        [SerializeField]
        private WBCState mWbcState;
        #endregion

        #region Exclusive / NonShared

        [SerializeField] CommonHeaderUI mCommonHeaderUI;

        #endregion

        #region Fields

        /// <summary>
        /// ステートマシン
        /// </summary>
        private FSM<RetirementState, RetirementScene> mFSM;

        /// <summary>
        /// 完了時Action
        /// </summary>
        public static Action mComplated = () => { };

        #endregion

        #region Properties

        /// <summary>
        /// WBCステートクラス
        /// </summary>
        public WBCState WbcState { get { return mWbcState; } }
        /// <summary>
        /// 順位表
        /// </summary>
        public RankingUI RankingUI { get { return mRankingUI; } }
        /// <summary>
        /// 個人タイトル
        /// </summary>
        public PersonalTitleUI PersonalTitleUI { get { return mPersonalTitleUI; } }
        /// <summary>
        /// WBC
        /// </summary>
        public WbcMatchResultUi WbcMatchResultUI { get { return mWbcMatchResultUI; } }
        /// <summary>
        /// 引退スクロールUI
        /// </summary>
        public RetirementScrollUI RetirementScrollUI { get { return mRetirementScrollUI; } }
        /// <summary>
        /// 補充UI
        /// </summary>
        public SupplementationScrollUI SupplementationScrollUI { get { return mSupplementationScrollUI; } }
        /// <summary>
        /// ナビキャラUI
        /// </summary>
        public CharacterUI CharacterUI { get { return mCharacterUI; } }
        /// <summary>
        /// ページ送りUI
        /// </summary>
        public NextScrollUI NextScrollUI { get { return mNextScrollUI; } }
        /// <summary>
        /// フェード
        /// </summary>
        public RetirementFade Fade { get { return mFade; } }
        /// <summary>
        /// カットイン文字
        /// </summary>
        public CutInTexture CutInTexture { get { return mCutInTexture; } }
        /// <summary>
        /// 共通ヘッダ
        /// </summary>
        public CommonHeaderUI CommonHeaderUI { get { return mCommonHeaderUI; } }

        #endregion

        #region Methods

        #region Unity

        /// <summary>
        /// Awake処理
        /// </summary>
        protected override void DoAwake()
        {
            // 戻るボタン押下不可能にする
            mCommonHeaderUI.SetBackButtonGrayout(true);
        }

        #endregion
        /// <summary>
        /// 読み込み時の処理を定義するメソッドです。
        /// </summary>
        protected override void DoLoadContent()
        {
            // ステートマシン初期化
            this.InitializeFSM();
            // ナビキャラ位置切り替え
            TopUIScene.ChangeActive(SceneName.Retirement);
        }

        /// <summary>
        /// FSMの初期化
        /// </summary>
        private void InitializeFSM()
        {
            // ステートマシン生成
            mFSM = new FSM<RetirementState, RetirementScene>(this);
            // 各ステートを更新するクラスを追加
            mFSM.Add(RetirementState.NETWORK, new NetworkState());
            // READY is entered only from NetworkState's completion callback, so the pages it
            // registers can rely on the fetched data.
            mFSM.Add(RetirementState.READY, new ReadyState());
            mFSM.Add(RetirementState.RANKING, new LeagueState());
            // Registering the serialized instances keeps their inspector-filled toggle lists; a
            // newly constructed instance would not carry that data.
            mFSM.Add(RetirementState.PERSONAL_TITLE, this.mPersonalTitleState);
            mFSM.Add(RetirementState.WBC, this.mWbcState);
            mFSM.Add(RetirementState.RETIREMENT, new Retirement());
            mFSM.Add(RetirementState.SUPPLEMENTATION, new Supplementation());
            // Every state named by a SetState call in this scene is registered here; TopState is
            // not.
            mFSM.Add(RetirementState.SEASON_REVIEW, new SeasonReview());
            // 初期ステートセット
            SetState(RetirementState.NETWORK);
        }

        /// <summary>
        /// ステートをセットする
        /// </summary>
        /// <param name="state">遷移先のステート</param>
        public void SetState(RetirementState state)
        {
            // ステート変更
            mFSM.SetState(state);
        }

        /// <summary>
        /// フッター設定
        /// </summary>
        protected override void DoFooterSetting()
        {
            // Handlers returning false are added to mCanRelease on both the my page button and the
            // menu button.
            FooterButtonUI my_page_button = FooterMenuManager.MyPageButton();
            // 選択解除できない
            my_page_button.mCanRelease += () => false;

            FooterButtonUI menu_button = FooterMenuManager.MenuButton();
            menu_button.mCanRelease += () => false;

            // The footer is opened first, then all seven buttons, my page first and menu last, are
            // grayed out.
            FooterButtonUI [] button_list = new FooterButtonUI[]
                                            {
                                                my_page_button,
                                                FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_01),
                                                FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_02),
                                                FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_03),
                                                FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_04),
                                                FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_05),
                                                menu_button,
                                            };
            FooterMenuManager.Open(false);
            button_list.ForEach(c =>
                                {
                                    c.SetGrayout(true);
                                });
        }

        #endregion
    }
}
