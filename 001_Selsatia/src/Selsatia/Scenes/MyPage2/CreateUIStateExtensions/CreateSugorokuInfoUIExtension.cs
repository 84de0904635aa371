/*
 * Keeps the menu's sugoroku panel current: it shows the last played member, the stamina points and
 * the recovery time, and its button opens the start dialog. OnBegin subscribes to the button, to
 * entering the SUGOROKU state and to stamina changes, then fills the panel once so it is correct
 * before any event fires. OnDestroy detaches only the stamina handlers.
 */
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    public class CreateSugorokuInfoUIExtension : CreateUIStateExtension
    {
        protected override void OnBegin()
        {
            That.SugorokuInfoUI.mReleased += OnReleasedMenuSugorokuButton;
            That.FSM.AddChangedAct(MyPageState.SUGOROKU, OnUpdateSugorokuMember);

            MngStamina.mOnChanged += OnUpdateSugorokuPoint;
            MngStamina.mOnTimeUpdate += OnUpdateSugorokuPointRecoverTime;
            
            OnUpdateSugorokuMember();
            OnUpdateSugorokuPointRecoverTime();
            OnUpdateSugorokuPoint(MngStamina.Value, MngStamina.Max);
        }

        private void OnReleasedMenuSugorokuButton()
        {
            // Opens the start dialog with town character ID 0; if no character has that ID, the
            // dialog falls back to the NONE effect type.
            EventManager.mOpenSugorokuStartDialog.Call(0);
        }
        
        /// <summary>
        /// すごろくに使用されるメンバー更新
        /// </summary>
        private void OnUpdateSugorokuMember()
        {
            var memberData = MngAllMemberInfoList.PrevPlaySugorokuMember;
     
            // With no previously played member the card keeps whatever it showed.
            if (memberData == null) return;
            
            That.SugorokuInfoUI.UpdateCardUI(memberData);
        }

        private void OnUpdateSugorokuPoint(int now, int max)
        {
            That.SugorokuInfoUI.UpdateSugorokuPoint(now, max);
        }
        
        private void OnUpdateSugorokuPointRecoverTime()
        {
            That.SugorokuInfoUI.UpdateSugorokuPointRecoverTime(MngStamina.NextTime);
        }

        protected override void OnDestroy()
        {
            MngStamina.mOnChanged -= OnUpdateSugorokuPoint;
            MngStamina.mOnTimeUpdate -= OnUpdateSugorokuPointRecoverTime;
        }
    }
}
