/*
 * Provides character helpers in three groups: icon texture loading with an in-memory cache keyed
 * by image id, per-level parameter values derived from character master rows, and power ratings
 * that combine those values with rate tables. A texture request resolves a card id to its master
 * image id and returns a cached texture when one is present. Otherwise it loads the icon path, or
 * a fallback icon when the file is not in the asset bundles, and caches the result. The parameter
 * methods pick min, max, max level and growth type for a PARAM_TYPE and feed them to
 * GetLevelParam's curve. Personal power scales each current or maximum value by a rank-based
 * position correction and a per-role rate row. Both caches are static; Init clears only the
 * texture cache.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using LordaNia;
using SydeRel;
using Network.FileAccess;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Manager;
using System;

namespace Selsatia.Utility
{
    /// <summary>
    /// キャラクター関連ユーティリティ
    /// </summary>
    public static class CharacterInfoUtility
    {
        private const string LOADING_FILE_PATH = "CharactorIcon/loading.png";
        /// <summary>
        /// This id is passed to GetTextureNameFromCharaId when the icon file for an image id is
        /// missing.
        /// </summary>
        private const int DUMMY_PLAYER_ID = 0;
        /// <summary>
        /// Ids 82 to 99 inclusive are used directly as icon names, and GetTextureNameFromCharaId
        /// maps any other id to 90 or 84.
        /// </summary>
        private const int FICTION_ID_START = 82;
        private const int FICTION_ID_END = 99;
        private const int FICTION_PITCHER_ID = 90;
        private const int FICTION_FIELDER_ID = 84;

        /// <summary>
        /// These shared lists are handed out read-only by GetUseParamList, and both include
        /// DEFENSE.
        /// </summary>
        private static readonly List<PARAM_TYPE> mPitcherParam = new List<PARAM_TYPE>() { //投手
            PARAM_TYPE.THROW_POWER, PARAM_TYPE.THROW_TECH, PARAM_TYPE.THROW_CHANGE_BALL, PARAM_TYPE.DEFENSE       
        };
        
        private static readonly List<PARAM_TYPE> mBatterParam = new List<PARAM_TYPE>() { //野手
            PARAM_TYPE.HIT_POWER, PARAM_TYPE.HIT_TECH, PARAM_TYPE.SPEED, PARAM_TYPE.DEFENSE 
        };

        /// <summary>
        /// Caches rank-to-correction rates, filled from ClTeamPowerOrderRateTable by
        /// GetOrderPositionCorrection.
        /// </summary>
        private static readonly Dictionary<RANK, int> mRankCorrectionTable = new Dictionary<RANK, int>();
        
        /// 読み込み済みTextureのテーブル
        private static Dictionary<int, Texture > mLoadedTextureTable = new Dictionary<int, Texture>();

        /// <summary>
        /// 読み込み済みのテーブル(Key:CharacterId Value:Texture)
        /// </summary>
        public static IDictionary<int, Texture > LoadedTextureTable { get {return mLoadedTextureTable; } }

        /// <summary>
        /// キャッシュリセット
        /// </summary>
        public static void Init( ) {
			// Only the texture cache is cleared here; mRankCorrectionTable keeps its entries.
			mLoadedTextureTable.Clear( );
        }

        /// <summary>
        /// キャラクターIDから画像パスを取得する
        /// </summary>
        /// <param name="charaId"></param>
        /// <returns></returns>
        private static string GetTextureNameFromCharaId( int charaId ){
            // An id inside 82–99 keeps its own number; any other id is swapped for 90 when its
            // master row's top position is pitcher, otherwise for 84.
            if( charaId < FICTION_ID_START || FICTION_ID_END < charaId ){
                var newCharacter = ClNewCharacterTable.FindAtCharaId( ClNewCharacterTable.Items, charaId );
                var isPitcher = newCharacter.IsTopPositionPitcher;
                charaId = isPitcher ? FICTION_PITCHER_ID : FICTION_FIELDER_ID;
            }
			// D4 pads to four digits, so 90 becomes "CharactorIcon/0090.png".
			return "CharactorIcon/" + charaId.ToString("D4") + ".png";
        }

        /// <summary>
        /// 画像番号からファイル名を取得する
        /// </summary>
        private static string GetTextureNameFromImageId( int imageId ) {
            // Unlike the chara-id path, this one adds no padding: image id 123 gives
            // "CharactorIcon/123.png".
            return "CharactorIcon/" + imageId.ToString() + ".png";
        }

        /// <summary>
        /// The two-argument lambda binds to the Action&lt;int, Texture&gt; overload below, which
        /// does the work, and this wrapper drops the card id before calling onLoaded.
        /// </summary>
        public static void GetTexture(int cardId, Action<UnityEngine.Texture> onLoaded = null, Action onCompleted = null) {
            GetTexture(cardId, onLoaded: (loadedCardId, tex)=> {
                onLoaded.Call(tex);
            }, onCompleted: onCompleted);
        }

        public static void GetTexture(int cardId, Action<int,UnityEngine.Texture> onLoaded = null, Action onCompleted = null) {
            var mst = ClNewCharacterTable.Find( cardId );
            // A card with no master row falls back to image id 0, which is then looked up like any
            // other image id.
            var imageId = mst != null ? mst.ImageId : 0;
            // The card id is captured so the callback can report which card the texture belongs
            // to, even though the cache works by image id.
            GetTextureImpl(imageId: imageId, onLoaded: (tex) => { onLoaded.Call(cardId, tex); }, onCompleted: onCompleted);
        }

        private static void GetTextureImpl(int imageId, Action<UnityEngine.Texture> onLoaded = null, Action onCompleted = null){
            // The cache is keyed by image id, not card id, so cards that share an image share one
            // texture.
            if( mLoadedTextureTable.ContainsKey( imageId ) ){
                var cacheTexture = mLoadedTextureTable[ imageId ];
                // A null cached entry is treated as a miss, and the texture is loaded again.
                if(cacheTexture != null){
                    onLoaded.Call(cacheTexture);
                    onCompleted.Call();
                    return;
                }
            }
            var file_path = GetTextureNameFromImageId( imageId );
            // If the icon is not in the asset bundles, the fallback built from DUMMY_PLAYER_ID is
            // loaded instead, but it is still stored under the requested image id.
            var load_path = AssetBundleAccesor.IsExist( file_path ) ?
                    file_path : GetTextureNameFromCharaId( DUMMY_PLAYER_ID );
            TextureManager.Load( load_path , texture=>{
                // Another load for the same image id may have stored an entry first, and this
                // check keeps Dictionary.Add from throwing on a duplicate key.
                if(!mLoadedTextureTable.ContainsKey(imageId)){
                    mLoadedTextureTable.Add(imageId, texture);
                }
                // On both the cached and the loaded path, onLoaded runs before onCompleted.
                onLoaded.Call( texture );
                onCompleted.Call();
            });
        }

        /// <summary>
        /// This overload goes through the card-id overload, so the image id is read from
        /// ClNewCharacterTable again rather than from this row.
        /// </summary>
        public static void GetTexture(ClNewCharacterMst mst, Action<Texture> loaded = null, Action onComplete = null) {
            GetTexture(mst.CardId, loaded, onComplete);
        }
        public static void GetTexture(MemberDataWithMst data, Action<Texture> loaded = null, Action onComplete = null) {
            GetTexture(data.Mst, loaded, onComplete);
        }

        /// <summary>
        /// ロード中の画像を取得する
        /// </summary>
        public static void GetLoadingImgTexture( System.Action<Texture > loaded = null ){
            // The loading image is not stored in mLoadedTextureTable.
            TextureManager.Load ( LOADING_FILE_PATH , texture =>{
                loaded.Call( texture );
            });
        }

        /// <summary>
        /// キャラクターステータスTable取得
        /// </summary>
        /// <returns>Key:パラメーター Value:Level:Param Table</returns>
        public static Dictionary<PARAM_TYPE, Dictionary<int, int>> GetCharacterStatusTable( ClNewCharacterMst member ) {
            // All seven parameters are built regardless of position; the *LvMax fields supply the
            // top value and MaxLevel supplies the number of levels.
            var returnVal = new Dictionary<PARAM_TYPE, Dictionary<int, int>>();
            returnVal.Add( PARAM_TYPE.HIT_POWER, GetLevelAndParamTable( member.HitPowerMin, member.HitPowerLvMax, MaxLevel( member, PARAM_TYPE.HIT_POWER ), member.HitPowerGrowth ) );
		    returnVal.Add( PARAM_TYPE.HIT_TECH, GetLevelAndParamTable( member.HitTechMin, member.HitTechLvMax, MaxLevel( member, PARAM_TYPE.HIT_TECH ), member.HitTechGrowth ) );
		    returnVal.Add( PARAM_TYPE.SPEED, GetLevelAndParamTable( member.SpeedMin, member.SpeedLvMax, MaxLevel( member, PARAM_TYPE.SPEED ), member.SpeedGrowth ) );

		    returnVal.Add( PARAM_TYPE.THROW_POWER, GetLevelAndParamTable( member.ThrowPowerMin, member.ThrowPowerLvMax, MaxLevel( member, PARAM_TYPE.THROW_POWER ), member.ThrowPowerGrowth ) );
		    returnVal.Add( PARAM_TYPE.THROW_TECH, GetLevelAndParamTable( member.ThrowTechMin, member.ThrowTechLvMax, MaxLevel( member, PARAM_TYPE.THROW_TECH ), member.ThrowTechGrowth ) );
		    returnVal.Add( PARAM_TYPE.THROW_CHANGE_BALL, GetLevelAndParamTable( member.ThrowChangeBallMin, member.ThrowChangeBallLvMax, MaxLevel( member, PARAM_TYPE.THROW_CHANGE_BALL ), member.ThrowChangeBallGrowth ) );

		    returnVal.Add( PARAM_TYPE.DEFENSE, GetLevelAndParamTable( member.DefenseMin, member.DefenseLvMax, MaxLevel( member, PARAM_TYPE.DEFENSE ), member.DefenseGrowth ) );

			return returnVal;
        }

        /// <summary>
        /// Level:Param Table取得
        /// </summary>
        /// <param name="min">最小</param>
        /// <param name="max">最大</param>
        /// <param name="maxLevel">Max レベル</param>
        /// <returns>Key:レベル Value:パラメーター</returns>
        private static Dictionary<int,int > GetLevelAndParamTable( int min , int max , int maxLevel , GROWTH_TYPE growth ) {
            var returnVal = new Dictionary<int, int>();
            // Keys run from 1 to maxLevel inclusive, so a maxLevel of 0 or less returns an empty
            // table.
            for (int level = 1; level <= maxLevel; level++) {
                returnVal.Add(level, GetLevelParam(level, min, max, maxLevel, growth));
            }
            return returnVal;
        }

        /// <summary>
        /// レベル毎のパラメーターを取得する
        /// </summary>
        /// <param name="level"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="maxLevel"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static int GetLevelParam( int level , int min , int max , int maxLevel , GROWTH_TYPE type) {

            float diff = max - min;
            float upRate = GetGrowthValue(type);
            // p is the progress from level 1 (p = 0) to maxLevel (p = 1). The Max calls keep level
            // 0 at p = 0 and avoid dividing by zero when maxLevel is 1. Levels above maxLevel give
            // p above 1 and are not clamped, so their values exceed max.
            float p = (float) Mathf.Max(0, level - 1) / (float) Mathf.Max(1, maxLevel - 1);
            // Example with min 10, max 110, maxLevel 11 and level 6: p is 0.5, so NORMAL (exponent
            // 1) gives 60, FAST (0.5) gives 80.7 floored to 80, and SLOW (2) gives 35.
            float value = Mathf.Pow(p, upRate);
            float param = (float)min + diff * value;
            return Mathf.FloorToInt(param);
        }

		/// <summary>
		/// 成長タイプごとの値取得
		/// </summary>
		/// <param name="type">成長タイプ</param>
		/// <returns></returns>
		public static float GetGrowthValue(GROWTH_TYPE type) {
			float base_val = 0.01f;
			int correct_val = 0;
			
			// FAST, NORMAL and SLOW give exponents of about 0.5, 1 and 2. Under 1 the value rises
			// quickly at low levels, and over 1 it rises mostly near the top. Any other growth
			// type leaves correct_val at 0, so the exponent is 0, Pow returns 1 and GetLevelParam
			// yields max at every level.
			switch(type) {
			case GROWTH_TYPE.FAST: correct_val = 50; break;
			case GROWTH_TYPE.NORMAL: correct_val = 100; break;
			case GROWTH_TYPE.SLOW: correct_val = 200; break;
			}
			
			return base_val * correct_val;
		}

        /// <summary>
        /// Max Value取得
        /// </summary>
        public static int MaxValue( ClNewCharacterMst mst , PARAM_TYPE type ) {
			// The *LvMax field returned here is the value GetLevelParam reaches at max level; a
			// null master or an unlisted type gives 0.
			if(mst == null) return 0;
			
			switch(type) {
			case PARAM_TYPE.HIT_POWER: return mst.HitPowerLvMax;	
			case PARAM_TYPE.HIT_TECH: return mst.HitTechLvMax;
			case PARAM_TYPE.SPEED: return mst.SpeedLvMax;
			case PARAM_TYPE.THROW_POWER: return mst.ThrowPowerLvMax;
			case PARAM_TYPE.THROW_TECH: return mst.ThrowTechLvMax;
			case PARAM_TYPE.THROW_CHANGE_BALL: return mst.ThrowChangeBallLvMax;
			case PARAM_TYPE.DEFENSE: return mst.DefenseLvMax;
			}	
			
			return 0;
        }

        /// <summary>
        /// Min Value取得
        /// </summary>
        public static int MinValue( ClNewCharacterMst mst , PARAM_TYPE type ) {
			// The *Min field returned here is the level-1 value; a null master or an unlisted type
			// gives 0.
			if(mst == null) return 0;
			
			switch(type) {
			case PARAM_TYPE.HIT_POWER: return mst.HitPowerMin;
			case PARAM_TYPE.HIT_TECH: return mst.HitTechMin;
			case PARAM_TYPE.SPEED: return mst.SpeedMin;
			case PARAM_TYPE.THROW_POWER: return mst.ThrowPowerMin;
			case PARAM_TYPE.THROW_TECH: return mst.ThrowTechMin;
			case PARAM_TYPE.THROW_CHANGE_BALL: return mst.ThrowChangeBallMin;
			case PARAM_TYPE.DEFENSE: return mst.DefenseMin;
			}	
			
			return 0;
        }

        /// <summary>
        /// 指定された種別のパラメータ値を取得する
        /// </summary>
        /// <param name="mst"></param>
        /// <param name="level"></param>
        /// <param name="type"></param>
        /// <returns></returns>
		public static int GetParamValue( ClNewCharacterMst mst, int level, PARAM_TYPE type) {
			if(mst == null) return 0;	
			
			// The null check above also keeps MaxLevel and GetParamGrowth, which read mst without
			// a check, from being called with null.
			return GetLevelParam(level, MinValue(mst, type), MaxValue(mst, type), MaxLevel(mst, type), GetParamGrowth(mst, type));
		}

		private static GROWTH_TYPE GetParamGrowth( ClNewCharacterMst mst, PARAM_TYPE type ) {
			switch(type) {
			case PARAM_TYPE.HIT_POWER: return mst.HitPowerGrowth;
			case PARAM_TYPE.HIT_TECH: return mst.HitTechGrowth;
			case PARAM_TYPE.SPEED: return mst.SpeedGrowth;
			case PARAM_TYPE.THROW_POWER: return mst.ThrowPowerGrowth;
			case PARAM_TYPE.THROW_TECH: return mst.ThrowTechGrowth;
			case PARAM_TYPE.THROW_CHANGE_BALL: return mst.ThrowChangeBallGrowth;
			case PARAM_TYPE.DEFENSE: return mst.DefenseGrowth;
			}
			// Types without their own growth field fall back to the character's general Growth.
			return mst.Growth;
		}

        /// <summary>
        /// Max Level取得
        /// </summary>
		public static int MaxLevel( ClNewCharacterMst mst , PARAM_TYPE type ) {
            // mst must not be null, because its fields are read without a check.
            int value = 0;
            switch (type) {
                case PARAM_TYPE.HIT_POWER: value = mst.HitPowerMaxLv; break;
                case PARAM_TYPE.HIT_TECH: value = mst.HitTechMaxLv; break;
                case PARAM_TYPE.SPEED: value = mst.SpeedMaxLv; break;
                case PARAM_TYPE.THROW_POWER: value = mst.ThrowPowerMaxLv; break;
                case PARAM_TYPE.THROW_TECH: value = mst.ThrowTechMaxLv; break;
                case PARAM_TYPE.THROW_CHANGE_BALL: value = mst.ThrowChangeBallMaxLv; break;
                case PARAM_TYPE.DEFENSE: value = mst.DefenseMaxLv; break;
            }

            // A per-parameter max level of 0 or below counts as unset, and the rarity's default is
            // used instead.
            if (value > 0)
                return value;
		    return GetDefaultMaxLevel(type, mst.Rare);
        }

        /// <summary>
        /// 指定されたレアの最高レベルMSTデータを取得する
        /// </summary>
        /// <param name="rare"></param>
        /// <returns></returns>
        public static ClCharacterLevelMst GetMaxLevelMst( RARE rare ){
            return ClCharacterLevelTable.FindAtRare( ClCharacterLevelTable.Items , rare );
        }

        /// <summary>
        /// パラメータタイプから最高レベルを取得
        /// </summary>
        /// <param name="paramType"></param>
        /// <param name="rare"></param>
        /// <returns></returns>
        public static int GetDefaultMaxLevel( PARAM_TYPE paramType, RARE rare ){
            var levelMst = GetMaxLevelMst( rare );
            // When no level row exists for the rarity, or the type is unlisted, the max level is
            // 1, which keeps GetLevelAndParamTable from coming back empty.
            int basic = 1; //初期値は最低保証
            if ( levelMst == null )
                return basic;
            
            switch( paramType ){
                case PARAM_TYPE.HIT_POWER:      return levelMst.HitPowerMaxLv;
                case PARAM_TYPE.HIT_TECH :      return levelMst.HitTechMaxLv;
                case PARAM_TYPE.SPEED :         return levelMst.SpeedMaxLv;
                case PARAM_TYPE.THROW_POWER:    return levelMst.ThrowPowerMaxLv;
                case PARAM_TYPE.THROW_TECH :    return levelMst.ThrowTechMaxLv;
                case PARAM_TYPE.THROW_CHANGE_BALL :return levelMst.ThrowChangeBallMaxLv;
                case PARAM_TYPE.DEFENSE :       return levelMst.DefenseMaxLv;
            }
            return basic;
        }

        /// <summary>
        /// Level Max判定
        /// </summary>
        public static bool IsLevelMax( ClNewCharacterMst mst, PARAM_TYPE type, int level ) {
			// This is an exact comparison, so a level above the max reports false.
			return MaxLevel(mst,type) == level;
        }

        /// <summary>
        /// ランクを取得する
        /// </summary>
        /// <param name="paramValue"></param>
        /// <returns></returns>
        public static PARAM_RANK GetParamRank(int paramValue) {
            var table = ClParamRankTableTable.Items;
            // LastOrDefault takes the last row whose Num is at or below the value. That is the
            // highest threshold reached only when rows are in ascending Num order; for example,
            // thresholds 0, 20 and 40 with a value of 35 pick the 20 row.
            var param = table.LastOrDefault(p => p.Num <= paramValue);
            //見つからない場合はFとする
            if (param == null)
                return PARAM_RANK.F;
            return param.Rank;
        }

        /// <summary>
        /// パラメータリストを取得する
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public static ReadOnlyCollection<PARAM_TYPE> GetUseParamList(DEF_POSITION position) {
            
            var result = position.IsPitcher() ? mPitcherParam : mBatterParam;
            // AsReadOnly wraps the shared static list, so callers cannot add to it or change it.
            return result.AsReadOnly();
        }

        public static int GetOffsetTotalParam(MemberDataWithMst  m) {
            var total = 0;
            // For each used parameter this adds how far the current value is below its max; a
            // value at or above max adds 0, while max 80 and current 60 add 20.
            m.UseParamList.ForEach(paramType => total += Math.Max(0, m.GetMaxValue(paramType) - m.GetParamValue(paramType)));
            return total;
        }
        
        /// <summary>
        /// ポジション補正値を取得する
        /// </summary>
        /// <param name="rank"></param>
        /// <returns></returns>
        public static int GetOrderPositionCorrection(RANK rank) {
            // The rank cache is filled from the master table when it is empty, so the first call
            // loads it and later calls reuse it.
            if (mRankCorrectionTable.IsNullOrEmpty()) {
                var mstArray = ClTeamPowerOrderRateTable.Items;
                mstArray.ForEach(mst => 
                     mRankCorrectionTable.SafeAdd(mst.Rank, mst.Rate)
                );
            }
            //特に定義が見つからなかった場合はFの値を返す
            return mRankCorrectionTable.GetOrDefault( rank, -100);
        }

        /// <summary>
        /// ポジション補正値を取得する
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        public static int GetOrderPositionCorrection(MemberDataWithMst data, DEF_POSITION pos) {
            var rank = data.GetDefPositionRank(pos);
            // The rank for the defensive position becomes a percentage correction; a correction of
            // -100 makes the (100 + correction) factor in the power formulas 0.
            var correct = GetOrderPositionCorrection(rank);
            return correct;
        }

        /// <summary>
        /// ポジション補正値を取得する
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pitcherType"></param>
        /// <returns></returns>
        public static int GetOrderPositionCorrection(MemberDataWithMst data, PITCHER_TYPE pitcherType) {
            // Same as the position overload, but the rank comes from the pitcher type.
            var rank = data.GetPitcherRank(pitcherType);
            var correct = GetOrderPositionCorrection(rank);
            return correct;
        }

        /// <summary>
        /// 個人総合力を取得する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int GetPersonalPower(MemberDataWithMst data) {
            // Pitchers take their rate row by pitcher type, and fielders by position, member type
            // and bench type; with no row the power is 0.
            var rateMst = GetPersonalPowerRateMst(data.DefPosition, data.MemberType, data.BenchType, data.PitcherType);
            if (rateMst == null)
                return 0;
            
            // 適性補正
            var positionCorrect = data.IsTopPositionPitcher ?
                GetOrderPositionCorrection(data, data.PitcherType)
                : GetOrderPositionCorrection(data, data.DefPosition); 
            float result = 0;
            // Each stat term is floor(stat × (100 + correction) × (100 + rate) / 10000), which
            // applies two percentage boosts; for example stat 50, correction 10 and rate 20 give
            // floor(50 × 110 × 120 / 10000) = 66.
            result += Mathf.FloorToInt(data.PHitPower * (100f + positionCorrect)* (100f + rateMst.HitPower) / 10000f);
            result += Mathf.FloorToInt(data.PHitTech * (100f + positionCorrect) * (100f + rateMst.HitTech) / 10000f);
            result += Mathf.FloorToInt(data.PSpeed * (100f + positionCorrect) * (100f + rateMst.Speed) / 10000f);
            result += Mathf.FloorToInt((data.PThrowPower * (100f + positionCorrect) * (100f + rateMst.ThrowPower) / 10000f));
            result += Mathf.FloorToInt(data.PThrowTech * (100f + positionCorrect) * (100f + rateMst.ThrowTech) / 10000f);
            result += Mathf.FloorToInt(data.PThrowChangeBall * (100f + positionCorrect) * (100f + rateMst.ThrowChangeBall) / 10000f);
            result += Mathf.FloorToInt(data.PDefence * (100f + positionCorrect) * (100f + rateMst.Defense) / 10000f);
            // Max stamina counts as an eighth term with its own rate.
            result += Mathf.FloorToInt(data.MaxStamina * (100f + positionCorrect) * (100f + rateMst.Stamina) / 10000f);
            // Skill powers are added unscaled after the stat terms.
            result += data.SkillList.Sum(c => c.Power);
            return Mathf.FloorToInt(result);
        }

        /// <summary>
        /// 個人総合力の最大値を取得する
        /// </summary>
        /// <param name="data"></param>
        /// <param name="defPosition"></param>
        /// <returns></returns>
        public static int GetMaxPersonalPower(MemberDataWithMst data, DEF_POSITION defPosition) {
            // Rates are fetched for the best case: a starting member with no bench role, using the
            // character's proper pitcher type.
            var rateMst = GetPersonalPowerRateMst(defPosition, MATCH_MEMBER_TYPE.STARTING, BENCH_TYPE.NONE, data.PitcherProper);
            if (rateMst == null)
                return 0;
            
            // 適性補正
            var positionCorrect = data.IsTopPositionPitcher ?
                GetOrderPositionCorrection(data, data.PitcherProper)
                : GetOrderPositionCorrection(data, defPosition);
            float result = 0;
            // The formula is the same as in GetPersonalPower, but it uses each parameter's max
            // value and leaves out the skill power sum.
            result += Mathf.FloorToInt(data.GetMaxValue(PARAM_TYPE.HIT_POWER) * (100f + positionCorrect)* (100f + rateMst.HitPower) / 10000f);
            result += Mathf.FloorToInt(data.GetMaxValue(PARAM_TYPE.HIT_TECH) * (100f + positionCorrect)* (100f + rateMst.HitTech) / 10000f);
            result += Mathf.FloorToInt(data.GetMaxValue(PARAM_TYPE.SPEED) * (100f + positionCorrect)* (100f + rateMst.Speed) / 10000f);
            result += Mathf.FloorToInt(data.GetMaxValue(PARAM_TYPE.THROW_POWER) * (100f + positionCorrect)* (100f + rateMst.ThrowPower) / 10000f);
            result += Mathf.FloorToInt(data.GetMaxValue(PARAM_TYPE.THROW_TECH) * (100f + positionCorrect)* (100f + rateMst.ThrowTech) / 10000f);
            result += Mathf.FloorToInt(data.GetMaxValue(PARAM_TYPE.THROW_CHANGE_BALL) * (100f + positionCorrect)* (100f + rateMst.ThrowChangeBall) / 10000f);
            result += Mathf.FloorToInt(data.GetMaxValue(PARAM_TYPE.DEFENSE) * (100f + positionCorrect)* (100f + rateMst.Defense) / 10000f);
            result += Mathf.FloorToInt(data.MaxStamina * (100f + positionCorrect)* (100f + rateMst.Stamina) / 10000f);
            return Mathf.FloorToInt(result);
        }

        /// <summary>
        /// 個人総合力の最大値を取得する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int GetMaxPersonalPower(MemberDataWithMst data) {
            // The position used is the character's top position.
            return GetMaxPersonalPower(data, data.TopPosition);
        }

        /// <summary>
        /// 野手の個人総合力補正テーブルを取得する
        /// </summary>
        /// <param name="memberType"></param>
        /// <param name="position"></param>
        /// <param name="benchType"></param>
        /// <returns></returns>
        public static ClTeamPowerRateMst GetPersonalPowerRateMstWithBatter(MATCH_MEMBER_TYPE memberType, DEF_POSITION position, BENCH_TYPE benchType) {
            // Takes the first row matching all three keys; GetPersonalPower and
            // GetMaxPersonalPower treat no match as a power of 0.
            return ClTeamPowerRateTable.Items.Find(d => d.MemberType == memberType && d.DefPosition == position && d.BenchType == benchType);
        }

        /// <summary>
        /// 投手の個人総合力取得する
        /// </summary>
        /// <param name="pitcherType"></param>
        /// <returns></returns>
        public static ClTeamPowerRateMst GetPersonalPowerRateMstWithPitcher(PITCHER_TYPE pitcherType) {
            // Any pitcher-position row with this pitcher type qualifies, and the first one found
            // is used.
            return ClTeamPowerRateTable.Items.Find(c => c.DefPosition.IsPitcher() && c.PitcherType == pitcherType);
        } 
        
        /// <summary>
        /// 個人総合力補正テーブルを取得する
        /// </summary>
        /// <returns></returns>
        public static ClTeamPowerRateMst GetPersonalPowerRateMst(DEF_POSITION def_position, MATCH_MEMBER_TYPE memberType, BENCH_TYPE benchType, PITCHER_TYPE pitcherType) {
            // Pitcher positions ignore the member and bench type, and fielders ignore the pitcher
            // type.
            if (def_position.IsPitcher()) {
                return GetPersonalPowerRateMstWithPitcher(pitcherType);
            }
            return GetPersonalPowerRateMstWithBatter(memberType, def_position, benchType);
        }
    }
}
