/*
 * Plays the item-use effect: the item icon flies from a slot position toward the global origin
 * while growing, then a label plays on the effect. Create builds the task runner and loads the
 * effect, then wires its events. One event hides the icon root, and the other fires and clears
 * callbacks queued by PlayLabel. Play queues three steps: loading the sprite, tweening the icon
 * and playing the label. It ignores new calls while mTask.IsExist() is true.
 */
namespace Selsatia.Scenes.Sugoroku
{
    using Selsatia.Common;
    using Selsatia.Manager;
    using SydeRel;
    using System;
    using UnityEngine;

    [Serializable]
    public class UseItemLwf : SugorokuLwfBase
    {
        private event Action mOnEnded = () => { };

        public override void Create(Action onComplete = null)
        {
            mTask = new SingleTask();
            mLwf.Load(() =>
            {
                SetEvent();
                onComplete.Call();
            });
        }

        private void SetEvent()
        {
            mLwf.mItemDisableEvent += () => mRoot.SetActiveIfNotNull(false);
            mLwf.mEndEvent += () =>
            {
                mOnEnded.Call();
                // The callbacks are reset after firing, so each queued callback runs for a single
                // end event.
                mOnEnded = () => { };
            };
        }

        public void Play(int index, ItemDataWithMst mst, Action onComplete = null)
        {
            // A rejected call returns before onComplete is reached, so the caller's callback does
            // not run.
            if(mTask.IsExist()) { return; }
            mRoot.SetActive(false);
            mTask.RemoveAll();
            mTask.Add((Action onEnded) =>
            {
                SetSprite(mst.AtlasName, mst.SpriteName, onEnded);
            });
            mTask.Add((Action onEnded) =>
            {
                mRoot.SetActive(true);
                PlayAnimation(index, onEnded);
            });
            mTask.Add((Action onEnded) =>
            {
                PlayLabel(onEnded);
            });
            mTask.Play(onComplete);
        }

        private void SetSprite(string atlasName, string spriteName, Action onComplete)
        {
            AtlasManager.LoadToAtlasName(atlasName, (UIAtlas atlas) =>
            {
                mIcon.SetSpriteNameIfNotNull(spriteName);
                onComplete.Call();
            });
        }

        private void PlayAnimation(int index, Action onComplete = null)
        {
            // Out-of-range indexes fall back to the first target: with three targets, index 1 uses
            // target 1 but index 5 uses target 0.
            int targetIndex = mStartTarget.Length <= index ? 0 : index;
            Vector3 startPos = mStartTarget[targetIndex].GlobalPosition;
            mIcon.SetLocalScaleXY(1f);
            mIcon.SetGlobalPosition(startPos);
            mRoot.iTweenValueTo(0f, 1f, mSpeed, iTween.EaseType.easeInCubic, (float t) =>
            {
                // Scale grows linearly with t from 1 to mScale, so at t = 0.5 and mScale 1.5 it is
                // 1.25. Both Bezier control points are mAncherA, so the path bends toward that
                // point and ends at Vector2.zero.
                float scale = Mathf.Lerp(1f, mScale, t);
                Vector2 pos = MathfUtils.BezierCurve(startPos, mAncherA, mAncherA, Vector2.zero, t);
                mIcon.SetLocalScaleXY(scale);
                mIcon.SetGlobalPosition(pos);
            }, onComplete);
        }

        private void PlayLabel(Action onComplete = null)
        {
            mOnEnded += onComplete;
            mLwf.LabelItemStart();
        }

        public override void Dispose()
        {
        }

        private SingleTask mTask;

        [SerializeField]
        private Vector2 mAncherA = Vector2.zero;

        [SerializeField]
        private float mSpeed = 0.5f;

        [SerializeField]
        private float mScale = 1.5f;

        [SerializeField]
        private GachaRarityChange mLwf = null;

        [SerializeField]
        private GameObject mRoot = null;

        [SerializeField]
        private SpriteUI mIcon = null;

        [SerializeField]
        private UIBase[] mStartTarget = null;
    }
}
