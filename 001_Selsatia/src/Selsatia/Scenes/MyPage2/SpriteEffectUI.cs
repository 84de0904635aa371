/*
 * Builds a row of sprites under an "Ofs" child and plays them as one moving, fading effect through
 * the SpriteEffectComponent on that child. Widgets are added hidden and are shown by index or by
 * count. On Play only the active widgets are laid out from left to right, and the root is sized to
 * the row and centred on the start point. The row is hidden again when the move ends.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using SydeRel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;



    public class SpriteEffectUI
    {
        private const string FIND_PATH_OFS = "Ofs";

        private readonly UIBase mRoot;
        private readonly UIBase mOfs;
        private readonly List<SpriteUI> mList = new List<SpriteUI>();
        private readonly SpriteEffectComponent mComponent;

        public SpriteEffectUI(GameObject root)
        {
            this.mRoot = new UIBase(root);
            this.mOfs = new UIBase(root, FIND_PATH_OFS);
            this.mComponent = this.mOfs.GameObject.SafeGetComponent<SpriteEffectComponent>();
        }

        public bool IsPlaying
        {
            get
            {
                return this.mComponent.IsPlaying;
            }
        }
        public void AddWidget(SpriteUI uiBase)
        {
            uiBase.Active = false;
            uiBase.SafeSetParent(this.mOfs.GameObject);
            this.mList.Add(uiBase);
        }

        private void UpdateUI()
        {
            var newList = this.mList.Where(c => c.Active).ToList();
            float localPosX = 0f;

            newList.ForEach((uiWidget, index) =>
            {
                uiWidget.SetLocalPosition(localPosX, 0f);
                // Each widget starts where the previous one ended, plus the configured gap; for
                // example, widths 40 and 30 with a gap of 5 give x positions 0 and 45.
                localPosX += uiWidget.Width + Common.Settings.MyPageSettings.ComboEffect_Other_IntervelX;
            });
            var lastWidget = newList.LastOrDefault();
            // The width is the right edge of the last widget, which is 45 + 30 = 75 in that
            // example; with no active widgets it falls back to 2.
            this.mRoot.Width = lastWidget == null ? 2 : (int)lastWidget.LocalPosition.x + lastWidget.Width;
        }

        public void Play(Vector2 startPos, Vector2 offsetPos, float time, iTween.EaseType easeType, Action onEnded = null)
        {
            this.UpdateUI();
            // Subtracting half the width centres the row on startPos.x.
            this.mRoot.SetGlobalPosition(startPos.x - this.mRoot.HalfWidth, startPos.y);
            this.mOfs.Active = true;

            this.mComponent.StartMove(offsetPos, time, easeType, () =>
            {
                this.mOfs.Active = false;
                onEnded.Call();
            });
        }

        public void SetSpriteName(int index, string spriteName)
        {
            if (index >= this.mList.Count) return;
            this.mList[index].SetSpriteNameAndSnap(spriteName);
        }

        public void SetActive(int index, bool isActive)
        {
            if (index >= this.mList.Count) return;
            this.mList[index].Active = isActive;
        }

        public void SetActive(int count)
        {
            // Shows the first count widgets and hides the rest; a count larger than the list shows
            // them all.
            for (int i = 0; i < this.mList.Count; ++i)
            {
                this.SetActive(i, i < count);
            }
        }
    }
}
