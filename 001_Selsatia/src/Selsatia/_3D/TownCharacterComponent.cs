/*
 * Raises mOnEnable on each OnEnable; the event starts with an empty handler, so raising it needs
 * no subscribers.
 */
namespace Selsatia._3D
{
    using System;
    using UnityEngine;
    using SydeRel;

    /// <summary>街キャラクターに制御するためのコンポーネント</summary>
    [DisallowMultipleComponent]
    public sealed class TownCharacterComponent : CachableMonoBehaviour
    {
        /// <summary>コンポーネントが有効になった時に通知が来るイベント</summary>
        public event Action mOnEnable = (() => { });

        #region private method

        private void OnEnable()
        {
            this.mOnEnable.Call();
        }

        #endregion
    }
}
