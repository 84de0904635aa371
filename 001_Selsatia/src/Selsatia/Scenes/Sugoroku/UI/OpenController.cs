/*
 * Moves a group of OpenerItem objects together between their start and open positions. Open or
 * Close first sets every item's direction. Then a single DOTween tween feeds a shared 0-to-1
 * progress into each item's Update. IsUpdate stays true until that tween completes and the
 * callback is invoked.
 */
using DG.Tweening;
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [Serializable]
    public sealed class OpenController
    {
        [SerializeField]
        private float mSpeed = 0.5f;

        [SerializeField]
        private List<OpenerItem> mItemList = new List<OpenerItem>();


        public bool IsUpdate { get; private set; }

        private float mMoveSpeed;

        public void Init()
        {
            IsUpdate = false;

            mItemList.ForEach((OpenerItem c) => { c.Init(); });
        }

        public void Close(Action act = null)
        {
            Close(mSpeed, act);
        }


        public void Close(float speed, Action act = null)
        {
            // Despite its name, this value is the tween duration in seconds that is passed to
            // DOTween.To.
            mMoveSpeed = speed;

            mItemList.ForEach(obj => obj.Close());

            MoveTo(act);
        }

        public void Open(Action act = null)
        {
            Open(mSpeed, act);
        }


        public void Open(float speed, Action act)
        {
            mMoveSpeed = speed;

            mItemList.ForEach(obj => obj.Open());

            MoveTo(act);
        }

        private void MoveTo(Action act)
        {
            IsUpdate = true;

            // Linear easing keeps progress proportional to elapsed time, e.g. halfway through a
            // 0.5 duration every item is at 0.5.
            DOTween.To(value =>
            {
                mItemList.ForEach(item => item.Update(value));
            }, 0, 1, mMoveSpeed).SetEase(Ease.Linear).OnComplete(() =>
            {
                IsUpdate = false;
                act.Call();
            });
        }
    }
}
