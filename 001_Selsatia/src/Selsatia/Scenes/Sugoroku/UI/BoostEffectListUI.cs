/*
 * Keeps a pool of five BoostEffectUI entries built from a hidden prefab under mRoot and cycles
 * which one is visible. Init and Create must run before Add. Add claims the first free entry. The
 * first claim made while none is in use starts a ping-pong tween on mRoot: its updates set the
 * current entry's alpha, and its completion passes the display to the next used entry. RemoveAll
 * resets every entry and the cycle position.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI {
    [Serializable]
    public sealed class BoostEffectListUI {
    
        [SerializeField]
        GameObject mRoot;

        [SerializeField]
        GameObject mPrefab;
        readonly List<BoostEffectUI> mList = new List<BoostEffectUI>();

        int mViewIndex;
        BoostEffectUI mUpdateItem;

        /// <summary>
        /// Built anew on each read, so positions in it shift whenever entries are claimed or reset.
        /// </summary>
        List<BoostEffectUI> UsedList {
            get {
                return this.mList
                .Where(d => d.IsUsed)
                .ToList();
            }
        }

        #region Create & Initialize
        public void Init() {
            mPrefab.SetActive(false);
        }

        public void Create() {

            for (var i = 0; i < 5; i++) {
                OnCreateItem();
            }
        }

        void OnCreateItem() {
            
            var go = GameObjectUtils.Instantiate(mPrefab);
            var ui = new BoostEffectUI(go);
            ui.Init();
            go.SafeSetParent(mRoot);

            mList.Add(ui);
        }
        #endregion

        public void Add(string spriteName, string text) {

            var ui = this.mList.Find(d => !d.IsUsed);
            // When all five entries are taken, the new effect is dropped.
            if (ui == null) { return; }

            if (this.UsedList.IsNullOrEmpty()) {
                   mRoot.iTweenValueTo (0, 1, 1.0f, iTween.EaseType.easeInOutQuart, iTween.LoopType.pingPong, OnUpdate, OnComplete);
                   mUpdateItem = ui;
                   ui.SetActive(true);
            }
            
            ui.SetUsed(true);
            ui.SetSpriteName(spriteName);
            ui.SetText(text);
        }

        void OnUpdate(float value)
        {
            if (mUpdateItem == null) { return; }
            mUpdateItem.SetAlpha(value);
        }

        void OnComplete()
        {
            // The display moves on only when the shown entry is not within 0.001 of full alpha.
            if(this.UsedList.IsNullOrEmpty() || mUpdateItem == null || mUpdateItem.IsDisp)
            {
                return;
            }

            var before = UsedList[mViewIndex];
            // Mathf.Repeat wraps the position; for example, with three used entries, index 2 moves
            // to 0.
            mViewIndex = (int)Mathf.Repeat(mViewIndex + 1, UsedList.Count);
            var after = UsedList[mViewIndex];
            before.SetActive(false);
            after.SetActive(true);
            mUpdateItem = after;
            mUpdateItem.SetAlpha(0);
        }

        public void RemoveAll()
        {
            mViewIndex = 0;
            mList.ForEach(item => {item.Init();});
        }
    }
}
