using SydeRel;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
    /// <summary>
    /// 値を保持しその値が変更された時に
    /// 登録した関数を呼び出すクラス
    /// </summary>
    public class Selectable<T>
    {
        private T mValue;

        /// <summary>
        /// 値が変わったときに呼び出す関数を登録します
        /// </summary>
        public Action<T> mChanged;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Selectable()
        {
            mValue = default(T);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="value">保持する値</param>
        public Selectable(T value)
        {
            mValue = value;
        }

        /// <summary>
        /// 保持している値
        /// </summary>
        public T Value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = value;
                // The setter notifies on every assignment, even when the new value equals the old
                // one. Use SetValueIfNotEqual to skip those, or SetValueWithoutCallback to stay
                // silent.
                mChanged.Call(mValue);
            }
        }

        /// <summary>
        /// 値を設定しますが呼び出される関数が発生しません
        /// </summary>
        /// <param name="value">値</param>
        public void SetValueWithoutCallback(T value)
        {
            mValue = value;
        }

        /// <summary>
        /// 値を判定し、違う時のみ変更した値を設定します
        /// </summary>
        /// <param name="value"></param>
        public void SetValueIfNotEqual(T value)
        {
            // EqualityComparer<T>.Default uses IEquatable<T> when T has it, so value types are
            // compared without boxing. Two nulls compare equal, so no callback fires.
            if (EqualityComparer<T>.Default.Equals(mValue, value)) return;
            mValue = value;
            mChanged.Call(mValue);
        }
    }

    /// <summary>
    /// <see cref="Selectable{T}"/> 拡張メソッドのクラスです
    /// </summary>
    public static class SelectableExtensions
    {
        /// <summary>
        /// 値に置き換わったセレクター: shows the selector's current tab as selected.
        /// </summary>
        public static void SetDisp<T>(this DefaultTabButtonUIList<T> self, Selectable<T> selected)
        {
            self.SetDisp(selected.Value);
        }

        /// <summary>
        /// int.MaxValueでのループ処理
        /// <para>range分ずらして max数を超えたらmodで０に補正したValueを設定する</para>
        /// <para>range が -なら最大値から加算される</para>
        /// <para>Wrap(interval, 3)</para>
        /// <para>なら可視範囲が 0 1 2 となる</para>
        /// <para>0 + -1 = 2 0 + 1 = 1 1 + 1 = 2 2 + 1 = 0</para>
        /// interval = -1 = 0で interval = 0で値は変更されないが判定が実行される
        /// interval = 1で１番目が左の先頭なので cnt + 2で右なので -1
        /// Wrap( interval , cnt ) としている呼び出し側は覚えておいて
        /// Wrap( interval , 3 ) と固定をせず cnt はこちら側で保持しておき設定すべき
        /// </summary>
        public static void Wrap(this Selectable<int> self,int value,int max)
        {
            // The result goes back through the Value setter, so listeners fire even for a step of
            // 0 that leaves the value unchanged.
            int temp = self.Value;
            temp = temp.Repeat( value , max );
            self.Value = temp;
        }

        /// <summary>
        /// 1ずつ Next させる
        /// それ以外の挙動は Wrap に準拠
        /// </summary>
        public static void Next(this Selectable<int> self, int max)
        {
            // This is a step of +1 with the same wrap range as Wrap.
            self.Wrap(1, max);
        }
    }

    /// <summary>
    /// Holds a member id and looks it up in a separately supplied member list.
    /// </summary>
    public sealed class SelectableMemberId : Selectable<ulong>
    {
        /// <summary>
        /// This stays null until SetList is called, and the parameterless constructor does not set
        /// it.
        /// </summary>
        IList<MemberDataWithMst> mList;

        public SelectableMemberId()
        {
        }

        public SelectableMemberId(IList<MemberDataWithMst> list)
        {
            // Only the list is stored. Value stays at 0 and no callback fires.
            SetList(list);
        }

        public MemberDataWithMst Data
        {
            get
            {
                // Nothing is cached. Each read searches the current list for the current Value, so
                // it follows both Value changes and SetList.
                return mList.FindAtMemberId(Value);
            }
        }

        public int Index
        {
            get
            {
                return mList.FindIndexAtMemberId( Value );
            }
        }

        /// <summary>
        /// 無効な状態かどうか
        /// </summary>
        /// <returns>検索条件指定があって良いかの判定も含めているので
        /// 厳密に言えばnullも含む</returns>
        public bool IsInvalid
        {
            get
            {
                // Id 0 means nothing is selected. It is also default(ulong), so a new instance is
                // invalid until a value is set.
                return Value==0;
            }
        }

        public void SetList( IList<MemberDataWithMst> list )
        {
            // The list is kept by reference, so later changes the caller makes to it are seen by
            // Data and Index.
            mList = list;
        }
    }
}
