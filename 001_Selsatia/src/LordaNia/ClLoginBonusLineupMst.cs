/*
 * Holds one row of login bonus lineup data as six read-only values. They are set once, either by
 * the constructor or by Unity's serializer through the SerializeField fields, and the class offers
 * only getters. ClLoginBonusLineupTable.LoadFromCsv creates one instance per CSV line, and that
 * table's FindAt and FindAll extensions filter these rows by any single property.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

#region

#pragma warning disable 414

#endregion

namespace LordaNia
{
    /// <summary>
    /// ログインボーナス番号からプレゼント番号を取得するリストデータのマスタクラス
    /// CSVからAPI開発が生成
    /// </summary>
    [Serializable]
    public sealed class ClLoginBonusLineupMst
    {
        [SerializeField]
        private int _loginBonusLineupId;
        [SerializeField]
        private int _loginCount;
        [SerializeField]
        private int _presentDetailId;
        [SerializeField]
        private PRESENT_TYPE _presentType;
        /// <summary>
        /// Column 4 is taken as raw text with no conversion, so it is null when a line has fewer
        /// than five fields. Because each row is split at every comma, a message that contains a
        /// comma would move its tail into the amount column.
        /// </summary>
        [SerializeField]
        private string _presentMessage;
        [SerializeField]
        private int _amount;

        /// <summary>
        /// マスタデータを未定義状態で生成する
        /// </summary>
        public ClLoginBonusLineupMst() { }

        /// <summary>
        /// マスタデータを定義付きで生成する
        /// </summary>
        /// <param name="login_bonus_lineup_id">ログインボーナスID.</param>
        /// <param name="login_count">表示順.</param>
        /// <param name="present_detail_id">プレゼント番号.</param>
        /// <param name="present_type">プレゼントタイプ.</param>
        /// <param name="present_message">プレゼントメッセージ.</param>
        /// <param name="amount">付与数.</param>
		public ClLoginBonusLineupMst(
            int login_bonus_lineup_id, 
            int login_count, 
            int present_detail_id, 
            PRESENT_TYPE present_type, 
            string present_message, 
            int amount)
        {
            // Arguments follow CSV columns 0 to 5 as read by ClLoginBonusLineupTable.LoadFromCsv.
            // present_type arrives already converted by ToEnumOrDefault.
            _loginBonusLineupId = login_bonus_lineup_id;
            _loginCount = login_count;
            _presentDetailId = present_detail_id;
            _presentType = present_type;
            _presentMessage = present_message;
            _amount = amount;
        }

        /// <summary>
        /// ログインボーナスID
        /// </summary>
        public int LoginBonusLineupId
        {
            // The loader does not require this ID to be unique. FindAllAtLoginBonusLineupId
            // returns every row with a matching ID, while FindAtLoginBonusLineupId returns only
            // the first.
            get
            {
                return _loginBonusLineupId;
            }
        }

        /// <summary>
        /// 表示順
        /// </summary>
        public int LoginCount
        {
            get
            {
                return _loginCount;
            }
        }

        /// <summary>
        /// プレゼント番号
        /// </summary>
        public int PresentDetailId
        {
            get
            {
                return _presentDetailId;
            }
        }

        /// <summary>
        /// プレゼントタイプ
        /// </summary>
        public PRESENT_TYPE PresentType
        {
            get
            {
                return _presentType;
            }
        }

        /// <summary>
        /// プレゼントメッセージ
        /// </summary>
        public string PresentMessage
        {
            get
            {
                return _presentMessage;
            }
        }

        /// <summary>
        /// 付与数
        /// </summary>
        public int Amount
        {
            get
            {
                return _amount;
            }
        }

        /// <summary>
        /// データ内容のデバッグ文字列を生成
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            return this.ToLogString();
        }
    }
}
#pragma warning restore 414
