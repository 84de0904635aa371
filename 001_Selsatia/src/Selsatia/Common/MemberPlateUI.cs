/*
 * Drives one member card in the member list and order-sheet screens. It fills the card from a card
 * id, a member id, a character master or member data, and every path ends in one private SetDisp
 * that sets the frame, category icon, position icon, name, tension icon, optional plate effect and
 * reliability icon. Holds and releases on the base frame are passed on through the public mHold
 * and mReleased delegates. Selection, grayout, position, tension and touchability can each be
 * changed later without refilling the card.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common.Users;
using LordaNia;

namespace Selsatia.Common
{
    /// <summary>
    /// メンバー一覧・オーダー表画面で表示されるカード型UIを操作するクラス
    /// </summary>
    public sealed class MemberPlateUI : CachableMonoBehaviour
    {
        #region インスペクター
        /// <summary>
        /// The base frame does three jobs: its sprite follows rarity, it is the touch target whose
        /// hold and release events feed mHold and mReleased, and its Enable flag is what
        /// SetColliderEnable switches.
        /// </summary>
        [SerializeField] private ButtonUI mBaseFrame;
        [SerializeField] private SpriteUI mCategoryIcon;
        [SerializeField] private PositionIconUI mPositionIcon;
        [SerializeField] private LabelUI mName;
        [SerializeField] private TensionIconUI mTensionIcon;
        [SerializeField] private SpriteUI mSelectFrame;
        /// <summary>
        /// The plate effect and the reliability icon may be left unassigned in the inspector,
        /// because every access to them goes through an IfNotNull helper or a null check.
        /// </summary>
        [SerializeField] private MemberPlateEffectUI mMemberPlateEffectUI;
        [SerializeField] private ReliabilityIconUI mReliabilityIconUI;
        #endregion
        
        #region プロパティ
        public Vector2 DefaultSize { get { return mBaseFrame.DefaultSize; } }
        #endregion
        #region イベント
        /// <summary>
        /// 長押し中処理になったら呼ぶ
        /// </summary>
        public Action mHold;
        /// <summary>
        /// 長押し解除時に呼ぶ
        /// </summary>
        public Action mReleased;
        #endregion

        #region 関数
        void Awake(){
            // Owners subscribe to mHold and mReleased rather than to the frame itself, so these
            // lambdas read the fields at call time and pick up handlers that are assigned after
            // Awake.
            mBaseFrame.mHold += () => { mHold.Call(); };
            mBaseFrame.mReleased += () => { mReleased.Call(); };
            // Every card starts unselected until its owner calls SetIsSelected(true).
            SetIsSelected(false);
        }

        /// <summary>
        /// カードIDから表示を設定する
        /// </summary>
        /// <param name="cardId">カードID</param>
        public void SetDispFromCardId(int cardId)
        {
            var mst = LordaNia.ClNewCharacterTable.Find(cardId);
            // An unknown card id returns without touching the UI, so the card keeps whatever it
            // showed before.
            if(mst == null) { return; }
            SetDisp(mst);
        }

        /// <summary>
        /// メンバーIDから表示を設定する
        /// </summary>
        /// <param name="memberId">メンバーID</param>
        public void SetDispFromMemberId(ulong memberId)
        {
            var memberList = MngMemberData.List;
            var member = memberList.FindAtMemberId(memberId);
            // The lookup goes through the shared MngMemberData list, so this only works for
            // members the player owns; an unknown id leaves the card unchanged.
            if (member == null) { return; }
            SetDisp(member);
        }

        /// <summary>
        /// マスタで表示を更新する
        /// </summary>
        /// <param name="mst">選手マスタ</param>
        public void SetDisp(ClNewCharacterMst mst)
        {
            // A bare master has no team state, so the card shows it as neither starting lineup nor
            // starting pitcher, with no tension and a reliability value of 0.
            SetDisp(mst.Rare, false, false, mst.TopPosition, mst.FullName, TENSION_TYPE.NONE, 0);
        }

        /// <summary>
        /// カードのデータから表示を更新する
        /// </summary>
        /// <param name="data">カードデータ</param>
        public void SetDisp(MemberDataWithMst data, bool isDispReliability = false)
        {
            // Reliability is computed from the master only when the caller asks for it; otherwise
            // 0 is passed, which is what the icon receives by default.
            int reliabilityPt = isDispReliability ? data.Mst.GetReliabilityCorrectionPer() : 0;
            SetDisp(data.Rare, data.IsStarting, data.PitcherType == PITCHER_TYPE.STARTER, data.TopPosition, data.FullName, data.TensionType, reliabilityPt);
        }

        /// <summary>
        /// 表示を更新する
        /// </summary>
        /// <param name="rare">レア度</param>
        /// <param name="isStarting">スタメンか</param>
        /// <param name="isStarter">先発投手か</param>
        /// <param name="topPosition">プライマリポジション</param>
        /// <param name="fullName">カード名</param>
        /// <param name="tensionType">テンションタイプ</param>
        private void SetDisp(RARE rare, bool isStarting, bool isStarter, DEF_POSITION topPosition, string fullName, TENSION_TYPE tensionType, int reliabilityPt)
        {
            string spriteName;

            // Only a starting pitcher gets category_4; a fielder in the starting lineup gets
            // category_1, and a card that is neither has the icon hidden on the next line,
            // whatever sprite it holds.
            if (isStarter)
            {
                spriteName = AtlasConst.FrontUI.category_4;
            }
            else
            {
                spriteName = AtlasConst.FrontUI.category_1;
            }

            mBaseFrame.SetSpriteName(rare.ToSpriteNameWithOrderFrame());
            // The icon is visible when either flag is set, so a starting pitcher who is not marked
            // isStarting still shows the pitcher category.
            mCategoryIcon.SetActive(isStarting || isStarter);
            mCategoryIcon.SetSpriteName(spriteName);
            mPositionIcon.SetLargeSprite(topPosition);
            mName.SetText(fullName);
            SetTensionType(tensionType);
            mMemberPlateEffectUI.SetDispIfNotNull(rare);
            mReliabilityIconUI.SetValueIfNotNull(reliabilityPt);
        }

        /// <summary>
        /// 選手カードが選択状態かどうかをセットする
        /// </summary>
        /// <param name="isSelected">選択状態ならTrue</param>
        public void SetIsSelected(bool isSelected)
        {
            mSelectFrame.SetActive(isSelected);
        }
        
        /// <summary>
        /// スタメンアイコンの表示を切り替える
        /// </summary>
        /// <param name="isStarting">スタメンならtrue</param>
        public void SetCategoryActiveIcon(bool isStarting)
        {
            // Only visibility changes here; the sprite chosen by the last SetDisp stays, so this
            // cannot turn a fielder's icon into the pitcher one.
            mCategoryIcon.SetActive(isStarting);
        }

        /// <summary>
        /// 選手カードのTensionIconにTypeをセットする
        /// </summary>
        /// <param name="tensionType">Type</param>
        public void SetTensionType(TENSION_TYPE tensionType)
        {
            mTensionIcon.SetTensionType(tensionType);
        }
        
        /// <summary>
        /// 選手カードのポジションのSpriteを更新する
        /// </summary>
        /// <param name="defPosition">ポジション</param>
        public void SetPosition(DEF_POSITION defPosition)
        {
            mPositionIcon.SetLargeSprite(defPosition);
        }

        /// <summary>
        /// グレーアウトを設定する
        /// </summary>
        /// <param name="isGrayout">Trueでグレーアウト化する</param>
        public void SetGrayout(bool isGrayout)
        {
            mBaseFrame.SetGrayout(isGrayout);
            mCategoryIcon.SetGrayout(isGrayout);
            mPositionIcon.SetGrayout(isGrayout);
            mName.SetGrayout(isGrayout);
            mTensionIcon.SetGrayout(isGrayout);
            mSelectFrame.SetGrayout(isGrayout);
            if (mMemberPlateEffectUI != null) { mMemberPlateEffectUI.SetGrayout(isGrayout); }
            // Grayout reaches every part including the selection frame, so a selected card that is
            // grayed out still shows a dimmed selection frame.
            mReliabilityIconUI.SetGrayoutIfNotNull(isGrayout);
        }

        /// <summary>
        /// 当たり判定を設定する
        /// </summary>
        /// <param name="isEnable">trueで当たり判定が有効</param>
        public void SetColliderEnable(bool isEnable)
        {
            // Disabling the frame stops the touch input, and with it the hold and release events
            // that feed mHold and mReleased.
            mBaseFrame.Enable = isEnable;
        }
        #endregion
    }
}
