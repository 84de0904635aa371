 
/// <summary>
/// シーン名に関するデータ保持のみを行うクラス。<br />
/// ※シーン切り替えを行うクラスではありません。<br />
/// （シーン切り替えは、非同期シーン切り替えクラス「AsyncSceneLoader」を使用してください）
/// </summary>
public static class SceneName
{
    /// <summary> スプラッシュシーン </summary>
    public static readonly string Splash = "Splash";
    /// <summary> ロゴシーン </summary>
    public static readonly string Logo = "Logo";
    /// <summary> デバッグ：URL切り替えシーン </summary>
    public static readonly string DebugUrlSelect = "DebugUrlSelect";
    /// <summary> BuildingListシーン </summary>
    public static readonly string BuildingList = "BuildingList";
    /// <summary> デバッグメニューシーン </summary>
    public static readonly string DebugMenu = "DebugMenu";
    /// <summary> Digestシーン </summary>
    public static readonly string Digest = "Digest";
    /// <summary> DraftSelectシーン </summary>
    public static readonly string DraftSelect = "DraftSelect";
    /// <summary> DraftBetシーン </summary>
    public static readonly string DraftBet = "DraftBet";
    /// <summary> DraftListシーン </summary>
    public static readonly string DraftList = "DraftList";
    /// <summary> DraftResultシーン </summary>
    public static readonly string DraftResult = "DraftResult";
    /// <summary> PrevDraftListシーン </summary>
    public static readonly string PrevDraftList = "PrevDraftList";
    /// <summary> BuyIitNowシーン </summary>
    public static readonly string BuyIitNow = "BuyIitNow";
    /// <summary>
    /// Emptyシーン
    /// </summary>
    public static readonly string Empty = "Empty";
    /// <summary> Gachaシーン </summary>
    public static readonly string Gacha = "Gacha";
    /// <summary> GameResultシーン </summary>
    public static readonly string GameResult = "GameResult";
    /// <summary> シーンのみ起動せず後々、メモリーにロードされるシーン </summary>
    public static readonly string Global = "Global";
    /// <summary> Helpシーン </summary>
    public static readonly string Help = "Help";
    /// <summary> ItemListシーン </summary>
    public static readonly string ItemList = "ItemList";
    /// <summary> メンバー一覧シーン </summary>
    public static readonly string MemberList = "MemberList";
    /// <summary> Missionシーン </summary>
    public static readonly string Mission = "Mission";
    /// <summary> MyPageシーン </summary>
    public static readonly string MyPage = "MyPage";
    /// <summary> Optionシーン </summary>
    public static readonly string Option = "Option";
    /// <summary> OrderSettingシーン </summary>
    public static readonly string OrderSetting = "OrderSetting";
    /// <summary> PersonalRecordシーン </summary>
    public static readonly string PersonalRecord = "PersonalRecord";
    /// <summary> PersonalTitleシーン </summary>
    public static readonly string PersonalTitle = "PersonalTitle";
    /// <summary> PresentBoxシーン </summary>
    public static readonly string PresentBox = "PresentBox";
    /// <summary> Rankingシーン </summary>
    public static readonly string Ranking = "Ranking";
    /// <summary> Retirementシーン </summary>
    public static readonly string Retirement = "Retirement";
    /// <summary> Scheduleシーン </summary>
    public static readonly string Schedule = "Schedule";
    /// <summary> Shopシーン </summary>
    public static readonly string Shop = "Shop";
    /// <summary> Startシーン </summary>
    public static readonly string Start = "Start";
    /// <summary> Sugorokuシーン </summary>
    public static readonly string Sugoroku = "Sugoroku";
    /// <summary> TeamInfoシーン </summary>
    public static readonly string TeamInfo = "TeamInfo";
    /// <summary> Titleシーン </summary>
    public static readonly string Title = "Title";
    /// <summary> TopUIシーン </summary>
    public static readonly string TopUI = "TopUI";
    /// <summary> Warehouseシーン </summary>
    public static readonly string Warehouse = "Warehouse";
    /// <summary> WBCシーン </summary>
    public static readonly string WBC = "WBC";
    /// <summary> Evolutionシーン </summary>
    public static readonly string Evolution = "Evolution";
    /// <summary> Adventureシーン </summary>
    public static readonly string Adventure = "Adventure";
    /// <summary> TeamSelectシーン </summary>
    public static readonly string TeamSelect = "TeamSelect";
    /// <summary> LoginBonusシーン </summary>
    public static readonly string LoginBonus = "LoginBonus";
    /// <summary> Contactシーン </summary>
    public static readonly string Contact = "Contact";
    /// <summary> DraftDesignatedシーン </summary>
    public static readonly string DraftDesignated = "DraftDesignated";
    /// <summary> ForcesAnalysisシーン </summary>
    public static readonly string ForcesAnalysis = "ForcesAnalysis";
    /// <summary> Downloadシーン </summary>
    public static readonly string Download = "Download";
    /// <summary> FirstStartingシーン </summary>
    public static readonly string FirstStarting = "FirstStarting";
    /// <summary> PlayOpeningシーン </summary>
    public static readonly string PlayOpening = "PlayOpening";

