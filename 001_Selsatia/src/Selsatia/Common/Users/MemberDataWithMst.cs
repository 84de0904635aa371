/*
 * Combines one team member's saved state with its character master row (Mst) and evolution rows,
 * and exposes both through derived properties for display, sorting, contract years and evolution
 * checks. Every constructor first registers one StatusData per entry of ParamTypeExtensions.List
 * in mStatusDataList and then calls a Set overload. There is one overload each for a contracted
 * member record, a bare card id, a depot record and another instance to copy. On their main path
 * these overloads assign Mst before filling stats and then run InitEvolve and InitDefPositionRank,
 * because minimum values, evolution rows and rank tables all read Mst. Each stat's exposed value
 * is its stored Value plus its equipment Item.
 */
using LordaNia;
using Selsatia.Utility;
using SydeRel;
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common.Users {
    /// <summary>
    /// CHARACTER_MST_TABLEのマスターデータを含めたMemberDataクラス
    /// </summary> 
    public sealed class MemberDataWithMst {                
        #region 所属状態

        /// <summary>
        /// 登録タイプ
        /// MATCH_MEMBER_TYPE_VALUE
        /// </summary>
        public MATCH_MEMBER_TYPE MemberType { get; set; }
        

        /// <summary>
        /// 守備位置
        /// DEF_POSITION_VALUE
        /// </summary>
        public DEF_POSITION DefPosition { get; set; }


        /// <summary>
        /// 打順の位置
        /// ATK_POSITION_VALUE
        /// </summary>
        public ATK_POSITION AtkPosition { get; set; }


        /// <summary>
        /// 投手の起用タイプ
        /// PITCHER_TYPE_VALUE
        /// </summary>
        public PITCHER_TYPE PitcherType { get; set; }


        /// <summary>
        /// 打者順
        /// </summary>
        public int BatterOrder { get; set; }


        /// <summary>
        /// 投手順
        /// 1 or 2
        /// </summary>
        public int PitcherOrder { get; set; }


        /// <summary>
        /// お気に入りか
        /// </summary>
        public bool IsFavorite { get; set; }


        /// <summary>
        /// 就任年数
        /// </summary>
        public int ContractPeriod { get; set; }

        /// <summary>
        /// 契約年数
        /// </summary>
        public int ContractPeriodEnd { get; set; }

        /// <summary>
        /// 控えの起用法
        /// </summary>
        public BENCH_TYPE BenchType { get; set; }


        /// <summary>
        /// テンションタイプ
        /// </summary>
        public int Tension { get; set; }


        /// <summary>
        /// くじの位置
        /// くじを引いた順
        /// </summary>
        public uint Idx { get; set; }

        /// <summary>
        /// 新人か
        /// </summary>
        public bool IsNew { get; private set; }

        /// <summary>
        /// 作成された年
        /// </summary>
        public uint CreatedYear { get; private set; }
        #endregion


        #region プレハブのパラメーターベース

        /// <summary>
        /// ID
        /// </summary>
        public ulong MemberID { get; private set; }

        

        /// <summary>
        /// スタミナ
        /// </summary>
        public int NowStamina { get; private set; }
        
        /// <summary>
        /// 最大スタミナ
        /// </summary>
        public int MaxStamina { get; private set; }
        
        /// <summary>
        /// 引いたスキルHolder
        /// </summary>
        public List<SkillDataWithMst> SkillList { get; private set; }
                                
        /// <summary>
        /// 加入した日時
        /// </summary>
        public DateTime GetTime { get; private set; }

        /// <summary>
        /// スキルスロット数
        /// </summary>
        public int SkillSlotNum { get { return Mst.SkillSlotNum; }}

        /// <summary>
        /// 打撃力のステータス
        /// </summary>
        public StatusData PHitPowerData { get { return GetStatusData(PARAM_TYPE.HIT_POWER); } }

        /// <summary>
        /// 打撃技術のステータス
        /// </summary>
        public StatusData PHitTechData { get { return GetStatusData(PARAM_TYPE.HIT_TECH); } }

        /// <summary>
        /// 走力のステータス
        /// </summary>
        public StatusData PSpeedData { get { return GetStatusData(PARAM_TYPE.SPEED); } }

        /// <summary>
        /// 投げる力のステータス
        /// </summary>
        public StatusData PThrowPowerData { get { return GetStatusData(PARAM_TYPE.THROW_POWER); } }

        /// <summary>
        /// 投球技術のステータス
        /// </summary>
        public StatusData PThrowTechData { get { return GetStatusData(PARAM_TYPE.THROW_TECH); } }

        /// <summary>
        /// 変化球のステータス
        /// </summary>
        public StatusData PThrowChangeBallData { get { return GetStatusData(PARAM_TYPE.THROW_CHANGE_BALL); } }

        /// <summary>
        /// 技術のステータス
        /// </summary>
        public StatusData PDefenceData { get { return GetStatusData(PARAM_TYPE.DEFENSE); } }

        /// <summary>
        /// 打撃力装備ボーナス
        /// </summary>
        public int PHitPowerItem { get { return PHitPowerData.Item; } }

        /// <summary>
        /// 打撃力Lv
        /// </summary>
        public int PHitPowerLv { get { return PHitPowerData.Level; } }
        
        /// <summary>
        /// 打撃力Exp
        /// </summary>
        public int PHitPowerExp { get { return PHitPowerData.Exp; } }

        /// <summary>
        /// 打撃技術装備ボーナス
        /// </summary>
        public int PHitTechItem { get { return PHitTechData.Item; } }

        /// <summary>
        /// 打撃技術Lv
        /// </summary>
        public int PHitTechLv { get { return PHitTechData.Level; } }
        
        /// <summary>
        /// 打撃技術Exp
        /// </summary>
        public int PHitTechExp { get { return PHitTechData.Exp; } }

        /// <summary>
        /// 走力装備ボーナス
        /// </summary>
        public int PSpeedItem { get { return PSpeedData.Item; } }

        /// <summary>
        /// 走力Lv
        /// </summary>
        public int PSpeedLv { get { return PSpeedData.Level; } }
        
        /// <summary>
        /// 走力Exp
        /// </summary>
        public int PSpeedExp { get { return PSpeedData.Exp; } }

        
        /// <summary>
        /// 投げる力装備ボーナス
        /// </summary>
        public int PThrowPowerItem { get { return PThrowPowerData.Item; } }

        /// <summary>
        /// 投げるLv
        /// </summary>
        public int PThrowPowerLv { get { return PThrowPowerData.Level; } }
        
        /// <summary>
        /// 投げるExp
        /// </summary>
        public int PThrowPowerExp { get { return PThrowPowerData.Exp; } }

        /// <summary>
        /// 投球技術バフ装備
        /// </summary>
        public int PThrowTechItem { get { return PThrowTechData.Item; } }

        /// <summary>
        /// 投球技術Lv
        /// </summary>
        public int PThrowTechLv { get { return PThrowTechData.Level; } }
        
        /// <summary>
        /// 投球技術Exp
        /// </summary>
        public int PThrowTechExp { get { return PThrowTechData.Exp; } }

        /// <summary>
        /// バフ装備
        /// </summary>
        public int PThrowChangeBallItem { get { return PThrowChangeBallData.Item; } }

        /// <summary>
        /// Lv
        /// </summary>
        public int PThrowChangeBallLv { get { return PThrowChangeBallData.Level; } }
        
        /// <summary>
        /// Exp
        /// </summary>
        public int PThrowChangeBallExp { get { return PThrowChangeBallData.Exp; } }

        /// <summary>
        /// 技術バフ装備ボーナス
        /// </summary>
        public int PDefenceItem { get { return PDefenceData.Item; } }

        /// <summary>
        /// Lv
        /// </summary>
        public int PDefenceLv { get { return PDefenceData.Level; } }
        
        /// <summary>
        /// Exp
        /// </summary>
        public int PDefenceExp { get { return PDefenceData.Exp; } }

        
        /// <summary>
        /// 契約しているか
        /// </summary>
        public bool IsContract { get; private set; }

        /// <summary>
        /// Set(NewMemberData) stores the record passed in, and Set(MemberDataWithMst) stores the
        /// source's reference, so both instances point at one record. Set(int),
        /// Set(DepotMemberData) and Init never assign it, so it stays null after those
        /// constructors.
        /// </summary>
        public NewMemberData Data { get; private set; }

        /// <summary>
        /// 打撃力（装備込み）
        /// </summary>
        public int PHitPower { get { return PHitPowerData.GetValue(); } }

        /// <summary>
        /// 打撃技術（装備込み）
        /// </summary>
        public int PHitTech { get { return PHitTechData.GetValue(); } }

        /// <summary>
        /// 走力（装備込み）
        /// </summary>
        public int PSpeed { get { return PSpeedData.GetValue(); } }

        /// <summary>
        /// 投げる力（装備込み）
        /// </summary>
        public int PThrowPower { get { return PThrowPowerData.GetValue(); } }

        /// <summary>
        /// 投球技術（装備込み）
        /// </summary>
        public int PThrowTech { get { return PThrowTechData.GetValue(); } }

        /// <summary>
        /// 変化球（装備込み）
        /// </summary>
        public int PThrowChangeBall { get { return PThrowChangeBallData.GetValue(); } }

        /// <summary>
        /// 守備（装備込み）
        /// </summary>
        public int PDefence { get { return PDefenceData.GetValue(); } }

        #endregion

        #region キャラクターマスタ情報

        /// <summary>
        /// キャラクターマスタ
        /// </summary>
        public ClNewCharacterMst Mst { get; private set; }

        /// <summary> 
        /// キャラ(ナンバー無し固有値)ID ／ chara_id
        /// </summary>
        public int CharaId { get { return Mst.CharaId; } }

        /// <summary>
        /// カードID ／ card_id
        /// </summary>
        public int CardId { get { return Mst.CardId; } }

        /// <summary>
        /// リアル背番号
        /// </summary>
        public int RealUniformNumber { get { return Mst.RealUniformNumber; } }

        /// <summary>
        /// テンションタイプ
        /// </summary>
        public TENSION_TYPE TensionType { get { return (TENSION_TYPE)Tension; } }

        /// <summary> 
        /// ショップに売り払った際の販売価格
        /// </summary>
        public int SellValue { get { return Mst.SellValueMin; } }

        #endregion

        #region ポジション情報

        /// <summary>
        /// 主要な守備位置
        /// </summary>
        public DEF_POSITION TopPosition { get { return Mst.TopPosition; } }
        
        /// <summary>
        /// 対応する守備位置
        /// </summary>
        public DEF_POSITION[] SubPosition { get { return Mst.SubPositionList; } }

        /// <summary>
        /// 表示用の就任年数を計算する
        /// </summary>
        public int DispContractPeriod {
            // ContractPeriod is treated as the starting year and counted against the current game
            // year, clamped at 0. For example, Year 5 and ContractPeriod 3 give 2, while Year 2
            // gives max(0, -1) = 0. Members that are not contracted always show 0.
            get {
                return IsContract ? Math.Max(0, (int)MngPlayerInfo.Year - ContractPeriod) : 0;
            }
        }

        /// <summary>
        /// 表示用の就任年数を計算する
        /// </summary>
        public int DispCreatedContractPeriod {
            // Same count as DispContractPeriod, but measured against CreatedYear. Every Set
            // captures CreatedYear, so this value does not move when MngPlayerInfo.Year advances
            // later.
            get {
                return IsContract ? Math.Max(0, (int)CreatedYear - ContractPeriod) : 0;
            }
        }

        /// <summary>
        /// 表示用の契約年数を計算する
        /// </summary>
        public int DispContractPeriodEnd {
            // Contract length is the end minus the start, clamped at 0. For example, start 3 and
            // end 6 give 3. Depot members have start 0, so their length is their contract_period.
            get {
                return Math.Max(0, ContractPeriodEnd - ContractPeriod);
            }
        }

        /// <summary>
        /// 残り年数
        /// </summary>
        public int RemainContractPeriod {
            // For example, start 3, end 6 and Year 5 give 3 - 2 = 1, and Year 7 gives 3 - 4 = -1.
            // When IsContract is false DispContractPeriod is 0, so the result equals the length
            // and cannot go negative.
            get {
                return DispContractPeriodEnd - DispContractPeriod;
            }
        }

        /// <summary>
        /// 残り年数
        /// </summary>
        public int RemainCreatedContractPeriod {
            // Uses the same arithmetic as RemainContractPeriod, but is based on the year captured
            // at Set time instead of the live year.
            get {
                return DispContractPeriodEnd - DispCreatedContractPeriod;
            }
        }

        /// <summary>
        /// 今年限りか
        /// </summary>
        public bool IsRetireThisYear {
            get {
                // Exactly zero years left. With start 3 and end 6 this happens in Year 6.
                return RemainContractPeriod == 0;
            }
        }

        /// <summary>
        /// 退団しているか
        /// </summary>
        public bool IsRetired {
            get {
                // Negative remaining years, which only contracted members reach once the current
                // year passes the contract end.
                return RemainContractPeriod < 0;
            }
        }

        /// <summary> 
        /// 得意な起用法
        /// </summary>
        public PITCHER_TYPE PitcherProper { get { return Mst.PitcherProper; } }

        /// <summary> 
        /// 対応する起用法
        /// </summary>
        public PITCHER_TYPE[] SubPitcherProper { get { return Mst.SubPitcherProper; } }

        /// <summary>
        /// 右投げ左投げ左右のアルファベットのみの文字列を取得する。
        /// </summary>
        public string UseHandTypeToSingleString { get { return UseHandTypeDataTable.GetSimpleLabelName(Mst); } }

        /// <summary>
        /// 右投げ左投げ左右を合わせた文字列を取得する。
        /// </summary>
        public string UseHandTypeToString { get { return UseHandTypeDataTable.GetLabelName(Mst); } }

        /// <summary>
        /// レア度
        /// </summary>
        public RARE Rare { get { return Mst.Rare; } }

        /// <summary>
        /// レアのソート時に利用するID
        /// </summary>
        public int RareSortId { get { return -(int)Rare; } }

        /// <summary>
        /// 放出警告があるか
        /// </summary>
        public bool IsWarningWhenSell { get { return Rare.IsWarningWhenSell(); } }

        /// <summary>
        /// 就任年限のソート時に利用するID
        /// </summary>
        public int ContractPeriodSortId { get { return -RemainContractPeriod; } }

        /// <summary>
        /// 起用ステータスの判断
        /// </summary>
        public bool IsStarting { get { return MemberType == MATCH_MEMBER_TYPE.STARTING; } }

        /// <summary>
        /// 起用ステータスのソート時に利用するID
        /// </summary>
        public int StartingSortId { get { return IsStarting ? 0 : 1; } }

        /// <summary>
        /// 選手のポジションで区分け（投手主体）
        /// </summary>
        public int PitcherSortId { get { return IsTopPositionPitcher ? 0 : 1; } }

        /// <summary>
        /// 選手のポジションで区分け（野手主体）
        /// </summary>
        public int FielderSortId { get { return IsTopPositionFielder ? 0 : 1; } }

        #endregion

        #region 進化状態
                
        /// <summary>
        /// 進化情報
        /// </summary>
        public ClCharacterEvolutionMst CharacterEvolutionMst { get; private set; }

        /// <summary>
        /// 次の進化情報
        /// </summary>
        public ClCharacterEvolutionMst NextCharacterEvolutionMst { get; private set; }

        /// <summary>
        /// 進化可能か
        /// </summary>
        public bool CanEvolve { get { return CharacterEvolutionMst != null; } }

        /// <summary>
        /// 進化の条件を満たしているか
        /// </summary>
        public bool IsFullfillEvolution { get { return CanEvolve && IsFullfillEvolutionParam && IsFullfillEvolutionMaterial; } }

        /// <summary>
        /// 最大進化したレベルか
        /// </summary>
        public bool IsEvolveMax { get { return IsEvolve && !CanEvolve; } }

        /// <summary>
        /// 進化条件があるか
        /// </summary>
        public bool IsEvolve { get; private set; }

        #endregion
        #region キャラ属性
        
        /// <summary>
        /// 外人か
        /// </summary>
        public bool IsForeigner { get { return Mst.Nationality != NATIONALITY_TYPE.JAPAN; } }

        /// <summary>
        /// 投手がメインである
        /// </summary>
        public bool IsTopPositionPitcher {
            get {
                // Comes straight from the master row. A row may mark both pitcher and fielder, and
                // IsFullfillEvolutionParam then accepts either stat set.
                return Mst.IsTopPositionPitcher;
            }
        }

        /// <summary>
        /// 野手がメインである
        /// </summary>
        public bool IsTopPositionFielder {
            get {
                return Mst.IsTopPositionFielder;
            }
        }
        
        /// <summary> 
        /// 選手の名前（コピーライトに配慮した名前）
        /// </summary>
        public string FullName { get { return Mst.FullName; } }

        /// <summary> 
        /// ふりがな名
        /// ひらがなのみ
        /// </summary>
        public string HuriganaName { get { return Mst.HuriganaName; } }
                
        /// <summary> 
        /// 所属球団ID
        /// </summary>
        public int RealTeamId { get { return Mst.RealTeamId; } }

        /// <summary> 
        /// 所属球団
        /// </summary>
        public ClRealTeamMst RealTeamMst { get { return ClRealTeamTable.Find(RealTeamId); } }

        /// <summary> 
        /// リーグ
        /// </summary>
        public LEAGUE_TYPE LeagueType { get { return RealTeamMst.LeagueType; } }

        /// <summary> 
        /// セリーグか
        /// </summary>
        public bool IsCentral { get { return LeagueType == LEAGUE_TYPE.CENTRAL; } }

        /// <summary> 
        /// パリーグか
        /// </summary>
        public bool IsPacific { get { return LeagueType == LEAGUE_TYPE.PACIFIC; } }

        /// <summary>
        /// 素のパラメーターを足し算した値
        /// </summary>
        public int TotalParamValue {
            get {
                // Each P* property returns Value + Item, so this total includes equipment bonuses,
                // plus the summed Power of every entry in SkillList.
                return PHitPower + PHitTech + PSpeed + PThrowPower + PThrowTech + PThrowChangeBall + PDefence + SkillList.Sum(c=>c.Power);
            }
        }

        /// <summary>
        /// Param全てのいちばんマックスにした場合の素の値
        /// TotalParamGradeActual算出用
        /// </summary>
        public int TotalParamValueMax {
            get {
                // Iterates every registered StatusData and sums Mst's maximum for its type.
                // Equipment Items are not included, but the same skill Power sum as
                // TotalParamValue is added.
                return mStatusDataList.Sum(c => CharacterInfoUtility.MaxValue(Mst, c.Value.ParamType)) + SkillList.Sum(c => c.Power);
            }
        }

        /// <summary>
        /// Param全てのいちばんMinにした場合の素の値
        /// </summary>
        public int TotalParamValueMin {
            get {
                // The counterpart of TotalParamValueMax that uses each type's master minimum
                // instead of its maximum.
                return mStatusDataList.Sum(c => CharacterInfoUtility.MinValue(Mst, c.Value.ParamType)) + SkillList.Sum(c => c.Power);
            }
        }

        /// <summary>
        /// 打者の主要パラメータの下限値の合計
        /// </summary>
        public int TotalBatterParamMin {
            get {
                // Only master lower bounds are used. DefenseMin appears both here and in
                // TotalPitcherParamMin.
                return Mst.HitPowerMin + Mst.HitTechMin + Mst.SpeedMin + Mst.DefenseMin;
            }
        }

        /// <summary>
        /// 投手の主要パラメータの下限値の合計
        /// </summary> 
        public int TotalPitcherParamMin {
            get {
                // This is the pitcher set compared by IsFullfillEvolutionParam: throw power, throw
                // tech, change ball and defense.
                return Mst.ThrowPowerMin + Mst.ThrowTechMin + Mst.ThrowChangeBallMin + Mst.DefenseMin;
            }
        }

        /// <summary>
        /// 主要の能力の合計値
        /// </summary>
        public int PersonalPower { 
            get {
                // The whole instance goes to CharacterInfoUtility, which picks the stats it
                // counts.
                return CharacterInfoUtility.GetPersonalPower(this);
            }
        }
        
        /// <summary> 
        /// 守備位置で使われるパラメータ
        /// </summary> 
        public System.Collections.ObjectModel.ReadOnlyCollection<PARAM_TYPE> UseParamList { get { return CharacterInfoUtility.GetUseParamList(DefPosition); } }

        /// <summary>
        /// Topの守備位置で使われるパラメータ
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<PARAM_TYPE> UseParamListAtTopPosition { get { return CharacterInfoUtility.GetUseParamList(TopPosition); } }

        /// <summary> 
        /// 守備位置で装備可能な装備リスト
        /// </summary> 
        public EQUIPMENT_TYPE[] UseEquipmentList { get { return DefPosition.GetUseEquipmentList(); } }

        /// <summary>
        /// スゴ六利用可能か
        /// </summary>
        public bool CanSugoroku { get { return MemberType.ContainsAny(MATCH_MEMBER_TYPE.STARTING, MATCH_MEMBER_TYPE.BENCH, MATCH_MEMBER_TYPE.TRAINING); } }
        #endregion

        #region 装備状態        
        /// <summary>
        /// キャラに装備している装備品リスト
        /// </summary>
        public EquipDataWithMst[] EquipList { get { return MngEquipData.List.FindAll(c => c.EquipMemberId == MemberID); } }
        #endregion

        #region キャラの特殊状態

        /// <summary>
        /// 変化球の利用タイプ
        /// CHANGE_BALL_TYPE_VALUE
        /// </summary>
        public CHANGE_BALL_TYPE ChangeBallType { get { return Mst.ChangeBallType; } }

        /// <summary>
        /// デフォルトのスキル
        /// </summary>
        public SkillDataWithMst[] DefaultSkillList {
            get {
                // The defaults are built from the current Mst and cached. A later change of Mst
                // rebuilds them. There are always six entries.
                if (mDefaultSkillMst != Mst) {
                    // Remembers which Mst the cache was built from. Set and Init can swap Mst, and
                    // a stale cache would then hand out the previous character's defaults.
                    mDefaultSkillMst = Mst;
                    mDefaultSkillList = null;
                }
                // The array is built only on the first read after invalidation. Later reads return
                // the same SkillDataWithMst instances, and InitSkill adds those same objects to
                // SkillList.
                return mDefaultSkillList ?? 
                       (mDefaultSkillList = new SkillDataWithMst[]{
                           new SkillDataWithMst((uint)Mst.DefaultSkill1),
                           new SkillDataWithMst((uint)Mst.DefaultSkill2),
                           new SkillDataWithMst((uint)Mst.DefaultSkill3),
                           new SkillDataWithMst((uint)Mst.DefaultSkill4),
                           new SkillDataWithMst((uint)Mst.DefaultSkill5),
                           new SkillDataWithMst((uint)Mst.DefaultSkill6)
                       });

            }
        }

        /// <summary>
        /// 進化のパラメータの条件を満たしているか
        /// </summary>
        public bool IsFullfillEvolutionParam {
            get {
                // Without an evolution row there is nothing to compare, so the parameter condition
                // counts as unmet.
                var mst = CharacterEvolutionMst;
                if (mst == null) return false;
                // Compares equipped values (Value + Item) with the row's thresholds, so every one
                // must be at least its threshold. For example, a ThrowPower threshold of 50 passes
                // with PThrowPower 52 and fails with 49.
                if (IsTopPositionPitcher && mst.ThrowPower <= PThrowPower
                    && mst.ThrowTech <= PThrowTech
                    && mst.ThrowChangeBall <= PThrowChangeBall
                    && mst.Defense <= PDefence) {
                    return true;
                }

                // This fielder branch is checked separately, so a character flagged as both
                // pitcher and fielder passes when either stat set meets the row.
                if (IsTopPositionFielder && mst.HitPower <= PHitPower
                    && mst.HitTech <= PHitTech
                    && mst.Speed <= PSpeed
                    && mst.Defense <= PDefence) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 進化の条件警告テキスト
        /// </summary>
        public string EvolutionWarningText {
            get {
                // IsEvolveMax already implies !CanEvolve, so this branch covers every member
                // without an evolution row. It also keeps IsFullfillEvolutionMaterial from being
                // read with a null row.
                if (IsEvolveMax || !CanEvolve) {
                    return SYSTEM_TEXT_ID.Evolution_0001.ToText();
                }

                // Each flag is true when that condition fails. Both texts are joined with the
                // parameter message first, and an empty string means both conditions are met.
                bool isAllParamRank = !IsFullfillEvolutionParam;
                bool isMaterial = !IsFullfillEvolutionMaterial;

                if (isAllParamRank && isMaterial) {
                    return string.Format("{0}\n{1}", SYSTEM_TEXT_ID.Evolution_0003.ToText(), SYSTEM_TEXT_ID.Evolution_0002.ToText());
                }
                else if (isAllParamRank) {
                    return SYSTEM_TEXT_ID.Evolution_0003.ToText();
                }
                else if (isMaterial) {
                    return SYSTEM_TEXT_ID.Evolution_0002.ToText();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// 素材を満たしているか
        /// </summary>
        public bool IsFullfillEvolutionMaterial {
            get {
                // The row is read without a null check, so callers must confirm CanEvolve first.
                // IsFullfillEvolution and EvolutionWarningText both do this. An empty MaterialList
                // makes All return true.
                var depotMemberList = MngDepotMemberData.List;
                var mst = CharacterEvolutionMst;
                var materialList = mst.MaterialList;
                // Every material must find its needed count among the depot members.
                return materialList.All(material => material.IsFullfillNeedCount(depotMemberList));
            }
        }
        #endregion

        #region 判定系
        /// <summary>
        /// ゴールドレアであるか
        /// </summary>
        public bool IsGoldRare { get { return Mst.IsGoldRare; } }

        /// <summary>
        /// 主要なパラメータがオール最大のみであるか
        /// </summary>
        public bool IsAllParamMax {
            get {
                // Only the parameters used at TopPosition are checked, and the check is by level,
                // not by value. An empty list makes All return true.
                return UseParamListAtTopPosition.All(c=>IsLevelMax(c));
            }
        }

        /// <summary> 
        /// COMチームの選手であるか
        /// </summary>
        public bool IsCom { get { return ContractPeriod == 0 && ContractPeriodEnd == 0; } }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Chains through a fresh NewMemberData so that the status table is built and Set runs the
        /// same way as for a loaded record.
        /// </summary>
        public MemberDataWithMst() : this(new NewMemberData())
        {
        }

        public MemberDataWithMst(NewMemberData data)
        {
            // The table must be filled before Set, because every Set overload reaches stats
            // through GetStatusData, which finds only registered types.
            ParamTypeExtensions.List.ForEach(paramType => mStatusDataList.SafeAdd(paramType, new StatusData(paramType)));

            Set(data);
        }

        /// <summary>
        /// Builds a not-yet-owned preview of a card: minimum stats at level 1 and default skills.
        /// </summary>
        public MemberDataWithMst(int cardId)
        {
            ParamTypeExtensions.List.ForEach(paramType => mStatusDataList.SafeAdd(paramType, new StatusData(paramType)));
            
            Set(cardId);
        }

        /// <summary>
        /// Builds from a depot record. The member is not contracted, but the contract length and
        /// skills come from the record.
        /// </summary>
        public MemberDataWithMst(DepotMemberData data)
        {
            ParamTypeExtensions.List.ForEach(paramType => mStatusDataList.SafeAdd(paramType, new StatusData(paramType)));

            Set(data);
        }

        /// <summary>
        /// Copies another instance into new StatusData objects of its own. A null source takes the
        /// Init path.
        /// </summary>
        public MemberDataWithMst(MemberDataWithMst data)
        {
            ParamTypeExtensions.List.ForEach(paramType => mStatusDataList.SafeAdd(paramType, new StatusData(paramType)));
            
            Set(data);
        }

        /// <summary>
        /// Holds one parameter's base Value, equipment bonus Item, Exp and Level. Value is only
        /// recomputed from the master by SetLevel or SetExp. Set stores whatever it is given.
        /// </summary>
        public sealed class StatusData
        {
            public StatusData(PARAM_TYPE type)
            {
                ParamType = type;
                // Value is not assigned here, so it keeps the int default of 0.
                Item = 0;
                Exp = 0;
                Level = 0;
            }

            public PARAM_TYPE ParamType { get; set; }

            public int Value { get; set; }

            public int Item { get; set; }

            public int Exp { get; set; }

            public int Level { get; set; }

            public void Init()
            {
                // Clears all four fields. Level becomes 0 here, while Set(int) and
                // Set(DepotMemberData) start stats at level 1.
                Set(0, 0, 0, 0);
            }

            public int Caluculate(ClNewCharacterMst mst, int level)
            {
                // A pure lookup of the base value at the given level. It does not touch this
                // object's fields.
                return CharacterInfoUtility.GetParamValue(mst, level, ParamType);
            }

            public void Set(int item, int exp, int level, int value)
            {
                Value = value;
                Item = item;
                Exp = exp;
                Level = level;
            }

            public void Set(uint item, uint exp, uint level, uint value)
            {
                // C# casts are unchecked by default, so a uint above int.MaxValue turns into a
                // negative int here.
                Set((int)item, (int)exp, (int)level, (int)value);
            }

            public void SetExp(ClNewCharacterMst mst, int exp)
            {
                // The exp cap is the exp required for this parameter's maximum level on the given
                // master.
                var maxLv = CharacterInfoUtility.MaxLevel(mst, ParamType);
                var maxExp = CharacterExpInfoUtility.GetExpForLevel(maxLv);

                // Exp is clamped to 0..maxExp, but the level below is derived from the unclamped
                // argument.
                Exp = Mathf.Clamp(exp, 0, maxExp);

                var lvup = CharacterExpInfoUtility.GetLevelForExp(exp);

                // SetLevel then clamps to 1..maxLv, so an oversized exp still lands on the maximum
                // level and a negative exp lands on level 1.
                SetLevel(mst, lvup);
            }

            public void SetLevel(ClNewCharacterMst mst, int level)
            {
                // Level is kept within 1..MaxLevel, and Value is recomputed from the master so
                // that it always matches the level after this call.
                Level = Mathf.Clamp(level, 1, CharacterInfoUtility.MaxLevel(mst, ParamType));

                SetValue(Caluculate(mst, Level));
            }

            public void SetValue(int value)
            {
                Value = value;
            }

            public int GetValue(ClNewCharacterMst mst)
            {
                // Recomputes the base from Level and the given master instead of trusting the
                // stored Value, then adds the equipment bonus.
                return Caluculate(mst, Level) + Item;
            }

            public int GetValue()
            {
                // The figure every P* property exposes: the stored base plus equipment. For
                // example, Value 60 and Item 5 give 65.
                return Value + Item;
            }
        }

        /// <summary>
        /// プレハブ用
        /// </summary>
        private Dictionary<PARAM_TYPE, StatusData> mStatusDataList = new Dictionary<PARAM_TYPE, StatusData>();

        /// <summary>
        /// Filled by InitDefPositionRank from Mst. Lookups for positions that are not present fall
        /// back to default(RANK).
        /// </summary>
        private Dictionary<DEF_POSITION, RANK> mDefPositionRankList = new Dictionary<DEF_POSITION, RANK>();
        private Dictionary<PITCHER_TYPE, RANK> mPitcherTypeRankList = new Dictionary<PITCHER_TYPE, RANK>();

        /// <summary>
        /// A cache for DefaultSkillList, valid only while mDefaultSkillMst still equals Mst.
        /// </summary>
        private SkillDataWithMst[] mDefaultSkillList;
        private ClNewCharacterMst mDefaultSkillMst;
        #endregion
        #region 基本更新処理

        /// <summary>
        /// 内容を反映する
        /// </summary>
        /// <param name="data">メンバーデータ</param>
        public void Set(NewMemberData data)
        {
            // CreatedYear is the year at the moment of this call, which anchors
            // DispCreatedContractPeriod.
            CreatedYear = MngPlayerInfo.Year;

            Data = data;
            MemberID = data.member_id;           
            IsContract = true;
            // Card id 0 yields a null Mst. Any other id uses the table lookup result.
            Mst = data.card_id == 0 ? null : ClNewCharacterTable.Find(data.card_id);
            MemberType = (MATCH_MEMBER_TYPE)data.member_type;
            DefPosition = (DEF_POSITION)data.def_position;
            AtkPosition = (ATK_POSITION)data.atk_position;
            BenchType = (BENCH_TYPE)data.bench_type;
            BatterOrder = data.batter_order;
            PitcherType = (PITCHER_TYPE)data.pitcher_type;
            PitcherOrder = data.pitcher_order;
            ContractPeriod = data.contract_period;
            ContractPeriodEnd = data.contract_period_end;
            // Stats are stored exactly as received. Levels and values are not clamped or
            // recomputed from the master.
            PHitTechData.Set(data.p_hit_tech_item, data.p_hit_tech_exp, data.p_hit_tech_lv, data.p_hit_tech);
            PHitPowerData.Set(data.p_hit_power_item, data.p_hit_power_exp, data.p_hit_power_lv, data.p_hit_power);
            PSpeedData.Set(data.p_speed_item, data.p_speed_exp, data.p_speed_lv, data.p_speed);
            PThrowChangeBallData.Set(data.p_throw_change_ball_item, data.p_throw_change_ball_exp, data.p_throw_change_ball_lv, data.p_throw_change_ball);
            PThrowPowerData.Set(data.p_throw_power_item, data.p_throw_power_exp, data.p_throw_power_lv, data.p_throw_power);
            PThrowTechData.Set(data.p_throw_tech_item, data.p_throw_tech_exp, data.p_throw_tech_lv, data.p_throw_tech);
            PDefenceData.Set(data.p_defense_item, data.p_defense_exp, data.p_defense_lv, data.p_defense);
            NowStamina = data.stamina;
            MaxStamina = data.stamina_max;
            Tension = data.tension;
            Idx = data.idx;
            // With a master row, one skill is created per element of data.skill, and this count is
            // not capped by SkillSlotNum. Without one, InitSkill leaves SkillList empty.
            if (Mst != null) {
                SkillList = new List<SkillDataWithMst>();
                for (int i = 0; i < data.skill.Length; ++i) {
                    SkillList.Add(new SkillDataWithMst(data.skill[i]));
                }
            }
            else {
                InitSkill();
            }
            // Any nonzero flag counts as favorite.
            IsFavorite = (data.is_favorite != 0);
            // Every Set overload and Init set GetTime to DateTime.MaxValue.
            GetTime = DateTime.MaxValue;
            // When the card id is 0 or the card has no evolution row, InitEvolve leaves the
            // evolution fields empty.
            InitEvolve((int)data.card_id);
            // Returns early when Mst is null, which leaves the rank tables from any earlier Set in
            // place.
            InitDefPositionRank();

        }

        public void Set(MemberDataWithMst data)
        {
            // A null source resets this instance through Init instead of copying.
            if (data == null) {
                Init();
                return;
            }

            // The year is taken from the current game year, not from the source. IsNew is not
            // copied.
            CreatedYear = MngPlayerInfo.Year;
            Data = data.Data;
            MemberID = data.MemberID;
            Mst = data.Mst;
            IsContract = data.IsContract;
            MemberType = data.MemberType;
            DefPosition = data.DefPosition;
            AtkPosition = data.AtkPosition;
            BenchType = data.BenchType;
            BatterOrder = data.BatterOrder;
            PitcherType = data.PitcherType;
            PitcherOrder = data.PitcherOrder;
            ContractPeriod = data.ContractPeriod;
            ContractPeriodEnd = data.ContractPeriodEnd;
            // Copies each field into this instance's own StatusData objects, so later stat updates
            // on either instance stay separate.
            ParamTypeExtensions.List.ForEach((paramType) => {
                var statusData = GetStatusData(paramType);
                var dataStatusData = data.GetStatusData(paramType);
                statusData.Set(dataStatusData.Item, dataStatusData.Exp, dataStatusData.Level, dataStatusData.Value);
            });

            NowStamina = data.NowStamina;
            MaxStamina = data.MaxStamina;
            Tension = data.Tension;
            // This copies the source's list into a new instance, so AddSkill or RemoveSkill on
            // one object does not change the skills seen by the other.
            SkillList = data.SkillList == null ? null : new List<SkillDataWithMst>(data.SkillList);
            IsFavorite = data.IsFavorite;
            GetTime = DateTime.MaxValue;
            Idx = data.Idx;

            // A source without Mst passes card id 0 to InitEvolve.
            InitEvolve(data.Mst == null ? 0 : data.Mst.CardId);

            InitDefPositionRank();
        }
        
        public void Set(int cardId)
        {
            // Returns through Init when the card id has no master row, and Init installs an empty
            // master object.
            var mst = ClNewCharacterTable.FindAtCardId(ClNewCharacterTable.Items, cardId);
            
            if (mst == null) {
                Init();
                return;
            }

            CreatedYear = MngPlayerInfo.Year;
            MemberID = 0;
            IsContract = false;
            // Mst comes from a second lookup through Find, not from the row found above.
            Mst = cardId == 0 ? null : ClNewCharacterTable.Find(cardId);
            // Membership fields are zeroed. BenchType, Idx and IsNew keep whatever values they had
            // before.
            MemberType = 0;
            DefPosition = 0;
            AtkPosition = 0;
            BatterOrder = 0;
            PitcherType = 0;
            PitcherOrder = 0;
            ContractPeriod = 0;
            ContractPeriodEnd = 0;
            ParamTypeExtensions.List.ForEach(paramType => {
                //ステータス初期化

                var statusData = GetStatusData(paramType);
                // Each stat starts at level 1 with the master's minimum as its value, with no exp
                // and no equipment. Mst has to be assigned before this loop because GetMinValue
                // reads it.
                statusData.Set(0,0,1,GetMinValue(paramType));

            });
            NowStamina = 0;
            MaxStamina = 0;
            Tension =  0;
            IsFavorite = false;
            GetTime = DateTime.MaxValue;
            // InitSkill then fills the slots with default skills, because a card preview has no
            // drawn skills.
            InitEvolve(cardId);
            InitSkill();
            InitDefPositionRank();
        }


        public void Set(DepotMemberData data)
        {
            CreatedYear = MngPlayerInfo.Year;
            // A depot id takes the MemberID slot, so EquipList matches equipment against it.
            MemberID = data.depot_member_id;
            IsContract = false;
            Mst = data.card_id == 0 ? null : ClNewCharacterTable.Find(data.card_id);
            MemberType = 0;
            DefPosition =  0;
            AtkPosition = 0;
            BenchType = 0;            
            BatterOrder =  0;
            PitcherType =  0;
            PitcherOrder =  0;
            ContractPeriod = 0;
            // With start 0, DispContractPeriodEnd equals this contract_period, and
            // RemainContractPeriod equals it too because IsContract is false.
            ContractPeriodEnd = data.contract_period;
            ParamTypeExtensions.List.ForEach((paramType) =>
            {
                //ステータス初期化

                var statusData = GetStatusData(paramType);
                statusData.Set(0, 0, 1, GetMinValue(paramType));
            } );
            NowStamina =  0;
            MaxStamina =  0;
            Tension = 0;
            // Only exactly 1 counts as new.
            IsNew = data.is_new == 1;
            if (Mst != null) {
                // Exactly SkillSlotNum entries are created. For example, with 4 slots and 2 stored
                // skills, the last two are built from the element type's default value that
                // ElementAtOrDefault returns.
                var skillSlot = Mst.SkillSlotNum;
                SkillList = new List<SkillDataWithMst>();
                for (int i = 0; i < skillSlot; ++i) {
                    var id = data.skill.ElementAtOrDefault(i);
                    SkillList.Add(new SkillDataWithMst(id));
                }
            }
            else {
                // Without a master row, InitSkill leaves an empty skill list.
                InitSkill();
            }
            IsFavorite = false;
            GetTime = DateTime.MaxValue;
            InitEvolve((int)data.card_id);
            InitDefPositionRank();
        }

        /// <summary>
        /// マスターデータ以外の状態を初期化する。
        /// </summary>
        public void Init()
        {
            //プレハブのパラメーターベース
            CreatedYear = 0;
            MemberID = 0;
            IsContract = false;
            // A new empty master object is used instead of null, so getters that read Mst go to
            // this object instead of failing on null.
            Mst = new ClNewCharacterMst();
            MemberType = 0;
            DefPosition = 0;
            AtkPosition = 0;
            BenchType =  BENCH_TYPE.NONE;
            BatterOrder = 0;
            PitcherType = 0;
            PitcherOrder = 0;
            ContractPeriod = 0;
            ContractPeriodEnd =  0;
            // Every registered stat is zeroed, including level, through StatusData.Init.
            ParamTypeExtensions.List.ForEach((paramType) => {
                //ステータス初期化
                GetStatusData(paramType).Init();
            });

            NowStamina = 0;
            MaxStamina = 0;
            Tension = 0;
            IsFavorite = false;
            GetTime = DateTime.MaxValue;
            //初期化する
            CharacterEvolutionMst = new ClCharacterEvolutionMst();
            NextCharacterEvolutionMst = new ClCharacterEvolutionMst();
            IsEvolve = false;
            // Mst is non-null here, so InitSkill rebuilds the default skill cache from the empty
            // master and takes its SkillSlotNum entries.
            InitSkill();
        }

        /// <summary>
        /// 進化についての初期化処理
        /// </summary>
        private void InitEvolve(int cardId)
        {
            // Clears the earlier results first so that a later Set with another card does not keep
            // the previous card's evolution rows.
            CharacterEvolutionMst = null;
            NextCharacterEvolutionMst = null;
            IsEvolve = false;
            if (cardId == 0) {
                return;
            }
            // CanEvolve depends on this row alone, and IsEvolve additionally needs the row that
            // its NextCardId points to.
            CharacterEvolutionMst = ClCharacterEvolutionTable.FindAtCardId(ClCharacterEvolutionTable.Items, cardId);
            if (CharacterEvolutionMst == null) {
                return;
            }
            NextCharacterEvolutionMst = ClCharacterEvolutionTable.FindAtCardId(ClCharacterEvolutionTable.Items, CharacterEvolutionMst.NextCardId);
            // IsEvolve is true only when both the current and the next evolution rows exist.
            IsEvolve = NextCharacterEvolutionMst != null;
        }

        /// <summary>
        /// 守備位置の初期化
        /// </summary>
        private void InitDefPositionRank()
        {
            //適正の初期化処理
            if(Mst == null){        
                return;
            }
        
            // The tables are rebuilt from scratch, so ranks from a previous Mst do not survive.
            mDefPositionRankList.Clear();
            
            // NONE maps to default(RANK), which matches the fallback GetDefPositionRank uses for
            // positions that are not present.
            mDefPositionRankList.SafeAdd(DEF_POSITION.NONE, default(RANK));
            
            mDefPositionRankList.SafeAdd(DEF_POSITION.NO_1_PITCHER, Mst.Pitcher);
            mDefPositionRankList.SafeAdd(DEF_POSITION.NO_2_CATCHER, Mst.Catcher);
            mDefPositionRankList.SafeAdd(DEF_POSITION.NO_3_FIRST, Mst.FirstBaseman);
            mDefPositionRankList.SafeAdd(DEF_POSITION.NO_4_SECOND, Mst.SecondBaseman);
            mDefPositionRankList.SafeAdd(DEF_POSITION.NO_5_THIRD, Mst.ThirdBaseman);
            mDefPositionRankList.SafeAdd(DEF_POSITION.NO_6_SHORT, Mst.Shortstop);
            mDefPositionRankList.SafeAdd(DEF_POSITION.NO_7_LEFT, Mst.LeftFielder);
            mDefPositionRankList.SafeAdd(DEF_POSITION.NO_8_CENTER, Mst.CenterFielder);
            mDefPositionRankList.SafeAdd(DEF_POSITION.NO_9_RIGHT, Mst.RightFielder);
            
            // The pitcher usage ranks follow the same pattern, with NONE also at default(RANK).
            mPitcherTypeRankList.Clear();
            mPitcherTypeRankList.SafeAdd(PITCHER_TYPE.NONE, default(RANK));
            mPitcherTypeRankList.SafeAdd(PITCHER_TYPE.STARTER, Mst.PitcherStarter);
            mPitcherTypeRankList.SafeAdd(PITCHER_TYPE.RELIEF, Mst.PitcherRelief);      
            mPitcherTypeRankList.SafeAdd(PITCHER_TYPE.CLOSER, Mst.PitcherCloser);        
            mPitcherTypeRankList.SafeAdd(PITCHER_TYPE.SETUPPER, Mst.PitcherSetupper);                            
        }
        #endregion

        #region 個々のパラメータの取得


        /// <summary> 
        /// 該当するStatusDataを取得する
        /// </summary>
        private StatusData GetStatusData(PARAM_TYPE type)
        {
            // Yields null for a type the constructor did not register. GetExp, GetLevel,
            // UpdateLevel and UpdateExp use the result without checking.
            return mStatusDataList.GetOrDefault(type, null);
        }

        /// <summary>
        /// タイプの経験値を取得する。
        /// </summary>
        public int GetExp(PARAM_TYPE type)
        {
            // Reads the stored exp, which Set may have filled from the record without clamping.
            return GetStatusData(type).Exp;
        }

        /// <summary>
        /// タイプのレベルを取得する。
        /// </summary>
        public int GetLevel(PARAM_TYPE type)
        {
            return GetStatusData(type).Level;
        }

        public void UpdateLevel(PARAM_TYPE type, int level)
        {
            // Recomputes Value from Mst at the clamped level and leaves Item unchanged.
            GetStatusData(type).SetLevel(Mst, level);
        }

        public void UpdateExp(PARAM_TYPE type, int exp)
        {
            // Stores the clamped exp, and through SetExp also updates level and value.
            GetStatusData(type).SetExp(Mst, exp);
        }
        /// <summary>
        /// 素のパラメータの値を取得する。
        /// </summary>
        public int GetParamValue(PARAM_TYPE type)
        {
            // Returns the equipped value, Value + Item, for the seven known types.
            switch(type){
                case PARAM_TYPE.HIT_POWER:
                    return PHitPower;
                case PARAM_TYPE.HIT_TECH:
                    return PHitTech;
                case PARAM_TYPE.SPEED:
                    return PSpeed;
                case PARAM_TYPE.THROW_POWER:
                    return PThrowPower;
                case PARAM_TYPE.THROW_TECH:
                    return PThrowTech;
                case PARAM_TYPE.THROW_CHANGE_BALL:
                    return PThrowChangeBall;
                case PARAM_TYPE.DEFENSE:
                    return PDefence;
            }
            // Any other PARAM_TYPE value gives -1, and GetParamRank then passes -1 on as the value
            // to rank.
            return -1;
        }

        /// <summary>
        /// 装備なしのステータスを取得する。
        /// </summary>
        public int GetParamValueWithoutEquip(PARAM_TYPE type)
        {
           var statusData = GetStatusData(type);
            // An unregistered type gives -1 instead of failing.
            if (statusData == null) {
                return -1;
            }
            // The base value only, with the Item bonus left out.
            return statusData.Value;
        }

        /// <summary>
        /// 装備のボーナス値を取得する。
        /// </summary>
        public int GetEquipValue(PARAM_TYPE type)
        {
            // Returns the Item part alone, with -1 for types outside the seven cases.
            switch(type){
                case PARAM_TYPE.HIT_POWER:
                    return PHitPowerItem;
                case PARAM_TYPE.HIT_TECH:
                    return PHitTechItem;
                case PARAM_TYPE.SPEED:
                    return PSpeedItem;
                case PARAM_TYPE.THROW_POWER:
                    return PThrowPowerItem;
                case PARAM_TYPE.THROW_TECH:
                    return PThrowTechItem;
                case PARAM_TYPE.THROW_CHANGE_BALL:
                    return PThrowChangeBallItem;
                case PARAM_TYPE.DEFENSE:
                    return PDefenceItem;
            }
            return -1;
        }

        /// <summary> 
        /// 起用守備位置の適正を取得する 
        /// </summary>
        public RANK GetDefPositionRank(DEF_POSITION defPos)
        {
            // Positions missing from the table, including all positions when Mst was null at Set
            // time, give default(RANK).
            return mDefPositionRankList.GetOrDefault(defPos, default(RANK));
        }

        /// <summary> 
        /// 投手起用法の適正を取得する 
        /// </summary>
        public RANK GetPitcherRank(PITCHER_TYPE type)
        {
            return mPitcherTypeRankList.GetOrDefault(type, default(RANK));
        }

        /// <summary>
        /// タイプの上限値を取得する。
        /// </summary>
        public int GetMaxValue(PARAM_TYPE type)
        {
            // Master bounds only. Equipment is not included in either limit.
            return CharacterInfoUtility.MaxValue(Mst, type);
        }

        /// <summary>
        /// タイプの下限値を取得する。
        /// </summary>
        public int GetMinValue(PARAM_TYPE type)
        {
            return CharacterInfoUtility.MinValue(Mst, type);
        }

        public int GetParamValueToLevel(PARAM_TYPE type, int level)
        {
            // Previews the value at another level without changing state, by adding the current
            // equipment bonus to the master value for that level.
            var statusData = GetStatusData(type);

            if (statusData == null) {
                // An unregistered type gives 0 here, while GetParamValueWithoutEquip gives -1.
                return 0;
            }
            return statusData.Caluculate(Mst, level) + statusData.Item;
        } 

        public int GetMinGrowthAmount() {
            // Delegates to CharacterInfoUtility with the whole instance.
            return CharacterInfoUtility.GetOffsetTotalParam(this);
        }
        /// <summary>
        /// ステータスがドコのランクに該当するか
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public PARAM_RANK GetParamRank(PARAM_TYPE type)
        {
            // Ranks the equipped value. GetParamRankMax and GetParamRankMin rank master bounds
            // without equipment.
            var pValue = GetParamValue(type);
            var rank = CharacterInfoUtility.GetParamRank(pValue);
            return rank;
        }

        /// <summary>
        /// ステータスの上限がドコのランクに該当するか
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public PARAM_RANK GetParamRankMax(PARAM_TYPE type)
        {        
            var pValue = GetMaxValue(type);
            var rank = CharacterInfoUtility.GetParamRank(pValue);
            return rank;
        }

        /// <summary>
        /// ステータスの下限がドコのランクに該当するか
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public PARAM_RANK GetParamRankMin(PARAM_TYPE type)
        {
            var pValue = GetMinValue(type);
            var rank = CharacterInfoUtility.GetParamRank(pValue);
            return rank;
        }

        /// <summary>
        /// 最大レベルかどうか
        /// </summary>
        public bool IsLevelMax(PARAM_TYPE type)
        {
            // Compares the stored level with the master's maximum for this type.
            return CharacterInfoUtility.IsLevelMax(Mst, type, GetLevel(type));
        }

        /// <summary>
        /// 最大レベル
        /// </summary>
        public int GetMaxLevel(PARAM_TYPE type)
        {
            return CharacterInfoUtility.MaxLevel(Mst, type);
        }

        /// <summary>
        /// 最大経験値
        /// </summary>
        public int GetMaxExp(PARAM_TYPE type)
        {
            // The exp needed to reach the maximum level, the same cap that SetExp applies.
            return CharacterExpInfoUtility.GetExpForLevel(GetMaxLevel(type));
        }

        /// <summary>
        /// 装備品を指定して取得する。
        /// </summary>
        /// <param name="equipmentType">装備品のタイプ EQUIPMENT_TYPE_VALUE</param>
        /// <returns></returns>
        public EquipDataWithMst GetEquipData(EQUIPMENT_TYPE equipmentType)
        {
            // EquipList searches MngEquipData.List again on every access, so this reflects current
            // equipment. It picks an entry whose EquipmentType matches.
            return EquipList.Find(c => c.EquipmentType == equipmentType);
        }
        #endregion

        #region スキル関係の状態のゲッタ・セッタ

        /// <summary>
        /// 最大スキル数を保持しているか？
        /// </summary>
        public bool IsSkillMax()
        {
            // Only skills whose IsValid is true count. For example, 4 slots holding 4 valid skills
            // give true.
            return Mst.SkillSlotNum <= SkillList.Count(c=>c.IsValid); 
        }

        /// <summary>
        /// sub以上の空きスロットがあるか
        /// </summary>
        /// <param name="sub"></param>
        public bool IsSlotWithIn(int sub)
        {
            // This is true when the valid skills plus sub fit within the slots. For example, 4
            // slots, 3 valid skills and sub 1 give 4 <= 4, which is true.
            return Mst.SkillSlotNum >= SkillList.Count(c => c.IsValid) + sub;
        }

        /// <summary>
        /// スキル状態を初期化する
        /// </summary>
        public void InitSkill()
        {
            // A new list is always created, and it stays empty when Mst is null. DefaultSkillList
            // holds six entries, so SkillSlotNum must not exceed six.
            SkillList = new List<SkillDataWithMst>();
            if (Mst == null) {
                return;
            }
            var skillSlot = Mst.SkillSlotNum;
            for (int i = 0; i < skillSlot; ++i) {
                SkillList.Add(DefaultSkillList[i]);
            }
        }

        public void RemoveSkill(SkillDataWithMst skillData)
        {
            // Matches by SkillId, not by reference, so a different object with the same id also
            // matches.
            SkillList.Remove(c => c.SkillId == skillData.SkillId);
        }

        public void AddSkill(SkillDataWithMst skillData)
        {
            // Null is ignored. Slot count and duplicate SkillId are not checked here.
            if (skillData == null) {
                return;
            }

            SkillList.Add(skillData);
        } 
        
        /// <summary>
        /// 引いたスキルを加えた時に保持しきれない分のリストを返す（なければ引いたスキルのリスト）
        /// </summary>
        /// <param name="skillDataList">すでに引いたスキルと</param>
        /// <returns></returns>
        public List<SkillDataWithMst> GetOverSkill(SkillDataWithMst[] skillDataList)
        {
            // When nothing overflows, every drawn skill comes back as a new list.
            return GetOverSkillOrDefault(skillDataList) ?? skillDataList.ToList();
        }

        /// <summary>
        /// 引いたスキルを加えた時に保持しきれないならオーバー分のリストを返す
        /// </summary>
        /// <param name="skillDataList">すでに引いたスキルと</param>
        /// <returns></returns>
        public List<SkillDataWithMst> GetOverSkillOrDefault(SkillDataWithMst[] skillDataList)
        {
            // The held skills come first, then the drawn ones, with duplicate SkillIds collapsed.
            // Invalid entries in SkillList still count toward the total.
            var distList = SkillList.Concat(skillDataList).Distinct(c=>c.SkillId);
            var count = distList.Count();
            var over = count > SkillSlotNum;
            // Everything past the slot count is the overflow. For example, 4 slots, 3 held skills
            // and 2 new distinct skills give 5, and Skip(4).Take(1) returns the last drawn skill.
            // Null means everything fits.
            return over == false ? null : distList.Skip(Mst.SkillSlotNum).Take(count - Mst.SkillSlotNum).ToList();
        }
        #endregion

        public bool IsFullfillEvolutionMaterialAt(ClCharacterEvolutionMst.MaterialData data)
        {
            // The check is delegated to the master row for a single material entry.
            return Mst.IsFullfillEvolutionMaterial(data);
        }

        public bool IsAnyFullfillEvolutionMaterialAt(IList<ClCharacterEvolutionMst.MaterialData> list)
        {
            // True when at least one material in the list is satisfied. An empty list gives false.
            return list.Any(IsFullfillEvolutionMaterialAt);
        }
    }
}
