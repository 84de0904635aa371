/*
 * Makes a pair of tab buttons behave as one on/off switch. IsOn holds the value, and the selected
 * look of the two buttons follows it. Init is guarded, so SetIsOn can run before Awake without
 * attaching the handlers twice.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Option
{

[DisallowMultipleComponent]
public sealed class ToggleButtonUI : CachableMonoBehaviour
{
    [SerializeField] TabLabelButtonUI mOnButtonUI; //ONボタン
    [SerializeField] TabLabelButtonUI mOffButtonUI; //OFFボタン

    /*  インスタンスフィールド  */
    public event Action<bool> mReleased; //離されたコールバック
    public bool IsOn { get; private set; } //flag:設定値       
    private bool mIsInit; //初期化済みフラグ

    //初期化
    private void Awake()
    {
        Init(); //初期化
    }

    //初期化
    private void Init()
    {
        // SetIsOn calls Init as well, so whichever runs first does the setup and the other returns
        // here.
        if (mIsInit)
        {
            return;
        }
        mIsInit = true;
        mOnButtonUI.mReleased += () => OnRelease(true); //ONボタンが押されたらOnReleaseを呼ぶ
        mOffButtonUI.mReleased += () => OnRelease(false); //OFFボタンが押されたらOnReleaseを呼ぶ
        mOnButtonUI.SetType(TabLabelButtonUI.Type.SORT); //ONボタンの見た目
        mOffButtonUI.SetType(TabLabelButtonUI.Type.SORT); //OFFボタンの見た目
    }

    //押されたときの処理
    private void OnRelease(bool isOn)
    {
        // Listeners are told before IsOn changes, so reading IsOn inside a mReleased handler still
        // gives the previous value.
        mReleased.Call(isOn); //外部にボタンが離されたことを通知する
        SetIsOn(isOn); //値をセットする
    }

    //値をセットする
    public void SetIsOn(bool isOn)
    {
        Init(); //初期化を促す
        IsOn = isOn; //値をセットする
        // Exactly one of the two buttons is shown as selected at any time.
        mOnButtonUI.SetIsSelected(isOn); //ONを表示
        mOffButtonUI.SetIsSelected(!isOn); //OFFを表示
    }
}

}