    /// <summary>
    /// タップ時エフェクトのシーン
    /// </summary>
    public static readonly string CommonTapEffect = "CommonTapEffect";

    /// <summary> デバッグ：FOXテスト用シーン </summary>
    public static readonly string FOXTest = "FOXTest";

    /// <summary> デバッグ：AdSDKサンプル用シーン </summary>
    public static readonly string AdSDKSample = "AdSDKSample";

    /// <summary> デバッグ：プッシュ通知テスト用シーン </summary>
    public static readonly string PushNotificationTest = "PushNotificationTest";

    // ---------- Path ----------
    //「シーン読み込み」系メソッドの引数にシーン名を利用する場合は、Pathでの指定が必要です。

    /// <summary> スプラッシュシーン（パス） </summary>
    public static readonly string SplashPath = "Assets/Scenes/Splash/Splash.unity";
    /// <summary> ロゴシーン（パス） </summary>
    public static readonly string LogoPath = "Assets/Scenes/Logo/Logo.unity";
    /// <summary> デバッグ：URL切り替えシーン（パス） </summary>
    public static readonly string DebugUrlSelectPath = "Assets/Scenes/DebugMenu/DebugUrlSelect.unity";
    /// <summary> BuildingListシーン（パス） </summary>
    public static readonly string BuildingListPath = "Assets/Scenes/BuildingList/BuildingList.unity";
    /// <summary> デバッグメニューシーン（パス） </summary>
    public static readonly string DebugMenuPath = "Assets/Scenes/DebugMenu/DebugMenu.unity";
    /// <summary> Digestシーン（パス） </summary>
    public static readonly string DigestPath = "Assets/Scenes/Digest/Digest.unity";
    /// <summary> DraftSelectシーン（パス） </summary>
    public static readonly string DraftSelectPath = "Assets/Scenes/Draft/DraftSelect.unity";
    /// <summary> DraftBetシーン（パス） </summary>
    public static readonly string DraftBetPath = "Assets/Scenes/Draft/DraftBet.unity";
    /// <summary> DraftListシーン（パス） </summary>
    public static readonly string DraftListPath = "Assets/Scenes/Draft/DraftList.unity";
    /// <summary> DraftResultシーン（パス） </summary>
    public static readonly string DraftResultPath = "Assets/Scenes/Draft/DraftResult/DraftResult.unity";
    /// <summary> PrevDraftListシーン（パス） </summary>
    public static readonly string PrevDraftListPath = "Assets/Scenes/Draft/PrevDraftList.unity";
    /// <summary> BuyIitNowシーン（パス） </summary>
    public static readonly string BuyIitNowPath = "Assets/Scenes/Draft/BuyIitNow.unity";
    /// <summary>
    /// Emptyシーン（パス）
    /// </summary>
    public static readonly string EmptyPath = "Assets/Scenes/Empty/Empty.unity";
    /// <summary> Gachaシーン（パス） </summary>
    public static readonly string GachaPath = "Assets/Scenes/Gacha/Gacha.unity";
    /// <summary> GameResultシーン（パス） </summary>
    public static readonly string GameResultPath = "Assets/Scenes/GameResult/GameResult.unity";
    /// <summary> シーンのみ起動せず後々、メモリーにロードされるシーン（パス） </summary>
    public static readonly string GlobalPath = "Assets/Scenes/Global/Global.unity";
    /// <summary> Helpシーン（パス） </summary>
    public static readonly string HelpPath = "Assets/Scenes/Help/Help.unity";
    /// <summary> ItemListシーン（パス） </summary>
    public static readonly string ItemListPath = "Assets/Scenes/ItemList/ItemList.unity";
    /// <summary> メンバー一覧シーン（パス） </summary>
    public static readonly string MemberListPath = "Assets/Scenes/MemberList/MemberList.unity";
    /// <summary> Missionシーン（パス） </summary>
    public static readonly string MissionPath = "Assets/Scenes/Mission/Mission.unity";
    /// <summary> MyPageシーン（パス） </summary>
    public static readonly string MyPagePath = "Assets/Scenes/MyPage/MyPage.unity";
    /// <summary> Optionシーン（パス） </summary>
    public static readonly string OptionPath = "Assets/Scenes/Option/Option.unity";
    /// <summary> OrderSettingシーン（パス） </summary>
    public static readonly string OrderSettingPath = "Assets/Scenes/OrderSetting/OrderSetting.unity";
    /// <summary> PersonalRecordシーン（パス） </summary>
    public static readonly string PersonalRecordPath = "Assets/Scenes/PersonalRecord/PersonalRecord.unity";
    /// <summary> PersonalTitleシーン（パス） </summary>
    public static readonly string PersonalTitlePath = "Assets/Scenes/PersonalTitle/PersonalTitle.unity";
    /// <summary> PresentBoxシーン（パス） </summary>
    public static readonly string PresentBoxPath = "Assets/Scenes/PresentBox/PresentBox.unity";
    /// <summary> Rankingシーン（パス） </summary>
    public static readonly string RankingPath = "Assets/Scenes/Ranking/Ranking.unity";
    /// <summary> Retirementシーン（パス） </summary>
    public static readonly string RetirementPath = "Assets/Scenes/Retirement/Retirement.unity";
    /// <summary> Scheduleシーン（パス） </summary>
    public static readonly string SchedulePath = "Assets/Scenes/Schedule/Schedule.unity";
    /// <summary> Shopシーン（パス） </summary>
    public static readonly string ShopPath = "Assets/Scenes/Shop/Shop.unity";
    /// <summary> Startシーン（パス） </summary>
    public static readonly string StartPath = "Assets/Scenes/Start/Start.unity";
    /// <summary> Sugorokuシーン（パス） </summary>
    public static readonly string SugorokuPath = "Assets/Scenes/Sugoroku/Sugoroku.unity";
    /// <summary> TeamInfoシーン（パス） </summary>
    public static readonly string TeamInfoPath = "Assets/Scenes/TeamInfo/TeamInfo.unity";
    /// <summary> Titleシーン（パス） </summary>
    public static readonly string TitlePath = "Assets/Scenes/Title/Title.unity";
    /// <summary> TopUIシーン（パス） </summary>
    public static readonly string TopUIPath = "Assets/Scenes/TopUI/TopUI.unity";
    /// <summary> Warehouseシーン（パス） </summary>
    public static readonly string WarehousePath = "Assets/Scenes/Warehouse/Warehouse.unity";
    /// <summary> WBCシーン（パス） </summary>
    public static readonly string WBCPath = "Assets/Scenes/WBC/WBC.unity";
    /// <summary> Evolutionシーン（パス） </summary>
    public static readonly string EvolutionPath = "Assets/Scenes/Evolution/Evolution.unity";
    /// <summary> Adventureシーン（パス） </summary>
    public static readonly string AdventurePath = "Assets/Scenes/Adventure/Adventure.unity";
    /// <summary> TeamSelectシーン（パス） </summary>
    public static readonly string TeamSelectPath = "Assets/Scenes/TeamSelect/TeamSelect.unity";
    /// <summary> LoginBonusシーン（パス） </summary>
    public static readonly string LoginBonusPath = "Assets/Scenes/LoginBonus/LoginBonus.unity";
    /// <summary> Contactシーン（パス） </summary>
    public static readonly string ContactPath = "Assets/Scenes/Contact/Contact.unity";
    /// <summary> DraftDesignatedシーン（パス） </summary>
    public static readonly string DraftDesignatedPath = "Assets/Scenes/DraftDesignated/DraftDesignated.unity";
    /// <summary> ForcesAnalysisシーン（パス） </summary>
    public static readonly string ForcesAnalysisPath = "Assets/Scenes/ForcesAnalysis/ForcesAnalysis.unity";
    /// <summary> Downloadシーン（パス） </summary>
    public static readonly string DownloadPath = "Assets/Scenes/Download/Download.unity";
    /// <summary> FirstStartingシーン（パス） </summary>
    public static readonly string FirstStartingPath = "Assets/Scenes/Download/FirstStarting.unity";
    /// <summary> PlayOpeningシーン（パス） </summary>
    public static readonly string PlayOpeningPath = "Assets/Scenes/Download/PlayOpening.unity";

