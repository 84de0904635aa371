using UnityEngine;
using System;
using SydeRel;

namespace LordaNia
{
    /**
     * \brief   CLLXX2DBのマスター（端末ローカル）テーブルのクラス
     */
    [Serializable]
    public sealed class ClCharacterEvolutionMst
    {
        /// <summary>
        /// One row of the card evolution master: a card, the card it evolves into, seven stat caps
        /// and up to three material slots. Only the constructors and Unity serialization write
        /// these fields; the properties give read-only access.
        /// </summary>
        [SerializeField] int _cardId;               //!< カードID
        [SerializeField] int _nextCardId;           //!< 進化後カードID
        [SerializeField] int _hitPower;             //!< 打撃力の上限
        [SerializeField] int _hitTech;              //!< 打撃技術の上限
        [SerializeField] int _speed;                //!< 走力の上限
        [SerializeField] int _throwPower;           //!< 投球力の上限
        [SerializeField] int _throwTech;            //!< 投球技術の上限
        [SerializeField] int _throwChangeBall;      //!< 特殊球技術の上限
        [SerializeField] int _defense;              //!< 守備力の上限
        /// <summary>
        /// Each material slot is four values in this order: team ID, position, rarity and required
        /// count. The loader reads slot n from columns 9 + 4 × (n − 1) onward, so slot 1 starts at
        /// 9, slot 2 at 13 and slot 3 at 17.
        /// </summary>
        [SerializeField] int _teamId1;              //!< 進化素材：チームID1
        /// <summary>
        /// When a row is too short to reach a slot's columns, the loader passes DEF_POSITION.NULL
        /// and RARE.NONE as the fallback for that slot.
        /// </summary>
        [SerializeField] DEF_POSITION _defPosition1;//!< 進化素材：ポジション1
        [SerializeField] RARE _rare1;               //!< 進化素材：レアリティ1
        [SerializeField] int _needCount1;           //!< 進化素材：必要枚数1
        [SerializeField] int _teamId2;              //!< 進化素材：チームID2
        [SerializeField] DEF_POSITION _defPosition2;//!< 進化素材：ポジション2
        [SerializeField] RARE _rare2;               //!< 進化素材：レアリティ2
        [SerializeField] int _needCount2;           //!< 進化素材：必要枚数2
        [SerializeField] int _teamId3;              //!< 進化素材：チームID3
        [SerializeField] DEF_POSITION _defPosition3;//!< 進化素材：ポジション3
        [SerializeField] RARE _rare3;               //!< 進化素材：レアリティ3
        [SerializeField] int _needCount3;           //!< 進化素材：必要枚数3

        //! デフォルトコンストラクタ
        public ClCharacterEvolutionMst() { }

