/*
 * Base for placeholder objects that copy the position and local scale of an agent object when one
 * is assigned; subclasses extend the size step by overriding SetUISize.
 */
using SydeRel;

using UnityEngine;

/// <summary>
/// ダミーのオブジェクト達の親クラス
/// </summary>
[DisallowMultipleComponent]
public abstract class LoadingDummyObject : CachableMonoBehaviour
{
    /// <summary>
    /// 代わりに使うオブジェクト
    /// </summary>
    protected GameObject mAgentObj;

    private void Awake()
    {
    }

    private void Update()
    {
    }

    /// <summary>
    /// 代替え品のオブジェクトを設定する
    /// </summary>
    /// <param name="obj">代わりに使うオブジェクト</param>
    public void SetAgetnObj(GameObject obj)
    {
        this.mAgentObj = obj;

        // A null agent is still stored, but position and size stay untouched, so SetUISize
        // overrides can rely on a non-null mAgentObj.
        if (this.mAgentObj == null)
        {
            return;
        }

        SetPosition();
        SetUISize();
    }

    /// <summary>
    /// 位置の取得と調整
    /// </summary>
    private void SetPosition()
    {
        gameObject.SetPosition(this.mAgentObj.GetPosition());
    }

    /// <summary>
    /// UIのサイズの取得と調整
    /// </summary>
    protected virtual void SetUISize()
    {
        gameObject.SetLocalScale(this.mAgentObj.GetLocalScale());
    }
}