    /// <summary>
    /// NameList and PassList are parallel arrays. The name at each index belongs to the path at the
    /// same index, so a new scene must go into both at the same position; reordering one without
    /// the other pairs names with the wrong files. Static readonly fields are set in the order they
    /// are written, so both arrays must stay below every field they list. Placed above them, they
    /// would capture null entries. readonly only fixes the array references, and elements can still
    /// be overwritten at run time. A path cannot be built from its name, because the folder does
    /// not always match: FirstStarting and PlayOpening sit under Download, DraftResult under
    /// Draft/DraftResult, and AdSDKSample outside Assets/Scenes.
    /// </summary>
    public static readonly string CommonTapEffectPath = "Assets/Scenes/CommonTapEffect/CommonTapEffect.unity";

    /// <summary> デバッグ：FOXテスト用シーン（パス） </summary>
    public static readonly string FOXTestPath = "Assets/Scenes/FOXTest/FOXTest.unity";

    /// <summary> デバッグ：AdSDKサンプル用シーン（パス） </summary>
    public static readonly string AdSDKSamplePath = "Assets/Mobage/Samples/AdSDKSample.unity";

    /// <summary> デバッグ：プッシュ通知テスト用シーン（パス） </summary>
    public static readonly string PushNotificationTestPath = "Assets/Scenes/Debug/PushNotificationTest.unity";

