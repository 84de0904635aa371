/*
 * Panel component that only shows or hides its game object through IActivable.SetActive.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// リーグUI
    /// </summary>
    public sealed class LeagueUI : CachableMonoBehaviour, IActivable
    {
        /// <summary>
        /// アクティブを設定する
        /// </summary>
        /// <param name='isActive'>是非、アクティブにするか</param>
        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }
    }
}
