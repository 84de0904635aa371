/*
 * Sets render quality with one toggle whose value is inverted. When the toggle is on,
 * mIsHighQuality is false, and this is done both when saving and when loading.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Option
{
[DisallowMultipleComponent]
public sealed class RenderSettingDialogUI : DialogBaseComponent
{
    [SerializeField] private ToggleButtonUI mQualityButtonUI; //おしゃれ：快適
    [SerializeField] private ButtonUI mOkButtonUI; //OKボタン

    //初期化
    protected override void DoAwake()
    {
        mOkButtonUI.mReleased += () => //OKボタンが押されたら
        {
            RenderSetting setting = new RenderSetting(
                mQualityButtonUI.IsOn ? false : true //おしゃれ：快適
            ); //設定を生成
            MngOptionData.SaveRenderSetting(setting); //保存する
            Close(); //閉じて戻る
        };
    }

    //開く
    public void Open()
    {
        // base.Open runs inside the load callback, so the dialog opens only after the saved
        // setting has been applied to the toggle.
        MngOptionData.LoadRenderSetting((setting)=>
        {
            mQualityButtonUI.SetIsOn(setting.mIsHighQuality ? false : true); //おしゃれ：快適
            base.Open(); //開いて戻る
        });
    }
}

}
