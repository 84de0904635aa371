namespace SydeRel
{
    /// <summary>
    /// 型Tの状態遷移インターフェース
    /// </summary>
    public interface IState<T> where T : class
    {
        /// <summary>
        /// Begins this instance.
        /// 状態に遷移した際に呼び出される
        /// </summary>
        /// <param name="that">The that.</param>
        void begin(T that);

        /// <summary>
        /// Updates this instance.
        /// 状態の更新毎に呼び出される
        /// </summary>
        /// <param name="that">The that.</param>
        void update(T that);

        /// <summary>
        /// Ends this instance.
        /// 状態の終了前に呼び出される
        /// </summary>
        /// <param name="that">The that.</param>
        void end(T that);
    }
}
