/*
 * Pages through the children of a UICenterOnChildCustom on a timer. Awake finds the centering
 * component among the children and, if one exists, calls Enable. Enable subscribes to its
 * onCenter, loads the child list and centers on child 0. Update adds frame time and, after
 * mTimeSpan seconds, centers the next child, wrapping to the first. Each centering, whether timed
 * or done by hand, resets the timer, updates NowPage and raises mOnCenter.
 */
using System.Collections.Generic;
using SydeRel;
using UnityEngine;
using System;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class UIScrollAutoMove : CachableMonoBehaviour
    {
        [SerializeField, Label("自動送りの間隔(秒)")]
        private float mTimeSpan = 3f;
        public event Action<GameObject, int> mOnCenter = (a, b) => { };

        public int NowPage
        {
            get;
            private set;
        }

        #region private members
        private List<Transform> mChildList = new List<Transform>();
        private UICenterOnChildCustom mUICenterOnChildCustom = null;
        private float mTimeCount;
        #endregion

        #region MonoBehaviour methods.

        private void Awake()
        {
            this.mUICenterOnChildCustom = gameObject.GetComponentInChildren<UICenterOnChildCustom>();
            if (mUICenterOnChildCustom != null)
            {
                this.Enable();
            }
        }

        private void Start()
        {
        }

        public void Enable()
        {
            // If no child has the component, one is taken from this object through
            // SafeGetComponent.
            this.mUICenterOnChildCustom = gameObject.GetComponentInChildren<UICenterOnChildCustom>() ?? gameObject.SafeGetComponent<UICenterOnChildCustom>();
            this.mUICenterOnChildCustom.onCenter += obj =>
            {
                // FindIndex gives -1 when the centered object is not in the cached list; the next
                // timed step then computes (-1 + 1) % count and goes to page 0.
                this.NowPage = this.mChildList.FindIndex(item => item.Equals(obj.transform));
                this.mOnCenter.Call(obj, this.NowPage);
                this.mTimeCount = 0;
            };

            this.ResetChildren();
        }

        private void Update()
        {
            if (mUICenterOnChildCustom != null && this.mChildList.IsNotNullOrEmpty())
            {
                mTimeCount += UnityEngine.Time.deltaTime;
                // The check is strictly greater, so with mTimeSpan 3 a page is held for just over
                // 3 seconds.
                if (mTimeCount > mTimeSpan)
                {
                    this.MoveNextPage();
                }
            }
        }
        #endregion // MonoBehaviour methods.

        #region public members

        private void MoveNextPage()
        {
            // Wraps around: with 3 children, page 2 moves to page 0.
            this.NowPage = (this.NowPage + 1) % this.mChildList.Count;
            this.MovePage(this.NowPage);
        }

        private void MovePage(int index)
        {
            if (this.mChildList.IsNullOrEmpty())
            {
                return;
            }

            Transform next = this.mChildList[index];
            mUICenterOnChildCustom.CenterOn(next);
            mTimeCount = 0;
        }

        public void ResetChildren()
        {
            var transform = mUICenterOnChildCustom.transform;
            // Rebuilds the page list from the centering component's current children, so page
            // indexes follow the order in the hierarchy.
            this.mChildList.Set(transform.GetAllChild());
            
            this.MovePage(0);
        }
        #endregion
    }
}
