using SydeRel;
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// ぐるぐらんどの背景を操作するクラス
    /// </summary>
    [DisallowMultipleComponent]
    public class BackgroundGroundUI : CachableMonoBehaviour
    {
    }
}
