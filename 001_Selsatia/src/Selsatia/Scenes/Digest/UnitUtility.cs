/*
 * Maps the Japanese unit labels used by digest scene data to UNIT_TYPE values. It then answers two
 * questions about a label: which manager type handles it, and which numbered position it stands
 * for. Every public method starts with ToEnum. The manager lookup matches the enum member's name
 * against key strings by substring, and the position lookup reads a per-side number table. A label
 * ToEnum does not know becomes UNIT_TYPE.NONE: IsFindManagerType and TryParsePosition report false
 * for it, while GetManagerType and GetPosition throw on it.
 */
using Selsatia.Scenes.Digest;
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;

namespace Selsatia.Scenes.Digest 
{
	public static class UnitUtility 
	{
        #region constants

        /// <summary>
        /// 管理する処理側の種別
        /// </summary>
		private const string TYPE_ATK_POSITION		= "ATK_POSITION";	
		/// <summary>
		/// Each key is matched as a substring of a UNIT_TYPE member name in GetManagerType and
		/// IsFindManagerType, so "DEF_POSITION" claims every member from DEF_POSITION_PITCHER
		/// through DEF_POSITION_RIGHT.
		/// </summary>
		private const string TYPE_DEF_POSITION		= "DEF_POSITION";	
		private const string TYPE_OTHER_POSITION	= "OTHER_POSITION";	
        private const string TYPE_BALL = "BALL";
        private const string TYPE_CAMERA = "CAMERA";
        private const string TYPE_LWF = "LWF";
        private const string TYPE_EFFECT = "EFFECT";

        #endregion

        /// <summary>
        /// 定義されたKeyのリスト
        /// </summary>
        private static readonly Dictionary<string, Type> mManagerTypeTable = new Dictionary<string, Type> {
            { TYPE_ATK_POSITION, typeof(CharacterManager<ATK_POSITION>) },
            { TYPE_DEF_POSITION, typeof(CharacterManager<DEF_POSITION>)},
            { TYPE_OTHER_POSITION, typeof(CharacterManager<OTHER_POSITION>) },
            { TYPE_BALL, typeof( BallManager ) },
            { TYPE_CAMERA, typeof( CameraManager ) },
            { TYPE_LWF, typeof( LwfCreator ) },
            { TYPE_EFFECT, typeof( EffectManager ) }
        };

        /// <summary>
        /// ポジションの番号テーブルを作成する
        /// </summary>
        private static readonly Dictionary<UNIT_TYPE, int> mUnitPositionTypeTable = new Dictionary<UNIT_TYPE, int> {
            //攻撃側
            { UNIT_TYPE.ATK_POSITION_BATTER, 1 },
            { UNIT_TYPE.ATK_POSITION_DESIGNATED_HITTER, 2 },
            { UNIT_TYPE.ATK_POSITION_PINCH_HITTER, 3 },
            { UNIT_TYPE.ATK_POSITION_PINCH_RUNNER, 4 },

            //守備側
            { UNIT_TYPE.DEF_POSITION_PITCHER, 1 },
            { UNIT_TYPE.DEF_POSITION_CATCHER, 2 },
            { UNIT_TYPE.DEF_POSITION_FIRST, 3 },
            { UNIT_TYPE.DEF_POSITION_SECOND, 4 },
            { UNIT_TYPE.DEF_POSITION_THIRD, 5 },
            { UNIT_TYPE.DEF_POSITION_SHORT, 6 },
            { UNIT_TYPE.DEF_POSITION_LEFT, 7 },
            { UNIT_TYPE.DEF_POSITION_CENTER, 8 },
            { UNIT_TYPE.DEF_POSITION_RIGHT, 9 },

            //モブ側
            { UNIT_TYPE.OTHER_POSITION_UMPIRE, 0 },
            { UNIT_TYPE.OTHER_POSITION_UMPIRE_MASK, 1 },
            { UNIT_TYPE.OTHER_POSITION_ATK_COMMON1, 2 },
            { UNIT_TYPE.OTHER_POSITION_ATK_COMMON2, 3 },
            { UNIT_TYPE.OTHER_POSITION_ATK_COMMON3, 4 },
        };

