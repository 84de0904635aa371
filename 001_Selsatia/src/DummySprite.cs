/*
 * Loading placeholder that spins its icon each frame and, on top of the base class's position and
 * scale copy, sizes its black frame to the agent's UIWidget.
 */
using SydeRel;

using UnityEngine;

/// <summary>
/// DummySpriteにつけるもの
/// </summary>
public class DummySprite : LoadingDummyObject
{
    /// <summary>
    /// 黒枠
    /// </summary>
    [SerializeField]
    private UIWidget mFrame;

    /// <summary>
    /// アイコン
    /// </summary>
    [SerializeField]
    private UIWidget mIcon;

    /// <summary>
    /// 移動するスピード
    /// </summary>
    [SerializeField]
    private float Speed = 0.5f;

    /// <summary>
    /// 開始時の初期化
    /// </summary>
    private void Awake()
    {
        // Frame and Icon children are looked up by name, replacing any inspector-assigned widgets.
        this.mFrame = gameObject.FindGameObjectWithLog("Frame").GetComponentWithLog<UIWidget>();
        this.mIcon = gameObject.FindGameObjectWithLog("Icon").GetComponentWithLog<UIWidget>();
    }

    private void Update()
    {
        // Speed is added each frame without deltaTime, so the spin rate follows the frame rate.
        this.mIcon.AddLocalEulerAngleZ(Speed);
    }

    /// <summary>
    /// UIのサイズ
    /// </summary>
    protected override void SetUISize()
    {
        base.SetUISize();

        var nowObj = this.mAgentObj.GetComponent<UIWidget>();
        if (nowObj == null)
        {
            return;
        }

        this.mFrame.width = nowObj.width;
        this.mFrame.height = nowObj.height;
    }
}
