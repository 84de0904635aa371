/*
 * Runs the option screen, which shows the player's profile and team information and gives access
 * to the settings dialogs. DoAwake wires the header, buttons and dialog openers once.
 * DoLoadContent fills every label and icon from MngPlayerInfo, then fades in and starts the common
 * BGM. Both team-change buttons open the team selection scene additively and pass UpdateDisp, so
 * the screen is refreshed with the new data on return. The footer's fourth and fifth slots open
 * the license page and the billing dialog in place instead of moving to another scene.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Manager;
using LordaNia;
using Selsatia.Common.Users;
using Selsatia.Common.Front.UI;

namespace Selsatia.Scenes.Option
{
[DisallowMultipleComponent]
public sealed class OptionScene : SceneBase
{
    //-----シリアライズフィールド-----
    [SerializeField] private ActiveObjectList mActiveObjectList; //表示物コンポーネント
    [SerializeField] private CommonHeaderUI mCommonHeaderUI; //共通ヘッダーコンポーネント
    [SerializeField] private LabelUI mUserNameLabelUI; //ユーザーネーム
    [SerializeField] private LabelUI mTeamHomeLabelUI; //チーム本拠地
    [SerializeField] private LabelUI mTeamNameLabelUI; //チーム名
    [SerializeField] private LabelButtonUI mTeamInfoChangeButtonUI; //本拠地・チーム名変更ボタン
    [SerializeField] private SpriteUI mUniformIconUI; //ユニホームアイコン
    [SerializeField] private TeamLogoUI mTeamLogoUI; //チームロゴ
    [SerializeField] private LabelButtonUI mTeamLogoChangeButtonUI; //チームロゴ変更ボタン
    [SerializeField] private SpriteUI mTargetTeamIconUI; //渡来先チームアイコン
    [SerializeField] private LabelUI mTargetTeamLabelUI; //渡来先チーム名テキスト
    [SerializeField] private LabelUI mTakeOverIdLabelUI; //引継ぎIDテキスト
    [SerializeField] private ButtonUI mVolumeChangeButtonUI; //音量変更ボタン
    [SerializeField] private ButtonUI mRenderChangeButtonUI; //描画品質変更ボタン
    [SerializeField] private ButtonUI mPushNotifyChangeButtonUI; //プッシュ通知変更ボタン
    [SerializeField] private VolumeSettingDialogUI mVolumeSettingDialogUI; //音量設定ダイアログ
    [SerializeField] private RenderSettingDialogUI mRenderSettingDialogUI; //描画品質設定ダイアログ
    [SerializeField] private PushNotifySettingDialogUI mPushNotifySettingDialogUI; //プッシュ通知設定ダイアログ
    [SerializeField] private BillingDetailDialogUI mBillingDetailDialogUI; //課金明細ダイアログ

    //-----実装-----

    //初期化
    protected override void DoAwake()
    {
        mActiveObjectList.Active(); //初期表示物を表示する
        // BackToBeforeScene is attached as a method group, so pressing the header's back button
        // returns to whatever scene opened this one.
        mCommonHeaderUI.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene; //ヘッダーのボタンが押されたら戻る
        mTeamInfoChangeButtonUI.mReleased += () => //本拠地・チーム名変更ボタンが押されたら
        {
            // SceneName.Option tells the team selection scene where to come back to, and
            // UpdateDisp is passed so the home and team name labels show the new values on return.
            TeamSelectScene.LoadAdditive(
                TeamSelectState.HOME_SELECT, //本拠地選択で
                this, //今のシーンから
                SceneName.Option, //このシーンに戻るようにして
                UpdateDisp //画面を更新
            ); //シーンを開く
        };
        mTeamLogoChangeButtonUI.mReleased += () => //チームロゴ変更ボタンが押されたら
        {
            // Same flow as the button above, but it starts in the uniform selection state, so
            // UpdateDisp on return mainly refreshes the uniform icon and team logo.
            TeamSelectScene.LoadAdditive(
                TeamSelectState.TEAM_UNIFORM, //チームユニホーム選択で
                this, //今のシーンから
                SceneName.Option, //このシーンに戻るようにして
                UpdateDisp //画面を更新
            ); //シーンを開く
        };
        mVolumeChangeButtonUI.mReleased += () => //音量変更ボタンが押されたら
        {
            mVolumeSettingDialogUI.Open(); //音量設定ダイアログを開く
        };
        mRenderChangeButtonUI.mReleased += () => //描画品質変更ボタンが押されたら
        {
            mRenderSettingDialogUI.Open(); //描画品質設定ダイアログを開く
        };
        mPushNotifyChangeButtonUI.mReleased += () => //プッシュ通知設定ボタンが押されたら
        {
            mPushNotifySettingDialogUI.Open(); //プッシュ通知設定ダイアログを開く
        };
        // The home/team-name button starts grayed out even though its press handler was attached
        // above.
        mTeamInfoChangeButtonUI.SetGrayout(true); //グレーアウトしておく
    }

    //コンテンツの読込み（シーンが開かれているときに呼ばれる）
    protected override void DoLoadContent()
    {
        // The display is filled before the white fade-in, so the screen never shows empty labels
        // while it becomes visible.
        UpdateDisp(); //画面を更新
        LoadingManager.StartWhiteFadeIn(null); //ホワイトフェードイン
        SoundManager.PlayBgm(BGM_TYPE.COMMON); //共通BGMを再生
    }

    //------画面の更新-----
    private void UpdateDisp()
    {
        // Every value is read fresh from MngPlayerInfo on each call, which lets the same method
        // serve both the first load and the return from team selection.
        string user = MngPlayerInfo.UserName; //頭取名を取得する
        string teamName = MngPlayerInfo.TeamName; //球団名を取得する
        string homeCountry = MngPlayerInfo.HomeName; //本拠地名を取得する
        ClTeamColorMst teamColorMst = MngPlayerInfo.TeamColorMst; //ユニホームマスタを取得する
        ClTeamLogoMst teamLogoMst = MngPlayerInfo.TeamLogoMst; //チームロゴマスタを取得する
        ClRealTeamMst targetTeamMst = MngPlayerInfo.TargetRealTeamMst; //「旅」の対象の実在チームマスタを取得する
        mUserNameLabelUI.SetTextFormatWith(user); //頭取名ラベルを更新する
        mTeamHomeLabelUI.SetTextFormatWith(homeCountry); //本拠地ラベルを更新する
        mTeamNameLabelUI.SetTextFormatWith(teamName); //球団名ラベルを更新する
        mUniformIconUI.SetSpriteName(teamColorMst.UniformSpriteName); //ユニホームアイコンを更新する
        // The team color master is used for the uniform icon and also for the colors of the team
        // logo, so both change together.
        mTeamLogoUI.SetSprite(teamLogoMst, teamColorMst); //チームロゴを更新する
        mTargetTeamIconUI.SetSpriteName(targetTeamMst.ToTeamLogoSpriteName()); //渡来先チームアイコン更新する
        mTargetTeamLabelUI.SetTextFormatWith(targetTeamMst.TeamName); //渡来先チーム名テキストを更新する
        // The take-over ID comes from SakashoManager rather than from MngPlayerInfo.
        mTakeOverIdLabelUI.SetTextFormatWith(SakashoManager.Passphrase); //引継ぎIDテキストを更新する
    }

    //フッターの設定
    protected override void DoFooterSetting()
    {
        FooterMenuManager.CreateMyPageButton(); //マイページボタンを生成
        FooterMenuManager.AdditionButton(); //追加ボタンを生成
        FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting); //オーダー設定ボタンを生成
        FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse); //倉庫ボタンを生成

        //ライセンスボタンを生成
        FooterButtonUI licenseButtonUI = FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_04);
        licenseButtonUI.Create(
            AtlasConst.CommonUI.option_button_license, //ボタンのスプライト名
            () => WebViewDialog.OpenLegendPage(), //ライセンスページを開く
            true //ボタンが使用できるか
        );
        // Marked as not moving to another scene because it opens a web view over the current
        // screen.
        licenseButtonUI.SetIsMoveTo(false); //外部への移動はできない

        //課金明細ボタンを生成
        FooterButtonUI billingReleaseHistoryButtonUI = FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_05);
        // Slot 05 opens the billing detail dialog held by this scene.
        billingReleaseHistoryButtonUI.Create(
            AtlasConst.CommonUI.mypage_button_diamond_itemize, //ボタンのスプライト名
            () => mBillingDetailDialogUI.Open(), //課金明細ダイアログを開く
            true //ボタンが使用できるか
        );
        billingReleaseHistoryButtonUI.SetIsMoveTo(false); //外部への移動はできない

        FooterMenuManager.MenuButton(); //メニューボタンを生成
    }

    //-----入るときの演出再生-----
    protected override void DoDigestStart()
    {
        // Entry and exit both use only the default digest for this scene's name.
        OnDigestStartDefault(SceneName.Option); //デフォルトだけ
    }

    //-----出るときの演出再生------
    protected override void DoDigestEnd()
    {
        OnDigestEndDefault(SceneName.Option); //デフォルトだけ
    }
}

}
