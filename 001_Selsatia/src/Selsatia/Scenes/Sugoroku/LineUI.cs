/*
 * One pooled line on the sugoroku map. The owning list marks it used or free, sets its position
 * and index, and refreshes its look from MapLineData. The look is a horizontal or vertical sprite
 * tinted by remaining life and shown only while the line is alive. SetPreview switches a looping
 * alpha effect on or off for the line.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku
{
    [DisallowMultipleComponent]
    public class LineUI : CachableMonoBehaviour
    {
        [SerializeField]
        private UIBase mRoot;

        [SerializeField]
        private SpriteUI mSprite;

        [SerializeField]
        private UILoopAlphaQuick mAlpha;

        public uint Index { get; private set; }
        public bool IsUsed { get; private set; }
        public float GlobalPosZ
        {
            get { return mRoot.GlobalPositionZ; }
            set { mRoot.GlobalPositionZ = value; }
        }

        /// <summary>
        /// Looks up the component on first use when none is serialized, then keeps it in the field.
        /// </summary>
        private UILoopAlphaQuick Alpha
        {
            get { return mAlpha ?? (mAlpha = gameObject.SafeGetComponent<UILoopAlphaQuick>()); }
        }

        public void SetPosition(Vector3 pos)
        {
            mSprite.SetGlobalPosition(pos.x, pos.y);
        }

        public void SetAlpha(float alpha)
        {
            mSprite.Alpha = alpha;
        }

        public void SetUsed(bool isUsed)
        {
            IsUsed = isUsed;
            mSprite.Active = IsUsed;
            // Runs on every call, marking or freeing, so each use and each release raises the
            // sprite's depth by one.
            mSprite.GlobalPositionZ++;
        }

        public void SetIndex(uint index)
        {
            Index = index;
        }

        public void SetSpriteType(MapLineData data)
        {
            var isHorizonal = data.IsHorizontal;
            var spriteName = isHorizonal ? SugorokuSettings.Line_Sprite_Name_Horizon : SugorokuSettings.Line_Sprite_Name_Vertical;
            SetSpriteName(spriteName);

            // 色の付与を行う
            SetSpriteColor(data);
        }

        /// <summary>
        /// Invincible lines and lines with life of 3 or more are white, life 2 is yellow, and any
        /// lower life (1, 0 or negative) is red.
        /// </summary>
        private void SetSpriteColor(MapLineData data)
        {
            var color = Color.white;
            if (data.IsInvincible)
            {
                color = Color.white;
            }
            else
            {
                if (data.Life >= 3)
                {
                    color = Color.white;
                }
                else if (data.Life == 2)
                {
                    color = Color.yellow;
                }
                else
                {
                    color = Color.red;
                }
            }
            mSprite.Color = color;
        }

        public void SetActive(bool isActive)
        {
            mSprite.SetActiveIfNotNull(isActive);
        }

        private void SetSpriteName(string spriteName)
        {
            mSprite.SetSpriteName(spriteName);
        }

        public void UpdateUI(MapLineData lineData)
        {
            SetSpriteType(lineData);
            // The sprite is refreshed even for a dead line but is shown only while IsAlive is
            // true.
            SetActive(lineData.IsAlive);
        }

        public void Destroy()
        {
            // Drops the references after destroying the object, so any later call that reaches
            // mRoot or mSprite fails.
            gameObject.Destroy();
            mRoot = null;
            mSprite = null;
        }

        public void SetParent(GameObject gameObject)
        {
            mRoot.SetParent(gameObject);
        }

        /// <summary>
        /// Always shows the sprite. In preview the alpha loop runs; otherwise the loop stops and
        /// the root alpha goes back to 1, so the line is not left at a faded value.
        /// </summary>
        public void SetPreview(bool isPreview)
        {
            SetActive(true);
            Alpha.enabled = isPreview;
            if (isPreview) return;

            mRoot.SetAlphaIfNotNull(1);
        }
    }
}
