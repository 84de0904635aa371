/*
 * Drives the range-effect display while a building is being placed. Each mChangedTargetBuildPlace
 * event runs three handlers in subscription order. OnUpdateRangeEffectData computes the build
 * target's boosted values and refills mTargetBuildingList with the buildings its effect reaches.
 * OnUpdateRangeEffectTownChara picks the evolve, silhouette or appear UI for town characters.
 * OnChangedTargetBuildPlace snapshots mTargetBuildingList into a two-step task that builds one
 * range-effect panel per affected building. FSM hooks hide all of this on EVENT and show the
 * range-effect UI again on BUILD.
 */
using SydeRel;
using System;
using System.Collections.Generic;

namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
    using Selsatia.Common;
    using Selsatia.Common.Settings;
    using Selsatia.Common.Users;
    using Selsatia.Data;
    using LordaNia;
    using System.Linq;
    using UnityEngine;
    using MyPageData = Selsatia.Data.MyPageData;
    using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

    public class CreateRangeEffectUIExtension : CreateUIStateExtension
    {
        /// <summary>
        /// The build target's draft point and status after the boosts it receives from nearby
        /// buildings, recomputed on every place change.
        /// </summary>
        private int mReceiveDPNum;
        private int mReceiveSPNum;

        /// <summary>
        /// Reused across events: RemoveAll clears the previous sequence before new steps are
        /// queued.
        /// </summary>
        private readonly SingleTask mTask = new SingleTask();
        /// <summary>
        /// Buildings the current target's effect reaches. They are un-grayed while targeted and
        /// grayed again at the start of the next update.
        /// </summary>
        private readonly List<BuildingBaseData> mTargetBuildingList = new List<BuildingBaseData>();
        /// <summary>
        /// Buildings in the target's area whose effects apply to the target, so they boost it
        /// rather than receive from it.
        /// </summary>
        private readonly List<BuildingBaseData> mReceiveBuildingList = new List<BuildingBaseData>();

        protected override void OnBegin()
        {
            That.RangeEffectUI.Init();

            // EVENT clears ground effects and hides the evolve, appear and silhouette UIs. BUILD
            // only reshows RangeEffectUI, and the rest is redrawn on the next place change.
            That.FSM.AddChangedAct(MyPageState.EVENT, () =>
            {
                That.RangeEffectUI.SetActive(false);
                That.PlaceUITable.SetMainRangeEffect(RangeEffectGroundType.NONE);
                That.PlaceUITable.ClearSubRangeEffect();

                That.EvolveUI.SetActive(false);
                That.AppearUI.SetActive(false);
                That.ChangeSilhouetteUI.SetActive(false);
            });

            That.FSM.AddChangedAct(MyPageState.BUILD, () =>
            {
                That.RangeEffectUI.SetActive(true);
            });

            // Order matters: OnChangedTargetBuildPlace reads mTargetBuildingList, which
            // OnUpdateRangeEffectData fills first.
            EventManager.mChangedTargetBuildPlace += OnUpdateRangeEffectData;
            EventManager.mChangedTargetBuildPlace += OnUpdateRangeEffectTownChara;
            EventManager.mChangedTargetBuildPlace += OnChangedTargetBuildPlace;
        }

        private void OnUpdateRangeEffectData()
        {
            // The previous targets go back to grayed at 0.5 alpha and the main ground effect is
            // cleared, so nothing from the last place stays highlighted.
            SetBuildingGrayOut(mTargetBuildingList, true);
            mTargetBuildingList.Clear();
            That.PlaceUITable.SetMainRangeEffect(RangeEffectGroundType.NONE);

            BuildingLineupData buildTarget = GameData.SceneData.MyPageData.BuildTarget;
            AreaData areaData = GameData.SceneData.MyPageData.BuildTargetPlace;

            // BuildingRect must reflect the new area before the Contains checks below use it.
            buildTarget.UpdateBuildingRect(areaData);

            // 変更するエリアにあるビルディング
            var buildingList = MngMyTownData.BuildingDataList.FindAll(c => c.AreaId == areaData.mAreaId);
            var buildingEffectList = buildingList.FindAll(buildingData => buildingData.EffectDataList.IsTarget(buildTarget));

            mReceiveBuildingList.Set(buildingEffectList);

            // 施設適用前のメダル
            var buildingDraftPoint = buildTarget.ProductDraftPoint;
            var buildingStatus = buildTarget.SugorokuCellEffect;

            // Of those, only buildings whose BuildingEffectRect contains the target's rect
            // contribute rates.
            var inBuildingRectList = buildingEffectList.FindAll(buildingData => buildingData.BuildingEffectRect.Contains(buildTarget.BuildingRect));

            // EffectNum values are summed per type and treated as percentages below.
            int dspRate = inBuildingRectList
                          .FindAll(c => c.EffectDataList.EffectType == BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT)
                          .Select(c => c.EffectDataList.OtherData.EffectNum)
                          .Sum();

            int statustRate = inBuildingRectList
                              .FindAll(c => c.EffectDataList.EffectType == BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS)
                              .Select(c => c.EffectDataList.OtherData.EffectNum)
                              .Sum();

            // The rates divide by 100f, and the casts truncate toward zero. Example: a draft point
            // of 33 with boosters of 5 and 5 gives 33 * 1.1 = 36.3, which becomes 36.
            mReceiveDPNum = (int)(buildingDraftPoint * (1 + (dspRate / 100f)));
            mReceiveSPNum = (int)(buildingStatus * (1 + (statustRate / 100f)));

            RangeEffectParamUIData param = new RangeEffectParamUIData(
                buildingDraftPoint,
                buildingStatus,
                mReceiveDPNum,
                mReceiveSPNum,
                buildTarget.ParamColorType);
            // This is shown before the HaveEffect check, so a target with no effect still displays
            // its own values.
            That.SetBuildingUI.SetRangeEffectParamUISetDisp(param);


            // Without an effect, mTargetBuildingList stays empty after the Clear above, so the
            // third handler creates zero panels.
            if (!buildTarget.HaveEffect)
            {
                return;
            }

            // 建物の効果範囲の背景出現
            // これいれないとレンジエフェクトの範囲表示されない
            foreach (var rangeEffectData in That.TownUI.GetRangeEffectDataList(buildTarget.BuildingEffectRect))
            {
                rangeEffectData.mPlaceUI.SetMainRangeEffect(rangeEffectData.mType);
            }

            // 効果が適用される建物
            buildingList
                .ForEach(buildingData =>
                {
                    // This is the reverse of the receive check: the target's effect rect must
                    // contain the other building, and the target's effect list must accept it.
                    if (!buildTarget.BuildingEffectRect.Contains(buildingData.BuildingRect))
                    {
                        return;
                    }

                    if (!buildTarget.EffectDataList.IsTarget(buildingData))
                    {
                        return;
                    }

                    mTargetBuildingList.Add(buildingData);
                });

            // Affected buildings are shown ungrayed at full alpha so they stand out.
            SetBuildingGrayOut(mTargetBuildingList, false);
        }

        // 建物のグレーアウト
        private void SetBuildingGrayOut(List<BuildingBaseData> buildingBaseList, bool isGrayout)
        {
            float alpha = isGrayout ? 0.5f : 1.0f;

            That.TownUI.SetBuildingGrayout(buildingBaseList, isGrayout);
            That.TownUI.ChangeBuildingAlpha(buildingBaseList, alpha);
        }

        /// <summary>
        /// This applies the same in-range and IsTarget filters as OnUpdateRangeEffectData. Extra
        /// buildings are appended to the area list so they count as present. Calling
        /// UpdateBuildingRect changes buildTarget's rect as a side effect. No match yields an empty
        /// array.
        /// </summary>
        private static BuildingBaseData[] GetTargetRangeEffectBuildingList(BuildingBaseData buildTarget, AreaData areaData, params BuildingBaseData[] addBuildingBaseList)
        {
            var buildingList = MngMyTownData.BuildingDataList.FindAll(c => c.AreaId == areaData.mAreaId);

            if (addBuildingBaseList.IsNotNullOrEmpty())
            {
                buildingList.AddRange(addBuildingBaseList);
            }

            buildTarget.UpdateBuildingRect(areaData);

            // エリア内の範囲内にいる建物。
            var inRangeList = buildingList.FindAll(c => buildTarget.BuildingEffectRect.Contains(c.BuildingRect));

            // 建物の効果が適用されている建物
            var effectTargetBuildingList = inRangeList.FindAll(c => buildTarget.EffectDataList.IsTarget(c));

            return effectTargetBuildingList.ToArray();
        }

        // タウンキャラ関係ここから

        private void OnUpdateRangeEffectTownChara()
        {
            EvolveUI  evolveUI         = That.EvolveUI;
            AppearUI  appearUI         = That.AppearUI;
            ChangeSilhouetteUI silhouetteUI = That.ChangeSilhouetteUI;

            // Evolve and silhouette are hidden and the appear UI is refreshed first, so each
            // branch below only turns on what it needs.
            evolveUI.SetActive(false);
            silhouetteUI.SetActive(false);
            CreateTownExtension.UpdateAppearUI(appearUI);

            MyPageData data = GameData.SceneData.MyPageData;

            var targetBuildingData = data.BuildTarget;
            var areaData           = data.BuildTargetPlace;

            var nextMst = GetNextTownCharaMst(targetBuildingData, areaData, true);

            var effectTownCharaBaseBuildingIdList = targetBuildingData.EffectTownCharaBaseBuildingIdList;

            // 演出を再生するかを判定するためにベース施設のデータを取得しておく。
            var baseBuildingData = MngMyTownData.BuildingDataList
                                                .Where(c => c.BuildingId.ContainsAny(effectTownCharaBaseBuildingIdList))
                                                .FirstOrDefault();

            // True only when a base building exists and its effect rect contains the target's
            // rect.
            bool isHit = (baseBuildingData != null) ? baseBuildingData.BuildingEffectRect.Contains(targetBuildingData.BuildingRect) : false;

            // Priority: evolve info when a next character is found with the before-chara check;
            // otherwise the silhouette when the target sits in a base's range; otherwise the
            // appear UI.
            if (nextMst != null)
            {
                // 次のキャラ情報を表示する

                evolveUI.SetDisp(nextMst);

                // 矢じるし表示
                MyPageData.NeedBuildingData needBuilding = GameData.SceneData.MyPageData.NeedBuildingDataList.Find(c => c.mData == baseBuildingData);

                if (needBuilding != null)
                {
                    evolveUI.SetArrowInfo(needBuilding.mMax);
                }
            }
            else if (isHit && baseBuildingData != null)
            {
                // シルエットの位置とベースとなっている建物のデータを取得
                silhouetteUI.SetActive(true);
                // The silhouette is positioned at the base building's UI, not at the target.
                var ofsPos = baseBuildingData.BuildingUI.GlobalPosition;

                // マスターデータ上存在するかどうか
                // 矢印の表示・非表示
                var needBuildingNum = GameData.SceneData.MyPageData.NeedBuildingDataList.Find(c =>
                                                  c.mData == baseBuildingData &&
                                                  c.mIsExistsBaforeTownChara);

                // With no entry flagged mIsExistsBaforeTownChara the silhouette is hidden again,
                // but the code below still sets its position and character.
                if (needBuildingNum != null)
                {
                    silhouetteUI.SetArrowInfo(needBuildingNum.mCurrent, needBuildingNum.mMax);
                }
                else
                {
                    silhouetteUI.SetActive(false);
                }

                silhouetteUI.SetGlobalPosition(ofsPos);

                // 以前のタウンキャラクター情報を取得する。
                var beforeTownCharaIdList = baseBuildingData.BuildingRangeEffectTownCharaListOfBase.Select(c => c.TownCharaId)
                                                                                                   .ToArray();

                var townCharaList = MngTownCharaInfo.List;

                // A match on the target's TownCharaID or any of the base's earlier chara IDs. With
                // no match the silhouette gets no character.
                TownCharacterBaseData beforeTownChara = townCharaList.Find(c => c.CharaId == targetBuildingData.TownCharaID ||
                                                                                c.CharaId.ContainsAny(beforeTownCharaIdList));

                // シルエットキャラを作成する
                if (beforeTownChara == null)
                {
                    return;
                }

                silhouetteUI.SetBeforeCharacter(beforeTownChara.Mst);
            }
            else
            {
                // 上記の条件を満たしてない場合、出現演出用のUIが表示されているかをチェックする。
                nextMst = GetNextTownCharaMst(targetBuildingData, areaData, false);

                if (nextMst != null)
                {
                    appearUI.SetDisp(nextMst);
                }
            }
        }

        // タウンキャラの変更タイプをチェックして返す
        // 広さ変更データだったらベースから引っ張ってくる施設が条件を満たしてるかをチェックする
        private ClBuildingRangeEffectTownCharaMst GetNextTownCharaMst(
                BuildingBaseData targetBuildingData,
                AreaData areaData,
                bool isCheckBeforeTownChara
        )
        {
            //　広さによる進化
            if (targetBuildingData.IsBaseBuilding)
            {
                // A base building is checked against its own range only.
                var mst = GetEvolveMst(targetBuildingData, areaData, isCheckBeforeTownChara);
                return mst;
            }

                // 種族ポイントによる進化
            else if (targetBuildingData.IsMaterialBuilding)
            {
                // Each referenced base building is resolved from town data, and IDs not found are
                // dropped by NotNull.
                var buildingList = targetBuildingData.BuildingRangeEffectTownCharaListOfMaterial.Select(
                                                           c =>
                                                           {
                                                               var build = MngMyTownData.BuildingDataList.Find(data => c.BaseBuildingId == data.BuildingId);
                                                               return build;
                                                           })
                                                       .NotNull()
                                                       .ToArray();

                // Select is lazy. FirstOrDefault runs GetEvolveMst on the bases in order and stops
                // at the first non-null result, with the material passed in as an extra in-range
                // building.
                targetBuildingData.SetCell(areaData);

                var mstList = buildingList.Select(
                                c => GetEvolveMst(
                                    c, c.AreaData,
                                    isCheckBeforeTownChara, targetBuildingData
                                ));

                var mst = mstList.FirstOrDefault(c => c != null);

                return mst;
            }

            return null;
        }

        private ClBuildingRangeEffectTownCharaMst GetEvolveMst(
            BuildingBaseData targetBuildingData,
            AreaData areaData,
            bool isCheckBeforeTownChara,
            params BuildingBaseData[] addBuildingBaseList
        )
        {
            var buildingList           = GetTargetRangeEffectBuildingList(targetBuildingData, areaData, addBuildingBaseList);
            var townCharaList          = MngTownCharaInfo.List;
            var effectTownCharaDataArr = targetBuildingData.BuildingRangeEffectTownCharaList;

            // Null or empty yields null before any range work.
            if (effectTownCharaDataArr.IsNullOrEmpty())
            {
                return null;
            }

            ClBuildingRangeEffectTownCharaMst findMst = null;

            // The key is the negated material count, so in ascending key order the entries needing
            // the most material buildings are tried first.
            effectTownCharaDataArr.Sort(
                (c) => -c.MaterialBuildingIdList.Count
            );

            foreach (var baseData in effectTownCharaDataArr)
            {
                var mst             = baseData.Mst;
                var beforeCharaList = baseData.BeforeTownCharaIdList;

                // 変更の条件を満たしているか
                var materialBuildingIdList = baseData.MaterialBuildingIdList;

                // Every material ID must be in range. Example: materials {A, B} with only A in
                // range fails. An empty material list passes, because All on an empty sequence is
                // true.
                bool isEvolveHit = materialBuildingIdList.All(
                    buildingId =>
                        buildingList.Any(buildingData => buildingId == buildingData.BuildingId));

                if (!isEvolveHit)
                {
                    continue;
                }

                // 変更前のキャラクターがいるか
                bool isHitBeforeTownChara = !isCheckBeforeTownChara ||
                                            townCharaList.Any(c =>
                                                c.CharaId == targetBuildingData.TownCharaID ||
                                                c.CharaId.ContainsAny(beforeCharaList));

                // When isCheckBeforeTownChara is false the check short-circuits to true.
                if (!isHitBeforeTownChara)
                {
                    continue;
                }

                // The first entry that passes both checks is returned. Null means none did.
                findMst = mst;

                break;
            }

            return findMst;
        }

        // 建物の効果範囲表示
        private void OnChangedTargetBuildPlace()
        {
            mTask.RemoveAll();

            var effectData = GameData.SceneData.MyPageData.BuildTarget.EffectDataList.OtherData;
            // A snapshot, so the queued steps use this event's targets even if the field changes
            // later.
            var buildingDataList = mTargetBuildingList.ToList();

            // Step one creates the panels and signals onEnded, and step two fills them by index.
            mTask.Add(
                onEnded =>
                {
                    That.RangeEffectUI.Create(buildingDataList.Count, onEnded);
                });

            mTask.Add(
                onEnded =>
                {
                    buildingDataList.ForEach(
                        (buildingData, index) =>
                        {
                            // The check reads the target's effect type, so for NONE or
                            // CHANGE_TOWN_CHARA every panel stays inactive.
                            if (effectData.EffectType.ContainsAny(BUILDING_RANGE_EFFECT_TYPE.NONE, BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA))
                            {
                                return;
                            }

                            var buildingUi = buildingData.BuildingUI;
                            That.RangeEffectUI.SetActive(index, true);

                            float dpRate     = buildingData.GetRecvRangeEffectRate(BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT);
                            float statusRate = buildingData.GetRecvRangeEffectRate(BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS);

                            // Rates here are fractions added to 1f. The target's EffectNumRate is
                            // added only for a matching effect type.
                            dpRate     = effectData.IsGetBuildingDraftPointType ? effectData.EffectNumRate + dpRate : dpRate;
                            statusRate = effectData.IsSugorokuStatustType ? effectData.EffectNumRate + statusRate : statusRate;

                            var curDPPoint = buildingData.ProductDraftPoint;
                            var curSP = buildingData.SugorokuCellEffect;

                            // Example: a draft point of 20, a received rate of 0.1 and a target
                            // rate of 0.2 give 20 * 1.3 = 26. RoundToInt rounds to nearest with
                            // halves to even, unlike the truncating cast used for the target.
                            int newDPPoint = Mathf.RoundToInt(curDPPoint * (1f + dpRate));
                            int newSP = Mathf.RoundToInt(curSP * (1f + statusRate));

                            RangeEffectParamUIData paramData = new RangeEffectParamUIData(curDPPoint, curSP, newDPPoint, newSP,
                                buildingData.ParamColorType);

                            That.RangeEffectUI.SetDisp(index, paramData);
                            That.RangeEffectUI.RevertToDefault(index);
                            // The global position plus the settings offset is passed to
                            // SetLocalPosition.
                            Vector3 offsetPos = buildingUi.GlobalPosition + RangeEffectSettings.OffsetPos;
                            That.RangeEffectUI.SetLocalPosition(index, offsetPos);
                        });
                });

            mTask.Play();
        }

        /// <summary>
        /// Picks the zero, plus or minus format text by the sign of value.
        /// </summary>
        private string GetTextFormat(int value)
        {
            if (value == 0)
            {
                return SYSTEM_TEXT_ID.MyPage_RangeEffectParam_Zero_Format.ToText();
            }

            return value > 0 ? SYSTEM_TEXT_ID.MyPage_RangeEffectParam_Plus_Format.ToText() : SYSTEM_TEXT_ID.MyPage_RangeEffectParam_Minus_Format.ToText();
        }

        protected override void OnDestroy()
        {
            // Removes the three handlers in the same set as OnBegin added them.
            EventManager.mChangedTargetBuildPlace -= OnUpdateRangeEffectData;
            EventManager.mChangedTargetBuildPlace -= OnUpdateRangeEffectTownChara;
            EventManager.mChangedTargetBuildPlace -= OnChangedTargetBuildPlace;
        }
    }
}
