/*
 * Town panel for sugoroku points: a tappable frame showing a member card, one icon per point and a
 * recovery-time label. Awake forwards the frame's release and press to the attached UIButtonPress
 * so its press visuals follow the frame. Callers update the point icons and the recovery time
 * separately.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2 {
    [DisallowMultipleComponent]
    public sealed class SugorokuInfoUI : CachableMonoBehaviour, ITutorialUI {
        [SerializeField]
        private ButtonUI mBaseFrame;
        [SerializeField]
        private NewMemberImageUI mCard;
        [SerializeField]
        private LabelUI mStaminaTime;
        [SerializeField]
        private List<SpriteUI> mStaminaIconList;
        [SerializeField]
        private UIButtonPress mUIButtonPress;

        public event Func<bool> mCanRelease {
            add { mBaseFrame.mCanRelease += value; }
            remove { mBaseFrame.mCanRelease -= value; }
        }

        public event Action mReleased {
            add { mBaseFrame.mReleased += value; }
            remove { mBaseFrame.mReleased -= value; }
        }

        public event Action mReleasedOnce {
            add { mBaseFrame.mReleasedOnce += value; }
            remove { mBaseFrame.mReleasedOnce -= value; }
        }

        public void SetLayerRecursively(int layer) {
            mBaseFrame.SetLayerRecursively(layer);
        }

        public void RevertLayerRecursively() {
            mBaseFrame.RevertLayerRecursively();
        }

        void Awake() {
            mBaseFrame.mReleased += () => mUIButtonPress.OnReleaseIfNotNull();
            mBaseFrame.mPressed += (bool isPressed) => mUIButtonPress.OnPressIfNotNull(isPressed);
        }

        public void UpdateCardUI(MemberDataWithMst data) {
            mCard.SetMemberData(data);
        }
        
        public void UpdateSugorokuPoint(int now, int max) {
            // The loop runs up to max but writes only icons that exist, and icons past max are
            // left unchanged; for example, now 2 and max 3 fill icons 0 and 1 and empty icon 2.
            for(int i = 0; i < max; i++) {
                if (i < mStaminaIconList.Count)
                {
                    var spriteName = now >= i+1
                        ? AtlasConst.FrontUI.town_sugorokuinfo_icon_point
                        : AtlasConst.FrontUI.town_sugorokuinfo_icon_point_none;
                    mStaminaIconList[i].SetSpriteName(spriteName);
                }
            }
            
            // When the points are full, the timer text is replaced by the no-recovery text; below
            // max, the text is left for UpdateSugorokuPointRecoverTime.
            if (now == max) {
                mStaminaTime.SetText(SYSTEM_TEXT_ID.MyPage_SugorokuInfoUI_StaminaRecoverTimeNone.ToText());
            }
        }

        /// <summary>
        /// すごろく用ポイントの回復時間表示を更新.
        /// </summary>
        public void UpdateSugorokuPointRecoverTime(uint time) {
            // time is taken as seconds; values above int.MaxValue wrap negative in the cast.
            var recoverTime = new TimeSpan(0, 0, (int)time);
            mStaminaTime.SetText(recoverTime.ToRemainingTimeText());
        }
    }
}
