/*
 * Card that shows one team snap's header data (title, last-modified date, comment, logo, team
 * name, owner name and team force) and makes the whole card act as a button. Awake wraps the
 * card's game object in a ButtonUI and passes each release on to the mReleased event, which
 * TeamSnapScrollUI subscribes to for every scroll item. UpdateUI fills the labels from a
 * TeamSnapData. UpdateNoDataUI hides every label and base sprite, shows the no-data label and
 * grays out the button for an empty slot.
 */
namespace Selsatia.Scenes.TeamSnap
{
    using Selsatia.Common;
    using SydeRel;
    using System;
    using UnityEngine;
    using Selsatia.Scenes.Order;
    using Selsatia.Common.Users;

    /// <summary>
    /// TeamSnapのラインナップデータ
    /// </summary>
    public class TeamSnapLineupUI : CachableMonoBehaviour
    {
        #region field or property

        /// <summary>
        /// UIクリック時に送出されるイベント
        /// </summary>
        public event Action mReleased = () => { };

        /// <summary>
        /// タイトル
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("タイトル")]
        private LabelUI mTitle;

        /// <summary>
        /// 最終更新日時
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("最終更新日時")]
        private LabelUI mLastModifyDate;

        /// <summary>
        /// コメント
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("コメント")]
        private LabelUI mComment;

        /// <summary>
        /// チームロゴ
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("チームロゴ")]
        private SpriteUI mLogoUI;

        /// <summary>
        /// チーム名
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("チーム名")]
        private LabelUI mTeamName;

        /// <summary>
        /// オーナー名
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("オーナー名")]
        private LabelUI mOwnerName;

        /// <summary>
        /// チーム力
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("チーム力")]
        private LabelUI mTeamForce;

        /// <summary>
        /// ベーススプライト(タイトル)
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("ベーススプライト(タイトル)")]
        private SpriteUI mTitleBaseUI;

        /// <summary>
        /// ベーススプライト(最終更新日時)
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("ベーススプライト(最終更新日時)")]
        private SpriteUI mLastModifyDateBaseUI;

        /// <summary>
        /// ベーススプライト(コメント)
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("ベーススプライト(コメント)")]
        private SpriteUI mCommentBaseUI;

        /// <summary>
        /// ベーススプライト(チーム名)
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("ベーススプライト(チーム名)")]
        private SpriteUI mTeamNameBaseUI;

        /// <summary>
        /// ベーススプライト(オーナー名)
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("ベーススプライト(オーナー名)")]
        private SpriteUI mTeamForceBaseUI;

        /// <summary>
        /// ベーススプライト(チーム力)
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("ベーススプライト(チーム力)")]
        private SpriteUI mOwnerBaseUI;

        /// <summary>
        /// NoDataのSprite
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("NoData")]
        private LabelUI mNoDataUI;

        /// <summary>
        /// UIの管理用ボタン
        /// </summary>
        private ButtonUI mButtonUI;
        #endregion

        #region public method

        #endregion

        #region private method

        /// <summary>
        /// 起動時に一度だけ呼び出されます。
        /// </summary>
        private void Awake()
        {
            // The button is created in code over the card's own game object rather than assigned
            // in the inspector, so it exists only after Awake. UpdateNoDataUI depends on it.
            mButtonUI = new ButtonUI(this.gameObject);
            mButtonUI.mReleased += () =>
            {
                mReleased.Call();
            };

            // The no-data label starts hidden. UpdateUI only sets the texts and the sprite name
            // and changes no Active flags, so a card switched to no-data stays that way.
            mNoDataUI.Active = false;
        }

        /// <summary>
        /// UIを更新します
        /// </summary>
        /// <param name="data">データ</param>
        public void UpdateUI(TeamSnapData data)
        {
            mTitle.SetText(data.Name);
            // LastModofyDate is converted from Unix time by DateManager with DispType.DATE_TIME_2,
            // then formatted with ToShortDatePattern before it is shown.
            mLastModifyDate.SetText(DateManager.DateTimeFromUnixTime(data.LastModofyDate, DateManager.DispType.DATE_TIME_2).ToShortDatePattern());
            mComment.SetText(data.Comment);
            mLogoUI.SetSpriteName(data.IconSpriteName);
            mTeamName.SetText(data.TeamName);
            mOwnerName.SetText(data.OwnerName);
            mTeamForce.SetText(data.TeamForce);
        }

        /// <summary>
        /// NoDataが出るUIを更新します
        /// </summary>
        public void UpdateNoDataUI()
        {
            // The seven content elements and the six base sprites are each hidden one by one. Any
            // element added to the card must also be hidden here, or it will stay visible on empty
            // slots.
            mTitle.Active = false;
            mLastModifyDate.Active = false;
            mComment.Active = false;
            mLogoUI.Active = false;
            mTeamName.Active = false;
            mOwnerName.Active = false;
            mTeamForce.Active = false;

            mTitleBaseUI.Active = false;
            mLastModifyDateBaseUI.Active = false;
            mCommentBaseUI.Active = false;
            mTeamNameBaseUI.Active = false;
            mTeamForceBaseUI.Active = false;
            mOwnerBaseUI.Active = false;

            mNoDataUI.Active = true;
            // The button is grayed out here. For empty slots, TeamSnapScrollUI hooks mReleased so
            // that it raises mReleasedEmpty.
            mButtonUI.SetGrayout(true);
        }
        #endregion
    }
}