    /// <summary>シーン配列</summary>
    public static readonly string[] NameList = new string[]
    {
        Splash,
        Logo,
        DebugUrlSelect,
        BuildingList,
        DebugMenu,
        Digest,
        DraftSelect,
        DraftBet,
        DraftList,
        DraftResult,
        PrevDraftList,
        BuyIitNow,
        Empty,
        Gacha,
        GameResult,
        Global,
        Help,
        ItemList,
        MemberList,
        Mission,
        MyPage,
        Option,
        OrderSetting,
        PersonalRecord,
        PersonalTitle,
        PresentBox,
        Ranking,
        Retirement,
        Schedule,
        Shop,
        Start,
        Sugoroku,
        TeamInfo,
        Title,
        TopUI,
        Warehouse,
        WBC,
        Evolution,
        Adventure,
        TeamSelect,
        LoginBonus,
        Contact,
        DraftDesignated,
        ForcesAnalysis,
        Download,
        FirstStarting,
        PlayOpening,

        CommonTapEffect,

        FOXTest,
        AdSDKSample,
        PushNotificationTest
    };
    /// <summary>シーン配列（Path付き）</summary>
    public static readonly string[] PassList = new string[]
    {
        SplashPath,
        LogoPath,
        DebugUrlSelectPath,
        BuildingListPath,
        DebugMenuPath,
        DigestPath,
        DraftSelectPath,
        DraftBetPath,
        DraftListPath,
        DraftResultPath,
        PrevDraftListPath,
        BuyIitNowPath,
        EmptyPath,
        GachaPath,
        GameResultPath,
        GlobalPath,
        HelpPath,
        ItemListPath,
        MemberListPath,
        MissionPath,
        MyPagePath,
        OptionPath,
        OrderSettingPath,
        PersonalRecordPath,
        PersonalTitlePath,
        PresentBoxPath,
        RankingPath,
        RetirementPath,
        SchedulePath,
        ShopPath,
        StartPath,
        SugorokuPath,
        TeamInfoPath,
        TitlePath,
        TopUIPath,
        WarehousePath,
        WBCPath,
        EvolutionPath,
        AdventurePath,
        TeamSelectPath,
        LoginBonusPath,
        ContactPath,
        DraftDesignatedPath,
        ForcesAnalysisPath,
        DownloadPath,
        FirstStartingPath,
        PlayOpeningPath,

        CommonTapEffectPath,

        FOXTestPath,
        AdSDKSamplePath,
        PushNotificationTestPath
    };
}
