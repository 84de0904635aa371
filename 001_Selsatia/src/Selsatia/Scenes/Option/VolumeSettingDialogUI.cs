/*
 * Edits BGM and SE volume with two sliders. Each slider change is applied to SoundManager at once
 * as a live preview. OK saves both values and closes. Open loads the saved setting into the
 * sliders before the dialog is shown.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Option
{
[DisallowMultipleComponent]
public sealed class VolumeSettingDialogUI : DialogBaseComponent
{
    [SerializeField] private UISlider mBgmSliderUI; //BGMスライダー
    [SerializeField] private UISlider mSeSliderUI; //SEスライダー
    [SerializeField] private ButtonUI mOkButtonUI; //OKボタン

    //初期化
    protected override void DoAwake()
    {
        mOkButtonUI.mReleased += () => //OKボタンが押されたら
        {
            // The values saved are whatever the sliders show at the moment OK is pressed.
            VolumeSetting setting = new VolumeSetting(
                mBgmSliderUI.value,
                mSeSliderUI.value
            ); //設定を生成
            MngOptionData.SaveVolumeSetting(setting); //保存する
            Close(); //閉じて戻る
        };
        // Set replaces any earlier delegates on onChange, so moving the slider changes the playing
        // BGM volume immediately, before OK is pressed.
        EventDelegate.Set(mBgmSliderUI.onChange, () => //BGMスライダーの値が変更したら
        {
            SoundManager.SetBgmMasterVolume(mBgmSliderUI.value);
        });
        EventDelegate.Set(mSeSliderUI.onChange, () =>
        {
            // SE uses SetSeVolume, while BGM above goes through SetBgmMasterVolume.
            SoundManager.SetSeVolume(mSeSliderUI.value);
        });
    }

    //開く
    public void Open()
    {
        MngOptionData.LoadVolumeSetting((setting) => //設定を取得する
        {
            mBgmSliderUI.value = setting.mBgmVolume;
            mSeSliderUI.value = setting.mSeVolume;
            // The dialog opens only after the loaded values have been placed on the sliders.
            base.Open(); //開く
        });
    }
}

}
