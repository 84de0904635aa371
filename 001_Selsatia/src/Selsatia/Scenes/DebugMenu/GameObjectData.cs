/*
 * Snapshot of one GameObject for the debug lists, holding its list position plus the widget depth
 * and alpha read once at construction; both are 0 when there is no UIWidget.
 */
using SydeRel;
using System;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    public sealed class GameObjectData
    {
        private readonly int mIndex;
        private readonly GameObject mGameObject;
        private readonly int mDepth;
        private readonly float mAlpha;

        public GameObjectData(int index, GameObject gameObject)
        {
            this.mIndex = index;
            this.mGameObject = gameObject;
            var wUIWidget = gameObject.GetComponent<UIWidget>();
            this.mDepth = wUIWidget != null ? wUIWidget.depth : 0;
            this.mAlpha = wUIWidget != null ? wUIWidget.alpha : 0f;
        }

        public int Index => this.mIndex;

        public int Depth => this.mDepth;

        public float Alpha => this.mAlpha;

        /// <summary>
        /// The null check uses Unity's overloaded comparison, so a destroyed object yields an empty
        /// name, zero parents and inactive rather than an exception.
        /// </summary>
        public string Name => this.IsExists ? this.mGameObject.name : string.Empty;

        public int ParentCount => this.IsExists ? this.mGameObject.transform.GetAllParent().Count() : 0;

        public bool IsActive => this.IsExists ? this.mGameObject.activeInHierarchy : false;

        private bool IsExists => this.mGameObject != null;

        public void SetActive(bool isActive)
        {
            this.mGameObject.SetActive(isActive);
        }
    }
}
