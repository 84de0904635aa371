using System.Collections.Generic;

namespace SydeRel {
    /// <summary>
    /// ローカルプッシュ通知を行うプラグインのインターフェース
    /// </summary>
    public interface ILocalNotification {
        /// <summary>
        /// 登録
        /// </summary>
        /// <param name="sec">時間指定</param>
        /// <param name="key">キー</param>
        /// <param name="title">タイトル</param>
        /// <param name="ticker">ティッカー</param>
        /// <param name="message">メッセージ</param>
        void Send( int sec, int key, string title, string ticker, string message );

        /// <summary>
        /// 解除
        /// </summary>
        /// <param name="key"></param>
        void Cancel( int key );

        /// <summary>
        /// 解除(配列)
        /// </summary>
        /// <param name="keyList"></param>
        void Cancel( int[] keyList );

        /// <summary>
        /// 解除(リスト)
        /// </summary>
        /// <param name="keyList"></param>
        void Cancel( IList<int> keyList );
    }
}
