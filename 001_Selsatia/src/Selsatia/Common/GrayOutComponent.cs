using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// グレーアウトの状態を保持するコンポーネントです
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class GrayOutComponent : CachableMonoBehaviour
    {
        /// <summary>
        /// グレーアウト状態の場合はtrue
        /// </summary>
        /// <value><c>true</c> グレーアウト状態の場合はtrue <c>false</c> otherwise.</value>
        public bool IsGrayout { get; set; }
    }
}
