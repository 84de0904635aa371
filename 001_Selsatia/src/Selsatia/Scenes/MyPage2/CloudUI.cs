/*
 * Drifts a cloud sprite in a straight line across the town. MoveStart picks one of three cloud
 * sprites at random, sets z and draw depth from the start z, then tweens a 0-to-1 value that moves
 * the cloud along moveDir scaled by range. The first pass waits for the delay; when it finishes,
 * the same pass repeats in a loop with no delay.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.MyPage2
{
    [DisallowMultipleComponent]
    public sealed class CloudUI : CachableMonoBehaviour
    {
        private static readonly List<string> mTable;

        private SpriteUI                     mSpriteUI;

        static CloudUI()
        {
            mTable = new List<string>{
                AtlasConst.ShadowUI.cloud_l,
                AtlasConst.ShadowUI.cloud_m,
                AtlasConst.ShadowUI.cloud_s
            };
        }

        public void MoveStart(Vector3 startPos, Vector2 moveDir, float range, float time, float delay, float rnd)
        {
            // Created on the first call and reused afterwards.
            if (mSpriteUI == null)
            {
                mSpriteUI = new SpriteUI(gameObject);
            }
            mSpriteUI.SetSpriteName(mTable.ElementAtRandom());
            var posZ = startPos.z;
            mSpriteUI.GameObject.SetLocalPositionZ(posZ);
            // Depth is the negated, truncated z, e.g. z 12.7 gives depth -12.
            mSpriteUI.Depth = -(int)posZ;

            Action<float> onUpdate = value =>
            {
                // Position is start plus range times direction times progress, e.g. start x 0,
                // range 500, dir.x 1, progress 0.5 gives x 250.
                var posX = startPos.x + range * moveDir.x * value;
                var posY = startPos.y + range * moveDir.y * value;
                gameObject.SetLocalPosition(posX, posY);
            };
            // Places the cloud at the start point at once, so it sits there during the delay.
            onUpdate(0f);
            var type = iTween.LoopType.none;
            gameObject.iTweenValueTo(0f, 1f, time, delay, iTween.EaseType.linear, type, onUpdate, 
            () =>
            {
                gameObject.iTweenValueTo(0f, 1f, time, 0f, iTween.EaseType.linear, iTween.LoopType.loop, onUpdate, null);
            });
        }
    }
}
