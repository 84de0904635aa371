/*
 * Pops a dialog open and shut by scaling its transform between MIN_SIZE and 1 with an iTween value
 * tween from 0 to 1, moving through the states CLOSED, OPENING, OPEND and CLOSING. Callers hook
 * the public Action fields for the start, per-step progress and end of each direction, plus
 * one-shot callbacks passed to Open or Close. Every instance joins a static list on Awake and
 * leaves it on OnDestroy, and AnyOpen and AllIdle scan that list. CompleteOpen and CompleteClose
 * skip the animation and jump to the end state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Selsatia.Common;
using Selsatia.Common.Settings;

using SydeRel;

using UnityEngine;

/// <summary>
/// 独自のダイアログ
/// </summary>
[DisallowMultipleComponent]
public sealed class UIScalingDialog : CachableMonoBehaviour
{
    /// <summary>
    /// ダイアログの大きさの設定
    /// </summary>
    private const float MIN_SIZE = 0.001f;

    /// <summary>
    /// 管理リスト
    /// </summary>
    private static readonly List<UIScalingDialog> mList = new List<UIScalingDialog>();

    /// <summary>
    /// ダイアログの状態
    /// </summary>
    private UIScalingDialogState mState = UIScalingDialogState.CLOSED;

    /// <summary>
    /// オープンを開始する時の処理
    /// </summary>
    public Action mStartedOpen = null;

    /// <summary>
    /// オープンが終了した時の処理
    /// </summary>
    public Action mOpened = null;

    /// <summary>
    /// オープンのアップデートが行われた時の処理
    /// </summary>
    public Action<float> mUpdatedOpen = null;

    /// <summary>
    /// クローズを開始する時の処理
    /// </summary>
    public Action mStartedClose = null;

    /// <summary>
    /// クローズが終了した時の処理
    /// </summary>
    public Action mClosed = null;

    /// <summary>
    /// クローズのアップデートが行われた時の処理
    /// </summary>
    public Action<float> mUpdatedClose = null;

    /// <summary>
    /// 外部から受け取ったマネージャー達に一度のみオープンする処理
    /// </summary>
    public Action mOpenOnce = null;

    /// <summary>
    /// 外部から受け取ったマネージャー達に一度のみクローズする処理
    /// </summary>
    public Action mClosedOnce = null;

    /// <summary>
    /// ダイアログが１つでも開いているか
    /// </summary>
    public static bool AnyOpen
    {
        get
        {
            // True if any registered dialog is opening, open or closing; false when the list is
            // empty.
            return mList.Any(c => c.IsOpen || c.IsOpened || c.IsClose);
        }
    }

    /// <summary>
    /// ダイアログが全て閉じているか
    /// </summary>
    public static bool AllIdle
    {
        get
        {
            // Enumerable.All returns true for an empty list, so having no registered dialogs
            // counts as all idle.
            return mList.All(c => c.IsIdle);
        }
    }

    /// <summary>
    /// ダイアログの状態
    /// </summary>
    public UIScalingDialogState State
    {
        get { return mState; }
    }

    /// <summary>
    /// ダイアログを開けているか
    /// </summary>
    public bool IsOpen
    {
        get
        {
            return State.ContainsAny(UIScalingDialogState.OPENING);
        }
    }

    /// <summary>
    /// ダイアログを開けてるか
    /// </summary>
    public bool IsOpened
    {
        get
        {
            return State.ContainsAny(UIScalingDialogState.OPEND);
        }
    }

    /// <summary>
    /// ダイアログを閉じている最中か
    /// </summary>
    public bool IsClose
    {
        get
        {
            return State.ContainsAny(UIScalingDialogState.CLOSING);
        }
    }

    /// <summary>
    /// ダイアログが閉じているか
    /// </summary>
    public bool IsClosed
    {
        get
        {
            return State.ContainsAny(UIScalingDialogState.CLOSED);
        }
    }

    /// <summary>
    /// ダイアログが完全に開いているか、完全に閉じているか
    /// </summary>
    public bool IsIdle
    {
        get
        {
            // Idle means fully open or fully closed; either transition state makes this false.
            return State.ContainsAny(UIScalingDialogState.OPEND, UIScalingDialogState.CLOSED);
        }
    }

    /// <summary>
    /// 開始時の処理
    /// </summary>
    private void Awake()
    {
        mList.Add(this);
    }

    /// <summary>
    /// オープンの処理
    /// </summary>
    [ContextMenu("Open")]
    public void Open()
    {
        // Repeated Open calls during or after opening are ignored; a dialog that is closing can be
        // reopened and restarts from the minimum scale.
        if (this.IsOpen || this.IsOpened)
        {
            return;
        }

        // Each scroll view without a UICenterOnChild below it gets Press(false), ending any press
        // it holds; views using UICenterOnChild are left alone.
        foreach (var scroll in UIScrollView.list)
        {
            if (scroll.GetComponentInChildren<UICenterOnChild>() != null)
            {
                continue;
            }

            scroll.Press(false);
        }

        // Init resets the state to CLOSED and the scale to MIN_SIZE before the tween starts, so
        // every open grows from the same size.
        this.Init();
        this.OpenSetting();

        SoundManager.PlaySe(LOCAL_SE_TYPE.COMMON_DIALOG_OPEN);
        this.mState = UIScalingDialogState.OPENING;
        mStartedOpen.Call();
    }

    /// <summary>
    /// 開いて終了した時の処理をセットしてオープンする
    /// </summary>
    /// <param name="onOpened">終了時の処理</param>
    public void Open(Action onOpened)
    {
        if (this.IsOpen || this.IsOpened)
        {
            return;
        }

        // Set only when Open will proceed; a rejected call keeps the previous one-shot callback.
        this.mOpenOnce = onOpened;
        this.Open();
    }

    /// <summary>
    /// オープンの設定
    /// </summary>
    private void OpenSetting()
    {
        var openTime = CommonSettings.OpenTime;
        var easingType = CommonSettings.OpenEaseType;

        // Each tween step sets width then height, and both helpers report progress, so
        // mUpdatedOpen fires twice per step with the same value.
        this.gameObject.iTweenValueTo(0.0f, 1.0f, openTime, 0.0f, easingType, iTween.LoopType.none, (value) =>
        {
            this.OnOpenUpdateMoveToWidth(value);
            this.OnOpenUpdateMoveToHeight(value);
        }, this.OpenedWindow);
    }

    /// <summary>
    /// クローズの処理
    /// </summary>
    [ContextMenu("Close")]
    public void Close()
    {
        // Close checks no state, so calling it on a closed dialog runs the shrink animation and
        // the close callbacks again.
        this.CloseSetting();

        SoundManager.PlaySe(LOCAL_SE_TYPE.COMMON_DIALOG_OPEN);
        this.mState = UIScalingDialogState.CLOSING;
        this.mStartedClose.Call();
    }

    /// <summary>
    /// 開いている場合に閉じて終了した時の処理をセットしてクローズする
    /// </summary>
    /// <param name="onClosed">終了時の処理</param>
    public void Close(Action onClosed)
    {
        this.mClosedOnce = onClosed;
        this.Close();
    }

    /// <summary>
    /// オープンの完了関数
    /// </summary>
    public void CompleteOpen()
    {
        this.mStartedOpen.Call();

        // The running tween is removed before snapping to full scale so it no longer drives the
        // scale or its completion callback.
        iTweenObject.Remove(this.gameObject);
        this.OnOpenUpdateMoveToWidth(1.0f);
        this.OnOpenUpdateMoveToHeight(1.0f);

        this.OpenedWindow();
    }

    /// <summary>
    /// 閉じる完了関数
    /// </summary>
    public void CompleteClose()
    {
        this.mStartedClose.Call();

        // Jumps straight to the closed state; the scale stays where the animation left it, and
        // ClosedWindow removes the tween.
        this.ClosedWindow();
    }

    /// <summary>
    /// 閉じる処理の調整
    /// </summary>
    private void CloseSetting()
    {
        var closeTime = CommonSettings.CloseTime;
        var easingType = CommonSettings.CloseEaseType;

        // Close also tweens 0 to 1 and the helpers invert it: at value 0.25 the scale is Lerp(1,
        // 0.001, 0.25) = 0.75025 and mUpdatedClose gets 0.75, so close progress runs from 1 down
        // to 0.
        this.gameObject.iTweenValueTo(0.0f, 1.0f, closeTime, 0.0f, easingType, iTween.LoopType.none, (value) =>
        {
            this.OnCloseUpdateMoveToHeight(value);
            this.OnCloseUpdateMoveToWidth(value);
        }, this.ClosedWindow);
    }

    /// <summary>
    /// 初期化
    /// </summary>
    public void Init()
    {
        this.mState = UIScalingDialogState.CLOSED;
        transform.SetLocalScale(new Vector2(MIN_SIZE, MIN_SIZE));
    }

    /// <summary>
    /// オープンの高さ処理
    /// </summary>
    /// <param name="value">イージングで使用される戻り値</param>
    private void OnOpenUpdateMoveToHeight(float value)
    {
        transform.SetLocalScaleY(MathfUtils.Lerp(MIN_SIZE, 1.0f, value));
        // Clamp01 keeps the reported progress inside 0..1 even if the easing overshoots.
        this.mUpdatedOpen.Call(Mathf.Clamp01(value));
    }

    /// <summary>
    /// オープンの幅の処理
    /// </summary>
    /// <param name="value">イージングで使用される戻り値</param>
    private void OnOpenUpdateMoveToWidth(float value)
    {
        transform.SetLocalScaleX(MathfUtils.Lerp(MIN_SIZE, 1.0f, value));
        this.mUpdatedOpen.Call(Mathf.Clamp01(value));
    }

    /// <summary>
    /// クローズの幅の処理
    /// </summary>
    /// <param name="value">イージングで使用される戻り値</param>
    private void OnCloseUpdateMoveToWidth(float value)
    {
        transform.SetLocalScaleX(MathfUtils.Lerp(1.0f, MIN_SIZE, value));
        this.mUpdatedClose.Call(Mathf.Clamp01(1.0f - value));
    }

    /// <summary>
    /// クローズの高さの処理
    /// </summary>
    /// <param name="value">イージングで使用される戻り値</param>
    private void OnCloseUpdateMoveToHeight(float value)
    {
        transform.SetLocalScaleY(MathfUtils.Lerp(1.0f, MIN_SIZE, value));
        this.mUpdatedClose.Call(Mathf.Clamp01(1.0f - value));
    }

    /// <summary>
    /// オープンが終了したときの処理
    /// </summary>
    private void OpenedWindow()
    {
        this.mUpdatedOpen.Call(1.0f);
        this.mState = UIScalingDialogState.OPEND;
        this.mOpened.Call();
        // The one-shot callback is swapped for an empty lambda after running, so it fires once per
        // Open and later completions find a no-op.
        this.mOpenOnce.Call();
        this.mOpenOnce = () => { };
    }

    /// <summary>
    /// クローズが終了した時の処理
    /// </summary>
    private void ClosedWindow()
    {
        this.mUpdatedClose.Call(0.0f);
        this.mState = UIScalingDialogState.CLOSED;
        // Removing the tween here also stops it when CompleteClose cuts an animation short.
        iTweenObject.Remove(this.gameObject);
        this.mClosed.Call();
        this.mClosedOnce.Call();
        this.mClosedOnce = () => { };
    }

    private void OnDestroy()
    {
        // Leaving the registry on destroy keeps AnyOpen and AllIdle from reading destroyed
        // dialogs.
        iTweenObject.Remove(this.gameObject);
        mList.Remove(this);
    }
}
