/*
 * A finite state machine keyed by an enum-like type, which maps each key to a BaseState that
 * shares one owner object. SetState ends the current state, switches the key, runs the per-key
 * change actions and mChanged only when the key actually changes, and then begins the new state.
 * Update drives the current state plus any per-key update actions. SetParam calls a named public
 * method on a registered state by reflection.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Selsatia.Systems
{
    public class FSM<TEnum, TClass>
        where TEnum : IComparable, IFormattable, IConvertible
        where TClass : class
    {
        // 現在の状態を表すキー
        private TEnum mCurrent;

        // モードのクラス本体
        private readonly TClass mThat;

        // テーブル
        private readonly Dictionary<TEnum, BaseState<TClass>> mTable = new Dictionary<TEnum, BaseState<TClass>>();


        // 変更時に呼んで欲しいアクションテーブル
        private readonly Dictionary<TEnum, Action> mChangedActTable = new Dictionary<TEnum, Action>();

        /// <summary>
        /// 状態変わったときのイベント
        /// </summary>
        public Action<TEnum> mChanged = (a) => { };

        private readonly Dictionary<TEnum, Action> mUpdateActTable = new Dictionary<TEnum, Action>();

        public FSM(TClass that)
        {
            mThat = that;
        }

        /// <summary> 現在の状態取得 </summary>
        public TEnum Current { get { return mCurrent; } }

        /// <summary>
        /// 状態の追加処理。
        /// </summary>
        /// <param name="key">追加したい状態を表すキー。</param>
        /// <param name="val">追加したい状態。</param>
        public void Add(TEnum key, BaseState<TClass> val)
        {
            // A duplicate key is ignored, so the second state is never given the owner and is
            // never asked to register extensions.
            if (IsFind(key))
            {
                return;
            }

            // モード本体を設定
            val.SetThat(mThat);

            // 鍵と状態クラスを追加する
            mTable.Add(key, val);

            // シリアライズではなく、自分で状態拡張クラスを登録してもらう
            val.RegisterExtensions();
        }

        /// <summary>
        /// 状態が変わりったときに実行してもらうアクション追加処理
        /// </summary>
        /// <param name="key"></param>
        /// <param name="acts"></param>
        public void AddChangedAct(TEnum key, params Action[] acts)
        {
            // 指定のキーが登録されていないなら
            if (!mChangedActTable.ContainsKey(key))
            {
                // 一旦からっぽのアクションを登録しておく
                mChangedActTable.Add(key, () => { });
            }

            acts.ForEach(c =>
            {
                // Delegate.Combine appends to the chain. For example, AddChangedAct(k, a, b)
                // followed by AddChangedAct(k, c) runs the empty starter action, then a, b and c
                // in that order.
                mChangedActTable[key] = (Action)Delegate.Combine(mChangedActTable[key], c);
            });
        }

        public void AddUpdateAct(TEnum key, params Action[] acts)
        {
            if (!mUpdateActTable.ContainsKey(key))
            {
                mUpdateActTable.Add(key, () => { });
            }

            acts.ForEach(c =>
            {
                mUpdateActTable[key] = (Action)Delegate.Combine(mUpdateActTable[key], c);
            });
        }
        /// <summary>
        /// 状態が変わったイベント処理
        /// </summary>
        /// <param name="key"></param>
        private void ExecChangedAct(TEnum key)
        {
            if (!mChangedActTable.ContainsKey(key))
            {
                return;
            }
            mChangedActTable[key].Call();
        }

        /// <summary>
        /// 更新処理。
        /// </summary>
        public void Update()
        {
            // mCurrent starts as default(TEnum), so if that key is registered, its state updates
            // even before any SetState.
            if (mTable.ContainsKey(mCurrent))
            {
                mTable[mCurrent].Update();
            }
            if (mUpdateActTable.ContainsKey(mCurrent))
            {
                mUpdateActTable[mCurrent].Call();
            }
        }

        /// <summary>
        /// 指定した状態に移行する。
        /// </summary>
        /// <param name="key">移行したい状態を表すキー。</param>
        public void SetState(TEnum key)
        {
            // Example: with A current, SetState(B) ends A, runs B's change actions and
            // mChanged(B), then begins B. SetState(A) while in A ends A and begins it again
            // without running any change actions.
            var pre = mCurrent;
            if (IsFind(mCurrent))
            {
                mTable[mCurrent].End();
            }

            mCurrent = key;
            // 前の状態と違っていたら
            if (!pre.Equals(key))
            {
                ExecChangedAct(key);
                // 変わったイベント呼び出し
                mChanged.Call(key);
            }
            if (IsFind(mCurrent))
            {
                mTable[mCurrent].Begin();
            }
        }

        /// <summary>
        /// アクセサ全削除
        /// </summary>
        public void Destroy()
        {
            // 登録されているものを全て呼び出したい場合使う
            mTable.ForEach(c =>
            {
                // Destroys every registered state, the current one included, without calling End
                // first.
                c.Value.Destroy();
            });
        }

        /// <summary>
        /// 存在チェック
        /// </summary>
        /// <param name="key"></param>
        /// <returns>存在しているならtrue、ないならfalseを返す</returns>
        private bool IsFind(TEnum key)
        {
            return mTable.ContainsKey(key);
        }
        public void SetParam<T>(TEnum key, string methodName, T param)
        {
            // Both the current key and the target key must be registered; otherwise nothing
            // happens.
            if (!IsFind(mCurrent) || !IsFind(key))
            {
                return;
            }
            var type = mTable[key].GetType();
            // GetMethod finds public methods only and throws AmbiguousMatchException when the name
            // is overloaded. A missing name returns null, and the call is then skipped.
            var method = type.GetMethod(methodName);

            if (method == null)
            {
                return;
            }
            object[] obj = { param };
            // Invoke passes param as the single argument, so the target method must take exactly
            // one parameter of a compatible type.
            method.Invoke(mTable[key], obj);
        }
    }
}
