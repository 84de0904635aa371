/*
 * Holds one object's start and open positions and places the object between them for a progress
 * value supplied by OpenController.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;
using Object = UnityEngine.Object;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [Serializable]
    public sealed class OpenerItem
    {
        [SerializeField, Label("オブジェクト")]
        private GameObject mGameObject;

        [SerializeField, Label("初期位置")]
        private Transform mStartTarget;

        [SerializeField, Label("開いた時の位置")]
        private Transform mOpenTarget;


        private bool mIsOpen;


        private Vector2 mFromPos = default(Vector2);
        private Vector2 mToPos = default(Vector2);


        public void Init()
        {
            // Both positions are captured only here, so Init must run before Update. A missing
            // target falls back to the object's own position at this moment.
            mFromPos = mStartTarget == null ? (Vector2)mGameObject.GetPosition() : (Vector2)mStartTarget.GetPosition();

            mToPos = mOpenTarget == null ? (Vector2)mGameObject.GetPosition() : (Vector2)mOpenTarget.GetPosition();

            mIsOpen = false;
        }

        public void Open()
        {
            mIsOpen = true;
        }

        public void Close()
        {
            mIsOpen = false;
        }

        public void Update(float t)
        {
            var value = t;
            // When open, progress 0 is the start position and 1 is the open position. When closed
            // the two ends swap, so a t of 0.25 is a quarter of the way back toward the start.
            // Only X and Y are written.
            var from = mIsOpen ? mFromPos : mToPos;
            var to = !mIsOpen ? mFromPos : mToPos;
            var lerpValue = Vector2.Lerp(from, to, value);
            this.mGameObject.SetPositionX(lerpValue.x);
            this.mGameObject.SetPositionY(lerpValue.y);
        }
    }
}
