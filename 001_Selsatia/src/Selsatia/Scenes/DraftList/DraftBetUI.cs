/*
 * Bet screen for one draft member, tying together the team breakdown, the bet window and the
 * member detail. SetUi fills all three from the member data. The bet window's changes feed the
 * team breakdown, and its bet button records the points and sends the bet request. Update re-reads
 * the member data whenever it reports new data. Showing the screen also rebuilds the footer menu.
 */
using System;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Data;
using Selsatia.Manager;
using Selsatia.Scenes.BuyItNow;

namespace Selsatia.Scenes.DraftList
{
    // ベット画面
    public class DraftBetUI : MonoBehaviour, IActivable
    {
        [SerializeField]
        DraftBetTeamInfoUi mBetTeamInfoUi;
        [SerializeField]
        DraftBetBetWindowUi mBetWindow;
        [SerializeField]
        BuyItNowMemberDetailUi mMemberDetail;

        DraftListMemberData mMemberData;
        /// <summary>
        /// Effective points from the bet window (bet times rate), not the raw bet.
        /// </summary>
        UInt32 mBetValue;
        ulong mTownCharaId;

        /// <summary>
        /// Gets the server result code and whether this is the member's first bet.
        /// </summary>
        public Action<RESULT_CODE, bool> BetCompleted { private get; set; }

        // ==============================================
        // パブリック関数
        // ==============================================
        public void SetActive(bool active)
        {
            gameObject.SetActive(active);
            if (active)
            {
                FooterSetting();
            }
        }

        public void LoadLwf(Action onCompleted)
        {
            mBetWindow.LoadLwf(onCompleted);
        }

        // ドラフト会議一覧から開いたのか、バイイットナウ一覧から開いたのかで食い違いが発生してしまうので、
        // ドラフト会議一覧から開かれた時数値は与えられるデータで実行
        public void SetUi(DraftListMemberData memberData, byte recomemdMemberIdx)
        {
            mMemberData = memberData;
            mBetTeamInfoUi.SetUi(memberData);

            // The recommendation applies only when town character data exists and this member's
            // idx matches. It then supplies an extra rate and the character id sent with the bet;
            // otherwise both are 0.
            bool isRecomend = null != MngTownCharaInfo.TownBoyData && memberData.CharaData.idx == recomemdMemberIdx;
            float extraBetEffect = isRecomend ? MngTownCharaInfo.TownBoyData.Mst.EffectNumRate : 0f;
            mTownCharaId = isRecomend ? MngTownCharaInfo.TownBoyData.UniqueId : 0;

            mBetWindow.SetUi(memberData, isRecomend, extraBetEffect);
            mMemberDetail.SetUi(memberData.CharaMst.Mst);

            mMemberData.Read();
        }
        
        // ==============================================
        // 内部関数
        // ==============================================
        void Awake()
        {
            mBetWindow.ReleaseBetButton = (usePoint) =>
            {
                // The local data gets the effective points, while the request sends the raw points
                // chosen in the bet window.
                mMemberData.AddPoint(mBetValue);
                MngDraftPoint.SendAddBetDraftPoint(mMemberData.CharaData.idx, (uint)usePoint, mTownCharaId, (resultCode) => { BetCompleted.Invoke(resultCode, mMemberData.IsFirstBet); });
            };

            mBetWindow.BetValueChanged = (resultValue) => 
            {
                mBetValue = (uint)resultValue;
                // Every change in the bet window refreshes the team shares at once.
                mBetTeamInfoUi.SetBetValue(mBetValue);
            };
        }

        void Update()
        {
            // Polled each frame: when the member data reports an update, it is re-read and the
            // rows are rebuilt with the current pending bet.
            if (null != mMemberData && mMemberData.IsUpdate)
            {
                mMemberData.Read();
                mBetTeamInfoUi.SetBetValue(mBetValue);
            }
        }

        void FooterSetting()
        {
            var isPrevDraft = DraftListDataManager.IsExistPrevDraft;

            FooterMenuManager.Init();
            FooterMenuManager.MyPageButton();
            FooterMenuManager.AdditionButton(null, null, null);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            // The previous-draft button is grayed out when no previous draft exists.
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.PrevDraftList).SetGrayout(!isPrevDraft);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Warehouse);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule);
            FooterMenuManager.MenuButton(null, null, null);
            FooterMenuManager.Open(true);
        }

    }
}