		/// <summary>
		/// ポジションをEnumに変換する
		/// </summary>
		private static UNIT_TYPE ToEnum(string str) {
			// The match is exact and case-sensitive on the whole label, and any label not listed
			// here falls through to NONE.
			switch(str) {
			//攻撃側
			case "打者": return UNIT_TYPE.ATK_POSITION_BATTER;
			case "指名打者": return UNIT_TYPE.ATK_POSITION_DESIGNATED_HITTER;
			case "代打": return UNIT_TYPE.ATK_POSITION_PINCH_HITTER;
			case "代走": return UNIT_TYPE.ATK_POSITION_PINCH_RUNNER;

			//守備側
			case "投手": return UNIT_TYPE.DEF_POSITION_PITCHER;
			case "捕手": return UNIT_TYPE.DEF_POSITION_CATCHER;
			case "一塁手": return UNIT_TYPE.DEF_POSITION_FIRST;
			case "二塁手": return UNIT_TYPE.DEF_POSITION_SECOND;
			case "三塁手": return UNIT_TYPE.DEF_POSITION_THIRD;
			case "遊撃手": return UNIT_TYPE.DEF_POSITION_SHORT;
			case "左翼手": return UNIT_TYPE.DEF_POSITION_LEFT;
			case "中堅手": return UNIT_TYPE.DEF_POSITION_CENTER;
			case "右翼手": return UNIT_TYPE.DEF_POSITION_RIGHT;

			 //その他
			case "審判マスク無" : return UNIT_TYPE.OTHER_POSITION_UMPIRE;
			case "審判マスク有" : return UNIT_TYPE.OTHER_POSITION_UMPIRE_MASK;
			case "攻撃側汎用キャラ1": return UNIT_TYPE.OTHER_POSITION_ATK_COMMON1;
			case "攻撃側汎用キャラ2": return UNIT_TYPE.OTHER_POSITION_ATK_COMMON2;
			case "攻撃側汎用キャラ3": return UNIT_TYPE.OTHER_POSITION_ATK_COMMON3;
			case "ボール" : return UNIT_TYPE.BALL;
            case "カメラ": return UNIT_TYPE.CAMERA;
            // This case compares against the TYPE_LWF constant rather than a Japanese label.
            case TYPE_LWF: return UNIT_TYPE.LWF;
            case "エフェクト" : return UNIT_TYPE.EFFECT;
        }

			// NONE is in neither table, so callers should check IsFindManagerType or
			// TryParsePosition before calling the Get methods.
			return UNIT_TYPE.NONE;
		}

        /// <summary>
        /// マネージャタイプを取得する
        /// </summary>
        public static System.Type GetManagerType( string str ) {
             var type     = ToEnum( str );
			// For "投手" the name is DEF_POSITION_PITCHER, which contains the DEF_POSITION key and
			// gives CharacterManager<DEF_POSITION>; for NONE no key matches and First throws
			// InvalidOperationException.
			var enumStr = type.ToString();

			//文字列から、管轄Managerを取得する.
			//keyのstrを含む値を検索する.
			var pair = mManagerTypeTable.First	(c => enumStr.Contains(c.Key));

			return pair.Value;
        }

        /// <summary>
        /// マネージャータイプの存在確認を行う.
        /// </summary>
        public static bool IsFindManagerType( string str ) {
			var type	= ToEnum(str);
			var enumStr = type.ToString();

			// This is the same substring test as GetManagerType, so true here means GetManagerType
			// will not throw for this label.
			return mManagerTypeTable.Any( c => enumStr.Contains( c.Key ) );
        }

        /// <summary>
        /// 指定した文字列を指定したEnumで返します。
        /// </summary>
        public static TEnum GetPosition<TEnum>( string str ) where TEnum : IComparable,IFormattable,IConvertible {
			var type	= ToEnum(str);
			// The numbers restart per side (attack 1–4, defence 1–9, other 0–4), and the indexer
			// throws KeyNotFoundException for labels outside the table, such as the ball, the
			// camera or NONE.
			int val		= mUnitPositionTypeTable[type];

			// Enum.ToObject turns the number into TEnum, for example "遊撃手" gives 6, so TEnum must
			// number its members the same way the table numbers that label's side.
			return (TEnum)Enum.ToObject(typeof(TEnum), val);
        }

        /// <summary>
        /// 文字列からポジションを解析できるか確認できるか
        /// </summary>
        public static bool TryParsePosition( string str ){
            var type = ToEnum( str );
            // True exactly when GetPosition would find the label in the table.
            return mUnitPositionTypeTable.ContainsKey( type );
        }
	}
}
