/*
 * Panel component whose only behavior is showing or hiding its game object through
 * IActivable.SetActive.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// インターリーグUI
    /// </summary>
    public sealed class InterLeagueUI : CachableMonoBehaviour, IActivable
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
