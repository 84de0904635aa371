/*
 * Fills a scroll list with TeamSnapLineupUI cards, one for each entry in TeamSnapConst.List, and
 * pads the list with empty cards up to at least three. When ScrollUI reports a created item,
 * OnCreated makes the card store its index on release. It then either binds the card to its data
 * or marks it as an empty slot. A card release becomes mReleased with the data, or mReleasedEmpty
 * for an empty slot.
 */
namespace Selsatia.Scenes.TeamSnap
{
    using Selsatia.Common;
    using GameData;
    using SydeRel;
    using System;
    using UnityEngine;

    /// <summary>
    /// チームスナップスクロールUIを表すクラスです。
    /// </summary>
    public class TeamSnapScrollUI : CachableMonoBehaviour
    {
        #region field or property

        /// <summary>
        /// リストのクリック時に送出されるイベントです。
        /// </summary>
        public event Action<TeamSnapData> mReleased = (TeamSnapData a) => { };

        /// <summary>
        /// Emptyのクリック時に送出されるイベントです。
        /// </summary>
        public event Action mReleasedEmpty = () => { };

        /// <summary>
        /// スクロールのUI
        /// </summary>
        [SerializeField]
        [Label("スクロールUI")]
        private ScrollUI mScrollUI;

        /// <summary>
        /// スクロールの個数
        /// </summary>
        private int mCount;
        #endregion

        #region public method

        #endregion

        #region protected method

        /// <summary>
        /// Startより前に一度だけ呼び出されます。
        /// </summary>
        private void Awake()
        {
            mScrollUI.mOnCreatedScrollItemEvent += (GameObject gameObject, int index) =>
            {
                OnCreated(index, gameObject);
            };
        }
        #endregion

        #region public method

        /// <summary>
        /// UIの生成をします
        /// </summary>
        /// <param name="count">Itemの個数</param>
        public void CreateUI(int count)
        {
            mCount = count;
            // The Clamp lower bound of 3 keeps at least three items. A count of 1 creates 3 items,
            // of which indices 1 and 2 become empty slots; a count of 5 creates 5.
            mScrollUI.Create(0, Mathf.Clamp(count, 3, int.MaxValue));
        }

        #endregion

        #region private method

        /// <summary>
        /// OnCreatedされた時に呼ばれます
        /// </summary>
        /// <param name="index"></param>
        /// <param name="gameObject"></param>
        private void OnCreated(int index, GameObject gameObject)
        {
            TeamSnapLineupUI lineupUI = gameObject.GetComponent<TeamSnapLineupUI>();

            lineupUI.mReleased += () =>
            {
                // This handler is added first, so the current index is stored in SceneData before
                // mReleased or mReleasedEmpty reaches its listeners.
                SceneData.TeamSnapData.SetCurrentIndex(index);
            };

            // mCount is the real entry count set in CreateUI; any index at or past it belongs to
            // the padding.
            if (mCount <= index)
            {
                lineupUI.mReleased += () =>
                {
                    mReleasedEmpty.Call();
                };

                lineupUI.UpdateNoDataUI();
                return;
            }

            // The data is captured once per item, so the release handler passes the entry for this
            // index.
            TeamSnapData data = TeamSnapConst.List[index];

            lineupUI.mReleased += () =>
            {
                mReleased.Call(data);
            };

            lineupUI.UpdateUI(data);
        }
        #endregion
    }
}
