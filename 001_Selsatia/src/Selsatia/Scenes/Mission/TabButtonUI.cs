/*
 * A tab button built from paths under a root GameObject: a labelled tab button, a count badge at
 * name + "/Count", and its text at name + "/Count/Text". The constructor adds a release guard that
 * blocks release while the button is grayed out, forwards releases to mReleased, sets the count to
 * 0 and assigns the sprite and label color selectors. SetCount shows the badge only for a positive
 * badge count.
 */
using Selsatia.Common;
using SydeRel;
using System;

namespace Selsatia.Scenes.Mission
{
    /// <summary>
    /// タブのボタンのUI
    /// MissionSceneで完結しているためMissionTabButtonUIにはしなかった。
    /// </summary>
    public sealed class TabButtonUI
    {
        /// <summary>
        /// タブのボタンのUI
        /// </summary>
        private TabLabelButtonUI mButtonUI = null;

        /// <summary>
        /// 数の背景UI
        /// </summary>
        private UIBase mCountBaseUI = null;

        /// <summary>
        /// 数のラベルUI
        /// </summary>
        private LabelUI mCountLabelUI = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gameObject">根オブジェクト</param>
        /// <param name="name">オブジェクトのパス</param>
        public TabButtonUI(UnityEngine.GameObject gameObject, string name)
        {
            // For name "Tab1", the three parts are looked up at Tab1, Tab1/Count and
            // Tab1/Count/Text under gameObject.
            mButtonUI = new TabLabelButtonUI(gameObject, name);
            mCountBaseUI = new UIBase(gameObject, name + "/Count");
            mCountLabelUI = new LabelUI(gameObject, name + "/Count/Text");

            mButtonUI.mCanRelease += () =>
            {
                // Release is allowed only while the button is not grayed out.
                return !mButtonUI.IsGrayout;
            };

            mButtonUI.mReleased += () =>
            {
                // Subscribers to mReleased see only releases that passed the guard above.
                mReleased.Call();
            };

            // The badge starts from a count of 0, before any SetCount from outside.
            SetCount(0);

            // 表示の仕様で親クラスの設定を行っていない
            mButtonUI.mSpriteNameSelector = AtlasConst.CommonUI.GetTopTownstatusTab;
            // Both selectors are assigned directly on this button instead of coming from a parent
            // class.
            mButtonUI.mLabelColorTypeSelector = UILabelColor.GetTabDesign;
        }

        /// <summary>
        /// 解放された際に呼ばれる
        /// </summary>
        public event Action mReleased = null;

        /// <summary>
        /// 選択状態を設定する
        /// </summary>
        public void SetIsSelected(bool isSelected)
        {
            mButtonUI.SetIsSelected(isSelected);
        }

        /// <summary>
        /// 数を設定する
        /// </summary>
        /// <param name="count">数</param>
        public void SetCount(int count)
        {
            // The count first goes through GetBadgeCount. The badge base shows only when the
            // result is above 0, and the label is set from that same result either way.
            count = count.GetBadgeCount();

            mCountBaseUI.SetActive(0 < count);
            mCountLabelUI.SetText(count);
        }
    }
}
