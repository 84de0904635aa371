/*
 * Starts every added task from one Play call, in the order they were added and without waiting
 * between them, and hands each task an end callback; onCompleted fires once all tasks have
 * reported their end. mIsPlaying blocks another Play until then, and Clear empties the list and
 * resets the flag.
 */
using SydeRel;
using System;
using System.Collections.Generic;

namespace Selsatia.Common
{
    /// <summary>
    /// 複数のタスクを配列のとおりに処理する。
    /// コールバックで終了を知らせる。
    /// サンプル↓
    ///  MultiTask taskManager = new MultiTask();
    ///	 // 処理の追加。引数endCallBackには処理が終了したら呼んで欲しいデリゲートが渡される。
    ///	 taskManager.Add(( endCallBack ) => {
    ///		  Debug.Log( "1" );
    ///        endCallBack();
    ///	 });
    ///	 taskManager.Add(( endCallBack ) => {
    ///	     Debug.Log( "2" );
    ///        endCallBack();
    ///	 });
    ///	 // タスクの開始後、終了時に呼ばれるので、次に実行したい処理などを記述可能。
    ///	 taskManager.Play(() => {
    ///		   Debug.Log( "3" );
    ///	 });
    /// </summary>
    public sealed class MultiTask
    {
        bool mIsPlaying;

        List<Action<Action>> mList = new List<Action<Action>>();

        /// <summary>
        /// 実行するタスクを登録する。
        /// </summary>
        /// <param name="task"></param>
        public MultiTask Add( Action<Action> task )
        {
            mList.Add( task );
            return this;
        }

        /// <summary>
        /// タスクを開始します。
        /// </summary>
        public void Play( Action onCompleted = null )
        {
            // A Play made while tasks are running is dropped, and so is its onCompleted.
            if ( mIsPlaying )
            {
                return;
            }

            // タスクがなかったら、強制終了コールバック
            if ( mList.IsNullOrEmpty() )
            {
                onCompleted.Call();
                return;
            }

            mIsPlaying = true;

            // リストカウントと同じ数と同じ数の終了を返す
            var endCall = CoroutineUtils.CallOfCountsFromDelegate( mList.Count , () =>
            {
                onCompleted.Call();
                // onCompleted runs before the flag clears, so a Play started from inside
                // onCompleted returns without doing anything.
                mIsPlaying = false;
            } );

            // タスクを実行する
            foreach ( var task in mList )
            {
                // Each task gets its own copy, which is nulled after the first call, so a task
                // that calls its end callback twice counts only once.
                var taskEndCall = endCall;
                task( () =>
                {
                    taskEndCall.Call();
                    taskEndCall = null;
                } );
            }
        }

        public void Clear()
        {
            this.mIsPlaying = false;
            this.mList.Clear();
        }
    }
}
