/*
 * Runs one batch of master-table loads per call. LoadAll registers 109 loaders that read LordaNia
 * tables from an asset bundle, and LoadLocalAll registers three loaders that read tables with
 * LoadFromLocal. Both methods take the same path: create a fresh MultiTask, Add one lambda per
 * table, then hand the caller's onLoaded to MultiTask.Play. Each lambda receives a completion
 * callback from MultiTask and forwards it unchanged to its table's loader, so signalling that the
 * table has finished is left to that loader. The class has no fields, so each call works only on
 * its own local MultiTask.
 */
using System;

namespace Selsatia.Common
{
  /// <summary>
  /// Static and without fields, so repeated calls never reuse an earlier call's MultiTask or task
  /// list.
  /// </summary>
  public static class MasterDataManager
  {
    /// <summary>
    /// Adds an asset-bundle loader for every table listed below, then passes onLoaded to Play as
    /// given, including its default null. This method never invokes onLoaded itself, so when it
    /// runs is decided by MultiTask. The Local sound, system text and tips tables are not in this
    /// batch and are loaded only by LoadLocalAll.
    /// </summary>
    public static void LoadAll( System.Action onLoaded = null )
    {
      // A new instance per call keeps this batch's task list apart from the one LoadLocalAll
      // builds and from any other LoadAll call.
      var multiTask = new MultiTask();

      // Every entry has this shape: the lambda takes the completion callback MultiTask supplies
      // and passes it as the loader's only argument. The lambda does nothing else, so nothing here
      // calls onEnded on the loader's behalf.
      multiTask.Add(
        onEnded => LordaNia.ClAdventureTable.LoadFromAssetBundle( onEnded ) );
      // Each lambda calls only its own table's loader and is given no other table's data, so no
      // entry in this list feeds its result into another.
      multiTask.Add(
        onEnded => LordaNia.ClAdventureExplainTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClAdventureSugorokuTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClBattingRecordSortSettingsTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClBuildingBaseTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClBuildingRangeEffectOtherTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClBuildingRangeEffectTownCharaTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClBuildingSpriteSettingsTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClBuildingTownStatusTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClBuildingTrainingInfoTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClBurstEventTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClBurstEventEffectTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClCarouselTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClCharacterEvolutionTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClCharacterExpTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClCharacterLevelTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClCharaEventTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClConfigTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClCutEventMatchResultTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClCutEventNewsTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClCutEventSugorokuTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClDigestSceneTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClDigestVsTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClEquipTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClEquipGradeTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClGachaOrderTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClGameEventInfoTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClGetFollowerTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClGmRankTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClGmTalkTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClInformationCharaEventTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClItemTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClLockBuildingTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClLoginBonusLineupTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClLoginBonusScheduleTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMissionTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMissionRewardTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMissionTriggerTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMonthlyFocusBatterTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMonthlyFocusParamReviewTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMonthlyFocusPitcherTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMonthlyFocusResultReviewTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMotionSetTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMotionSoundTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMunicipalityTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClMypageNewsTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClNewCharacterTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClNewPoolBuildingTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClNewProductBuildingTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClNotificationMessageTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClParamRankTableTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClPitcherRecordSortSettingsTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClPlaceAreaTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClPrefectureTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClProductBuildingTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClRealTeamTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClReliabilityInfoTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClReliabilityTalkTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClShopLineupTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClSkillTable.LoadFromAssetBundle( onEnded ) );
      // This is the asset-bundle sound table; ClLocalSoundTable is a separate class loaded only
      // through LoadLocalAll.
      multiTask.Add(
        onEnded => LordaNia.ClSoundTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClStadiumEffectTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClStoryEventRewardTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClSugorokuClearRankTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClSugorokuComboTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClSugorokuEventResultTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClSugorokuEventResultStaminaTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClSugorokuEventTelopTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClSugorokuNpcAiTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClSugorokuParamCellTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClSugorokuSkillTable.LoadFromAssetBundle( onEnded ) );
      // Asset-bundle system text; the local text table ClLocalSystemTextTable is not covered by
      // this method.
      multiTask.Add(
        onEnded => LordaNia.ClSystemTextTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTeamTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTeamColorTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTeamInfoRankTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTeamLogoTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTeamPowerTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTeamPowerOrderRateTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTeamPowerRateTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTensionTable.LoadFromAssetBundle( onEnded ) );
      // Asset-bundle tips; ClLocalTipsTable is loaded separately by LoadLocalAll.
      multiTask.Add(
        onEnded => LordaNia.ClTipsTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTopicsTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaBaseTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaDraftBetUpTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaEvolveInfoTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaMessageTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaMotionTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaSugorokuAddDraftCharaTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaSugorokuAddItemTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaSugorokuCumberTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaSugorokuEventTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaSugorokuParamUpTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaSugorokuUpdateStatusTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTownCharaTownBuildingSaleTable.LoadFromAssetBundle( onEnded ) );
      // The tutorial tables are registered in the same batch as all the others, so LoadAll loads
      // them whether or not a tutorial is ever shown.
      multiTask.Add(
        onEnded => LordaNia.ClTutorialAdventureTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialComInfoTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialDigestTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialDigestScoreTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialGameRankingTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialGameResultTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialGameResultCutinTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialGameResultEvaluationTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialGetCharaTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialOneDigestTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialRecommendTeamNameTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialSeasonDelimiterTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClTutorialTeamInfoTable.LoadFromAssetBundle( onEnded ) );
      // A table is loaded by LoadAll only if it has its own Add entry here, placed before the Play
      // call below; leaving a table out of this list means this method never calls its loader.
      multiTask.Add(
        onEnded => LordaNia.ClWbcRewardTable.LoadFromAssetBundle( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClWbcTitleTable.LoadFromAssetBundle( onEnded ) );

      // Reached only after all 109 Add calls, so every loader is already registered when the batch
      // goes to Play.
      multiTask.Play( onLoaded );
    }

    /// <summary>
    /// Same pattern as LoadAll, but for three tables read through LoadFromLocal instead of from an
    /// asset bundle. It neither calls LoadAll nor is called by it, so a caller that needs both sets
    /// must call both methods, each with its own onLoaded.
    /// </summary>
    public static void LoadLocalAll( System.Action onLoaded = null )
    {
      // A separate MultiTask, so the batch that Play receives here holds only the three tasks
      // added below.
      var multiTask = new MultiTask();

      // ClLocalSoundTable is a different class from ClSoundTable in LoadAll; loading either one
      // does not load the other through this code.
      multiTask.Add(
        onEnded => LordaNia.ClLocalSoundTable.LoadFromLocal( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClLocalSystemTextTable.LoadFromLocal( onEnded ) );
      multiTask.Add(
        onEnded => LordaNia.ClLocalTipsTable.LoadFromLocal( onEnded ) );

      // As in LoadAll, Play comes last, after all three Add calls, and onLoaded is passed on
      // unchanged, null included.
      multiTask.Play( onLoaded );
    }
  }
}
