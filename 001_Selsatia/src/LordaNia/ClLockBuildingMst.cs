/*
 * Holds one row of building level unlock data as three read-only values. They are set once, either
 * by the constructor or by Unity's serializer through the private SerializeField fields, and are
 * then only read through getters. ClLockBuildingTable.LoadFromCsv builds one instance per CSV
 * line, and its FindHash picks a row by the BuildingId and Level pair.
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
    /// ビルドによるレベル解放条件データのマスタクラス
    /// CSVからAPI開発が生成
    /// </summary>
    [Serializable]
    public sealed class ClLockBuildingMst
    {
        [SerializeField]
        private uint _buildingId;
        [SerializeField]
        private uint _level;
        [SerializeField]
        private int _openLevel;

        /// <summary>
        /// マスタデータを未定義状態で生成する
        /// </summary>
        public ClLockBuildingMst() { }

        /// <summary>
        /// マスタデータを定義付きで生成する
        /// </summary>
        /// <param name="building_id">ビルドID.</param>
        /// <param name="level">ビルドレベル.</param>
        /// <param name="open_level">解放ビルドレベル.</param>
		public ClLockBuildingMst(
            uint building_id, 
            uint level, 
            int open_level)
        {
            _buildingId = building_id;
            _level = level;
            _openLevel = open_level;
        }

        /// <summary>
        /// ビルドID
        /// </summary>
        public uint BuildingId
        {
            get
            {
                return _buildingId;
            }
        }

        /// <summary>
        /// ビルドレベル
        /// </summary>
        public uint Level
        {
            get
            {
                return _level;
            }
        }

        /// <summary>
        /// 解放ビルドレベル
        /// </summary>
        public int OpenLevel
        {
            get
            {
                return _openLevel;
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
