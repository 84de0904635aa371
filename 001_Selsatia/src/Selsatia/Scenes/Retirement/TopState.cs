using Selsatia;
using Selsatia.Common;
using Selsatia.Systems;
using Selsatia.Scenes.Retirement;

namespace Selsatia.Scenes.Retirement
{
    /// <summary>
    /// トップステート
    /// </summary>
    public class TopState : BaseState<RetirementScene>
    {
        #region Methods

        #region IState

        /// <summary>
        /// ステート開始時の処理
        /// </summary>
        public override void OnBegin()
        {
            // ナビキャラ
            That.CharacterUI.MoveToPlay(SYSTEM_TEXT_ID.Shop_BuyConfirm.ToText(), SYSTEM_TEXT_ID.TeamSnap_Dialog_DataCreateCofnirm_Message.ToText());
        }

        #endregion

        #endregion


    }
}