        //! 引数付きコンストラクタ
        //!< カードID            = cardId             (default = 0)
        //!< 進化後カードID      = nextCardId         (default = 0)
        //!< 打撃力の上限        = hitPower           (default = 0)
        //!< 打撃技術の上限      = hitTech            (default = 0)
        //!< 走力の上限          = speed              (default = 0)
        //!< 投球力の上限        = throwPower         (default = 0)
        //!< 投球技術の上限      = throwTech          (default = 0)
        //!< 特殊球技術の上限    = throwChangeBall    (default = 0)
        //!< 守備力の上限        = defense            (default = 0)
        //!< 進化素材：チームID1 = teamId1            (default = 0)
        //!< 進化素材：ポジション1= defPosition1       (default = 0)
        //!< 進化素材：レアリティ1= rare1              (default = 0)
        //!< 進化素材：必要枚数1 = needCount1         (default = 0)
        //!< 進化素材：チームID2 = teamId2            (default = 0)
        //!< 進化素材：ポジション2= defPosition2       (default = 0)
        //!< 進化素材：レアリティ2= rare2              (default = 0)
        //!< 進化素材：必要枚数2 = needCount2         (default = 0)
        //!< 進化素材：チームID3 = teamId3            (default = 0)
        //!< 進化素材：ポジション3= defPosition3       (default = 0)
        //!< 進化素材：レアリティ3= rare3              (default = 0)
        //!< 進化素材：必要枚数3 = needCount3         (default = 0)
        public ClCharacterEvolutionMst(int cardId, int nextCardId, int hitPower, int hitTech, int speed, int throwPower, int throwTech, int throwChangeBall, int defense, int teamId1, DEF_POSITION defPosition1, RARE rare1, int needCount1, int teamId2, DEF_POSITION defPosition2, RARE rare2, int needCount2, int teamId3, DEF_POSITION defPosition3, RARE rare3, int needCount3)
        {
            // Parameter order must match the column order in
            // ClCharacterEvolutionTable.LoadFromCsv. Most parameters are int, so swapping two of
            // them still compiles and silently stores the wrong column.
            _cardId             = cardId;
            _nextCardId         = nextCardId;
            _hitPower           = hitPower;
            _hitTech            = hitTech;
            _speed              = speed;
            _throwPower         = throwPower;
            _throwTech          = throwTech;
            _throwChangeBall    = throwChangeBall;
            _defense            = defense;
            _teamId1            = teamId1;
            _defPosition1       = defPosition1;
            _rare1              = rare1;
            _needCount1         = needCount1;
            _teamId2            = teamId2;
            _defPosition2       = defPosition2;
            _rare2              = rare2;
            _needCount2         = needCount2;
            _teamId3            = teamId3;
            _defPosition3       = defPosition3;
            _rare3              = rare3;
            _needCount3         = needCount3;
        }

        //! カードID
        public int           CardId          { get { return this._cardId;          } }
        //! 進化後カードID
        public int           NextCardId      { get { return this._nextCardId;      } }
        //! 打撃力の上限
        public int           HitPower        { get { return this._hitPower;        } }
        //! 打撃技術の上限
        public int           HitTech         { get { return this._hitTech;         } }
        //! 走力の上限
        public int           Speed           { get { return this._speed;           } }
        //! 投球力の上限
        public int           ThrowPower      { get { return this._throwPower;      } }
        //! 投球技術の上限
        public int           ThrowTech       { get { return this._throwTech;       } }
        //! 特殊球技術の上限
        public int           ThrowChangeBall { get { return this._throwChangeBall; } }
        //! 守備力の上限
        public int           Defense         { get { return this._defense;         } }
        //! 進化素材：チームID1
        public int           TeamId1         { get { return this._teamId1;         } }
        //! 進化素材：ポジション1
        public DEF_POSITION  DefPosition1    { get { return this._defPosition1;    } }
        //! 進化素材：レアリティ1
        public RARE          Rare1           { get { return this._rare1;           } }
        //! 進化素材：必要枚数1
        public int           NeedCount1      { get { return this._needCount1;      } }
        //! 進化素材：チームID2
        public int           TeamId2         { get { return this._teamId2;         } }
        //! 進化素材：ポジション2
        public DEF_POSITION  DefPosition2    { get { return this._defPosition2;    } }
        //! 進化素材：レアリティ2
        public RARE          Rare2           { get { return this._rare2;           } }
        //! 進化素材：必要枚数2
        public int           NeedCount2      { get { return this._needCount2;      } }
        //! 進化素材：チームID3
        public int           TeamId3         { get { return this._teamId3;         } }
        //! 進化素材：ポジション3
        public DEF_POSITION  DefPosition3    { get { return this._defPosition3;    } }
        //! 進化素材：レアリティ3
        public RARE          Rare3           { get { return this._rare3;           } }
        //! 進化素材：必要枚数3
        public int           NeedCount3      { get { return this._needCount3;      } }

        /// <summary>
        /// The table's static ToString calls this for every row and joins the results with
        /// newlines.
        /// </summary>
        public override string ToString() { return Selsatia.Common.SelsatiaUtils.ToLogString(this); }

    }
}
