/*
 * Holds one row of the daily login bonus schedule as four read-only values: its own ID, the lineup
 * ID it refers to and two display strings. They are set once, either by the constructor or by
 * Unity's serializer through the SerializeField fields, and a parameterless instance keeps 0 and
 * null. LoginBonusLineupId uses the same int key as ClLoginBonusLineupMst.LoginBonusLineupId, so
 * ClLoginBonusLineupTable.Items.FindAllAtLoginBonusLineupId can return the lineup rows for a
 * schedule.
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
    /// ログインボーナス日替わりスケジュールテーブルのマスタクラス
    /// CSVからAPI開発が生成
    /// </summary>
    [Serializable]
    public sealed class ClLoginBonusScheduleMst
    {
        [SerializeField]
        private int _loginBonusId;
        [SerializeField]
        private int _loginBonusLineupId;
        [SerializeField]
        private string _titleTextureName;
        [SerializeField]
        private string _periodNotation;

        /// <summary>
        /// マスタデータを未定義状態で生成する
        /// </summary>
        public ClLoginBonusScheduleMst() { }

        /// <summary>
        /// マスタデータを定義付きで生成する
        /// </summary>
        /// <param name="login_bonus_id">ログインボーナスID.</param>
        /// <param name="login_bonus_lineup_id">ログインボーナスラインナップID.</param>
        /// <param name="title_texture_name">表示タイトル.</param>
        /// <param name="period_notation">期間表記.</param>
		public ClLoginBonusScheduleMst(
            int login_bonus_id, 
            int login_bonus_lineup_id, 
            string title_texture_name, 
            string period_notation)
        {
            // Strings are stored as passed, so a null title texture name or period notation stays
            // null, and callers of the getters must allow for that.
            _loginBonusId = login_bonus_id;
            _loginBonusLineupId = login_bonus_lineup_id;
            _titleTextureName = title_texture_name;
            _periodNotation = period_notation;
        }

        /// <summary>
        /// ログインボーナスID
        /// </summary>
        public int LoginBonusId
        {
            get
            {
                return _loginBonusId;
            }
        }

        /// <summary>
        /// ログインボーナスラインナップID
        /// </summary>
        public int LoginBonusLineupId
        {
            get
            {
                return _loginBonusLineupId;
            }
        }

        /// <summary>
        /// 表示タイトル
        /// </summary>
        public string TitleTextureName
        {
            get
            {
                return _titleTextureName;
            }
        }

        /// <summary>
        /// 期間表記
        /// </summary>
        public string PeriodNotation
        {
            get
            {
                return _periodNotation;
            }
        }

        /// <summary>
        /// データ内容のデバッグ文字列を生成
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            // Delegates to the ToLogString extension. The table classes' static ToString also
            // reaches this method for each row when it joins the rows with newlines.
            return this.ToLogString();
        }
    }
}
#pragma warning restore 414
