/*
 * Holds fixed values for the sugoroku board scene: state enums, board size and gauge limits,
 * sprite-name tables keyed by server cell effect and by parameter type, and per-direction step
 * vectors and rotations. MAX_PLACE_SPRITE equals MAP_WIDTH squared (7 × 7 = 49). Nothing here
 * keeps state, and the static readonly tables are built once when the class is first used.
 * readonly fixes only the references, so any caller can still change entries of these arrays and
 * dictionaries, and every other user of the table sees the change.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Selsatia.Scenes.Sugoroku
{
    /// <summary>
    /// Not static, but it has only constants, nested enums and static tables, so nothing here needs
    /// an instance.
    /// </summary>
    public class SugorokuConst
    {
        public enum ZOOM_STATE
        {
            ZOOM_OUT,

            ZOOMING,

            ZOOM_IN,
        }

        /// <summary>
        /// RIGHT is pinned to 0, so the members run 0 to 4; NONE has no entry in DirectionVector or
        /// DirectionRotate, and indexing either table with it throws KeyNotFoundException.
        /// </summary>
        public enum MOVE_DIRECTION
        {
            RIGHT = 0,
            
            LEFT,

            DOWN,

            UP,

            NONE,
        }

        /// <summary>
        /// NONE is declared first, so it is the value 0 and the default of an unset PANEL_STATE
        /// field.
        /// </summary>
        public enum PANEL_STATE
        {
            NONE,
            NORMAL,
            FEVER,
        }

        /// <summary>
        /// すごろくに表示する
        /// Panelの最大値
        /// </summary>
        public const int MAX_PLACE_SPRITE = 49;

        /// <summary>
        /// マップの横幅です
        /// </summary>
        public const int MAP_WIDTH    = 7;

        /// <summary>
        /// 線用のスプライトの数
        /// </summary>
        public const int MAX_LINE_COUNT = 84;

        /// <summary>
        /// HPゲージ用のLifeのMAXの数
        /// </summary>
        public const int MAX_LIFE = 20;

        /// <summary>
        /// 表示できるコンボの最大数
        /// これ以上は上昇しますが表示は止まります
        /// </summary>
        public const int MAX_COMBO = 99;

        public const int COMBO_FEVER_NUM = 5;

        public const int FEVER_TURN_NUM = 5;

        /// <summary>
        /// 能力値UP小の上昇値です
        /// </summary>
        public const int PHYSICAL_LITTLE_COUNT = 5;


        /// <summary>
        /// 能力値上昇などのパネルの
        /// 背景のベースです
        /// </summary>
        private const string TRAINING_PANEL_BASE = "Place_training_";

        public const string BUILDING_LIST_KEY = "buildinglist_icon_";

        public const string PARAM_UP_NOMAL_PANEL = "up_";

        /// <summary>
        /// A format string: with {0} replaced by "3" the name is "Place_training_3_f".
        /// </summary>
        public const string FEVER_PANEL_SPRITE = "Place_training_{0}_f";

        public static readonly SUGOROKU_NPC_MOVE_TYPE[] ENABLE_MOVE_AI_LIST =
                                                        new SUGOROKU_NPC_MOVE_TYPE[]
                                                        {
                                                            SUGOROKU_NPC_MOVE_TYPE.RANDOM,

                                                            SUGOROKU_NPC_MOVE_TYPE.GOAL,

                                                            SUGOROKU_NPC_MOVE_TYPE.PLAYER,

                                                            SUGOROKU_NPC_MOVE_TYPE.STRAIGHT
                                                        };

        public static readonly SUGOROKU_NPC_CONDUCT_TYPE[] ENABLE_CONDUCT_AI_LIST =
                                                            new SUGOROKU_NPC_CONDUCT_TYPE[]
                                                            {
                                                                SUGOROKU_NPC_CONDUCT_TYPE.NORMAL,

                                                                SUGOROKU_NPC_CONDUCT_TYPE.SEARCH,

                                                                SUGOROKU_NPC_CONDUCT_TYPE.WATCH,

                                                                SUGOROKU_NPC_CONDUCT_TYPE.SYNCHRO,

                                                                SUGOROKU_NPC_CONDUCT_TYPE.SWITCH,
                                                            };

        /// <summary>
        /// The components are (row step, column step), not (x, y): RIGHT adds 1 to the second and
        /// DOWN adds 1 to the first, so from (2, 3) a move RIGHT lands on (2, 4) and a move UP on
        /// (1, 3).
        /// </summary>
        public static readonly Dictionary<MOVE_DIRECTION, Vector2> DirectionVector =
                                                new Dictionary<MOVE_DIRECTION, Vector2> {
                                                            { MOVE_DIRECTION.RIGHT, new Vector2(0, 1) },
                                                            { MOVE_DIRECTION.LEFT, new Vector2(0, -1) },
                                                            { MOVE_DIRECTION.DOWN, new Vector2(1, 0) },
                                                            { MOVE_DIRECTION.UP, new Vector2(-1, 0) },
                                                    };

        /// <summary>
        /// Only the four moving directions have an angle, so a new direction needs an entry here
        /// and in DirectionVector.
        /// </summary>
        public static readonly Dictionary<MOVE_DIRECTION, float> DirectionRotate =
                                                        new Dictionary<MOVE_DIRECTION, float> {
                                                            { MOVE_DIRECTION.RIGHT, 45 },
                                                            { MOVE_DIRECTION.LEFT, -145 },
                                                            { MOVE_DIRECTION.DOWN, 145 },
                                                            { MOVE_DIRECTION.UP, -45 },
                                                    };

        /// <summary>
        /// The order RIGHT, LEFT, UP, DOWN differs from the enum, where DOWN comes before UP, so an
        /// index into this array is not the enum's value; NONE is left out.
        /// </summary>
        public static readonly MOVE_DIRECTION[] DIRECTION_LIST = {
                    MOVE_DIRECTION.RIGHT,
                    MOVE_DIRECTION.LEFT,
                    MOVE_DIRECTION.UP,
                    MOVE_DIRECTION.DOWN
                };


        /// <summary>
        /// サーバから渡されるパネル情報を登録
        /// </summary>
        public static readonly Dictionary<SUGOROKU_CELL_EFFECT_TYPE, string> PanelSpriteTable =
                                                new Dictionary<SUGOROKU_CELL_EFFECT_TYPE, string>
                                                {
                                                    { SUGOROKU_CELL_EFFECT_TYPE.NONE, AtlasConst.Town_Place_0001.Place_none },
                                                    { SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL, TRAINING_PANEL_BASE + "{0}" },// "Place_training_up"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM, TRAINING_PANEL_BASE + "{0}" + "_m" },// "Place_training_up_m"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE,TRAINING_PANEL_BASE + "{0}" + "_l" },// "Place_training_up_l"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM, AtlasConst.Town_Place_0001.Place_life },// "Place_training_life"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL, TRAINING_PANEL_BASE + "down" },// "Place_training_down"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM, TRAINING_PANEL_BASE + "down_m" },// "Place_training_down_m"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE, TRAINING_PANEL_BASE + "down_l" },// "Place_training_down_l"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM, TRAINING_PANEL_BASE + "down" },// "Place_training_down"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA, AtlasConst.Town_Place_0001.Place_training_up_physical },// "Place_training_up_physical"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA, AtlasConst.Town_Place_0001.Place_training_down_physical },// "Place_training_down_physical"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.EVENT, AtlasConst.Town_Place_0001.Place_training_event },// "Place_training_event"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.QUESTION, AtlasConst.Town_Place_0001.Place_training_event },// "Place_training_event"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM, AtlasConst.Town_Place_0001.Place_training_item },// "Place_training_item"
                                                    { SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE, AtlasConst.Town_Place_0001.Place_training_shuffle }// "Place_training_shuffle"
                                                };

        /// <summary>
        /// ゴールのサイズ変更をサーバからは
        /// 指示が来ない状態で固定
        /// </summary>
        public static readonly string GOAL_PANEL_SPRITE = AtlasConst.Town_Place_0001.Place_training_goal;//"Place_training_goal";

        /// <summary>
        /// Like the goal sprite, this name has no cell effect key in PanelSpriteTable. In that
        /// table SUB_ALL_PARAM reuses the SUB_PARAM_SMALL sprite and QUESTION reuses the EVENT one,
        /// so each pair gets the same sprite name. Entries holding {0} are format strings that need
        /// text substituted before use.
        /// </summary>
        public static readonly string START_PANEL_SPRITE = AtlasConst.Town_Place_0001.Place_training_start;//"Place_training_start";


        /// <summary>
        /// Values are digit strings; put into the {0} of PanelSpriteTable's ADD_PARAM_MIDIUM entry,
        /// HIT_TECH's "2" gives "Place_training_2_m". Hit and throw types share the digits 1 to 3,
        /// so their names match, and NONE's empty string leaves "Place_training_".
        /// </summary>
        public static readonly Dictionary<PARAM_TYPE, string> ParamPanelSpriteTable =
                                        new Dictionary<PARAM_TYPE, string>
                                        {
                                            { PARAM_TYPE.HIT_POWER, "1" },
                                            { PARAM_TYPE.HIT_TECH, "2" },
                                            { PARAM_TYPE.SPEED, "3" },
                                            { PARAM_TYPE.THROW_POWER, "1" },
                                            { PARAM_TYPE.THROW_TECH, "2" },
                                            { PARAM_TYPE.THROW_CHANGE_BALL, "3" },
                                            { PARAM_TYPE.DEFENSE, "4" },
                                            { PARAM_TYPE.NONE, "" }
                                        };

        /// <summary>
        /// Typed int while SHUFFLE_EVENT_ID below is uint, so an expression that mixes the two
        /// promotes both to long.
        /// </summary>
        public const int GET_ITEM_EVENT_ID = 2001;

        public const uint SHUFFLE_EVENT_ID = 1000;
    }
}
