/*
 * Holds one experience master row: a level and its exp value. Both are set once through the
 * constructor and exposed through read-only properties, and the parameterless constructor leaves
 * both at 0.
 */
using UnityEngine;
using System;
using SydeRel;

namespace LordaNia
{
    /**
     * \brief   CLLXX2DBのマスター（端末ローカル）テーブルのクラス
     */
    [Serializable]
    public sealed class ClCharacterExpMst
    {
        [SerializeField] int _level; //!< レベル
        [SerializeField] int _exp;   //!< 次のレベルまでの必要経験値

        //! デフォルトコンストラクタ
        public ClCharacterExpMst() { }

        //! 引数付きコンストラクタ
        //!< レベル       = level (default = 0)
        //!< 経験値       = exp (default = 0)
        public ClCharacterExpMst(int level, int exp)
        {
            _level      = level;
            _exp        = exp;
		}

        //! レベル
        public int Level { get { return this._level; } }
        //! 経験値
        public int Exp   { get { return this._exp;   } }

        /// <summary>
        /// Formats the row for logging; the table's ToString joins these lines.
        /// </summary>
        public override string ToString() { return Selsatia.Common.SelsatiaUtils.ToLogString(this); }

    }
}
