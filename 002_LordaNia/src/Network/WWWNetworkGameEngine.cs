/*
 * Sends queued requests one at a time over Unity's WWW, driven by a state machine that heartbeat
 * advances. request adds a WWWNetworkParameter to the send queue; READY takes the head as current,
 * CONNECT compresses, encrypts and posts its form, COMPLETE decrypts the reply and hands it to the
 * protocol's dispatch, and ERROR retries or gives up. After giving up, or when dispatch rejects a
 * reply, the engine waits in RETRY_WAIT until retrySend resends current or cancelSend drops it.
 * The seq field in each form is tracked so a cancel can reuse its number.
 */
using UnityEngine;
using System.Collections;
using SydeRel;
using Selsatia.Network;

namespace Network
{
	public class WWWNetworkGameEngine
	{
		/**
		 * 通信状態
		 */
		public enum WWW_STATE
		{
			READY = 0  ,	// 通信可能状態にしている.
			CONNECT       ,	// 通信中状態にしている.
			COMPLETE      ,	// 完了状態にしている.
			ERROR         ,	// エラー状態にしている.
			RETRY_WAIT    ,	// リトライ待ち時間にしている.
			SIZEOF        ,
		}


		private const int DEFAULT_RETRY_COUNT = 5;
		private const float DEFAULT_TIMEOUT_SEC = 20;
		private const int SERVER_STATUS_RETRY_COUNT = 0;
		private const float SERVER_STATUS_TIMEOUT_SEC = 5;

		private CQueue<WWWNetworkParameter> mSendQueue;
		private CQueue<string> mMockQueue;
		private CStateManager<WWWNetworkGameEngine> mSm;
		private CStatics mStatics;

		WWWNetworkParameter current;
		WWW mWcon;
		/// <summary>
		/// mSeq is the last sequence number handed out, mCurrentSeq the one in the request being
		/// sent, read from its form when CONNECT begins; mSeqMax of -1 means no wraparound.
		/// </summary>
		int mSeq = 0;
		int mCurrentSeq;
		int mSeqMax = -1;

		/*
		 * デフォルトリトライ回数を通信プロトコルに合わせてカスタマイズ
		 */
		int GetRetryCount()
		{
			if( current == null )
			{
				return DEFAULT_RETRY_COUNT;
			}
			else 
			{
				// Only GET_AFTER_MATCH_DATA is special-cased: no automatic retries and a 5-second
				// stall limit instead of 20.
				switch( (LordaNia.FUNCTIONS)current.rpc ){
					case LordaNia.FUNCTIONS.GET_AFTER_MATCH_DATA:
						return SERVER_STATUS_RETRY_COUNT;
					default:
						return DEFAULT_RETRY_COUNT;
				}
			}
		}

		/*
		 * デフォルトのタイムアウト秒数を通信プロトコルに合わせてカスタマイズ
		 */
		float GetTimeOutSec()
		{
			if( current == null )
			{
				return DEFAULT_TIMEOUT_SEC;
			}
			else
			{
				switch( (LordaNia.FUNCTIONS)current.rpc ){
					case LordaNia.FUNCTIONS.GET_AFTER_MATCH_DATA:
						return SERVER_STATUS_TIMEOUT_SEC;
					default:
						return DEFAULT_TIMEOUT_SEC;
				}
			}
		}

		/**
		 * キュー内のリクエスト情報にセッションIDを設定する
		 */
		public void SetSendQueueSessionID( string sessionID )
		{
			if( 0 >= mSendQueue.Count ) return;
			CQueue<WWWNetworkParameter> sendQueue = new CQueue<WWWNetworkParameter>();

			// Count is taken once because the loop dequeues; each pending request gets the new
			// Cookie header and is re-queued in the same order.
			int count = mSendQueue.Count;
			for( int i = 0; i < count; i ++ )
			{
				WWWNetworkParameter param = mSendQueue.Dequeue();
				param.header[ "Cookie" ] = sessionID;
				sendQueue.Enqueue( param );
			}
			mSendQueue = sendQueue;
		}
		public void changeSeq( int index )
		{
			// Lowers this queued request's seq by one, e.g. 7 becomes 6; the formdata value must
			// be a boxed int or the cast throws.
			var seq = (int)mSendQueue.buffer[index].formdata[ "seq" ];
			--seq;
			mSendQueue.buffer[index].formdata[ "seq" ] = seq;

			// CONNECT sends form.data, so the form is rebuilt from formdata to carry the changed
			// seq.
			WWWForm newForm = new WWWForm();
			foreach ( DictionaryEntry entry in mSendQueue.buffer[index].formdata ) {
				newForm.AddField(entry.Key.ToString(),entry.Value.ToString());
			}
			mSendQueue.buffer[index].form = newForm;
		}
		/**
		 * 状態を設定する.
		 */
		public void setState( WWW_STATE state )
		{
			mSm.setState((int)state);
		}

		/**
		 * エラー時にキャンセル処理.
		 */
		public bool cancel(){
			// Rewinds mSeq to just before the cancelled request's number, so the next incrementSeq
			// reissues it: a current seq of 12 leaves mSeq at 11 and the next call returns 12.
			mSeq = mCurrentSeq -1;

			clearSendQueue();
			current = null;
			setState( WWW_STATE.READY );
			if (mWcon != null){
				mWcon.Dispose();
				mWcon=null;
			}
			return true;
		}
		public void clearSendQueue(){
			if(mSendQueue!=null){
				mSendQueue.Clear();
			}
			if (mMockQueue!=null){
				mMockQueue.Clear();
			}
		}

		/**
		 * 通信ベースクラス.
		 * コンストラクタ
		 */
		public WWWNetworkGameEngine()
		{
			mSendQueue=new CQueue<WWWNetworkParameter>();
			mMockQueue=new CQueue<string>();
			mStatics = new CStatics();
			//IState の派生クラスのポインタをlist[int]の配列に入れておく.
			mSm = new CStateManager<WWWNetworkGameEngine>( this, (int)WWW_STATE.SIZEOF );
			mSm.add((int)WWW_STATE.READY   , new CReady() );
			mSm.add((int)WWW_STATE.CONNECT , new CConnect() );
			mSm.add((int)WWW_STATE.COMPLETE, new CComplete() );
			mSm.add((int)WWW_STATE.ERROR   , new CError() );
			mSm.add((int)WWW_STATE.RETRY_WAIT , new CRetryWait() );

			//一応初期値の設定.
			setState(WWW_STATE.READY);
			mSeq = 0;
			mCurrentSeq = mSeq;

			mSeqMax = -1;
		}
		
		/**
		 * 通信制御.
		 * @param _params	通信パラメータ.
		 */
		public void request( WWWNetworkParameter param )
		{
			//送信キューが最大なら、
			if( getSeqMax() != -1 && mSendQueue.Count >= getSeqMax() )
			{
				int error = int.Parse("error");
				return;
			}
			
			//通知待ちの送信キューに登録してリクエストへ
			mSendQueue.Enqueue(param);
			// Nothing is sent here; READY picks the request up on a later heartbeat.
			param.protocol.onRequested( param.rpc );
		}
		public void mock_request( string data ){
			mMockQueue.Enqueue(data);
		}

		public void setSeq( int seq )
		{
			mSeq = seq;
		}

		public int getSeq()
		{
			return mSeq;
		}
		
		public int getCurentSeq()
		{
			return mCurrentSeq;
		}
		
		public int incrementSeq()
		{
			if(mSeqMax!=-1){
				// With a limit the numbers run from 1 to mSeqMax: with mSeqMax 1000, mSeq 1000
				// becomes 1001 and wraps to 1.
				if(++mSeq > mSeqMax){
					mSeq=1;
				}
				return mSeq;
			}
			
			return ++mSeq;
		}
		
		public int getSeqMax()
		{
			return mSeqMax;
		}
		
		public void setSeqMax(int max)
		{
			mSeqMax = max;
		}

		/**
		 * pulse update.
		 */
		public void heartbeat()
		{
			// Every state change and stall check happens here, so nothing progresses unless this
			// is called regularly.
			mSm.update();
		}

		/**
		 *	リトライする
		 */
		public void retrySend()
		{
			if( mSm.getState() == (int)WWWNetworkGameEngine.WWW_STATE.RETRY_WAIT )
			{
				setState( WWWNetworkGameEngine.WWW_STATE.CONNECT );
			}
		}

		public void cancelSend()
		{
			if( mSm.getState() == (int)WWWNetworkGameEngine.WWW_STATE.RETRY_WAIT )
			{
				// READY's begin clears current, so the failed request is dropped and the next
				// queued one goes.
				setState( WWWNetworkGameEngine.WWW_STATE.READY );
			}
		}


		public class Packer{
			static string key="PLACEHOLDER_KEY_32_BYTES_XXXXXXX";
			static string iv="PLACEHOLDER_IV16";
			
			public static byte[] Pack(byte[] buff){
				// Compresses before encrypting; Unpack must undo the steps in reverse order.
				byte[] pct =RijndaelCryptor.Encode( GZipCompressor.Compress( buff ) ,key,iv);
				return pct;
			}
			public static byte[] Unpack(byte[] buff){
				byte[] upk =GZipCompressor.Decompress( RijndaelCryptor.Decode(buff,key,iv));
				return upk;
			}
		}

		private class CReady : IState<WWWNetworkGameEngine>{
			// 状態開始
			public void begin( WWWNetworkGameEngine that ){
				that.current=null;
				that.mWcon=null;
			}
			
			// 状態実行
			public void update( WWWNetworkGameEngine that ){

				// The break takes at most one request per pass, and this runs only in READY, so
				// only one request is in flight at a time.
				while( that.mSendQueue.Count > 0 )
				{
					that.current = that.mSendQueue.Dequeue();
					that.setState( WWW_STATE.CONNECT );
					        //複数のリクエストを処理しない様にしました。//
					break;
				}
			}
			
			// 状態終了
			public void end( WWWNetworkGameEngine that ){}
		}
		
		
		private class CConnect : IState<WWWNetworkGameEngine>
		{
			float time;			// 経過時間.
			float time_out;		// 経て過時間.(１％以下だったら)
			float old_progress;	// 前回進捗.

			// 状態開始
			public void begin( WWWNetworkGameEngine that )
			{
				time = 0;
				time_out = 0;
				// -1 marks that no progress has been seen yet, so the first update only records it
				// and the stall timer starts from the second.
				old_progress = -1;

				WWWNetworkParameter w = that.current;
				that.mCurrentSeq = (int)w.formdata[ "seq" ];

				byte[] pack = Packer.Pack(w.form.data);


				that.mWcon = new WWW(w.protocol.getEntryPoint(),pack,
				                     SydeRel.HashtableExtensions.ToDictionary(w.header));

				if( that.mWcon == null )
				{
					that.setState( WWW_STATE.ERROR );
				}
				else if( that.mWcon.error != null )
				{
					that.setState( WWW_STATE.ERROR );
				}
				else
				{
					w.protocol.onConnectBegin( w.rpc, pack );
				}
			}

			// 状態実行
			public void update( WWWNetworkGameEngine that )
			{
				time += Time.unscaledDeltaTime;

				// 通信にエラーが発生したら.
				if( that.mWcon == null || that.mWcon.error != null )
				{
					that.setState( WWW_STATE.ERROR );
					return;
				}
				
				// 完了していたら.
				if( that.mWcon.isDone )
				{
					that.setState( WWW_STATE.COMPLETE );
					return;
				}

				// 【保険３】通信状態チェック.
				if( 0 <= old_progress ){
					// time_out grows only while progress is below 1 and unchanged since the last
					// frame, and any movement resets it, so it measures a stall rather than total
					// time.
					if(that.mWcon.progress < 1.0f &&
					   that.mWcon.progress == old_progress )
					{
						time_out += Time.unscaledDeltaTime;
					}else{
						time_out = 0;
					}
				}
				old_progress = that.mWcon.progress;

				that.current.protocol.onConnectProgress( that.mWcon.progress );

				// タイムアウトに設定した秒数を超えたら.
				if( time_out > that.GetTimeOutSec() )
				{
					// エラー状態に直さないと遷移する.
					that.current.retry = that.GetRetryCount();
					// retry was just set to the limit, so CError takes its give-up branch: a stall
					// is never retried automatically and goes to RETRY_WAIT.
					that.setState( WWW_STATE.ERROR );
				}
			}

			// 状態終了
			public void end( WWWNetworkGameEngine that )
			{
				time = 0;
				time_out = 0;
			}
		}
		
		
		private class CComplete : IState<WWWNetworkGameEngine>
		{
			// 状態開始
			public void begin( WWWNetworkGameEngine that )
			{
				if( that.mWcon == null )
				{
					that.setState( WWW_STATE.ERROR );
					return;
				}

				// A session cookie from the reply is passed to the protocol before the body is
				// handled.
				if( that.mWcon.responseHeaders.ContainsKey ("SET-COOKIE") )
				{
					that.current.protocol.onCookieProcess( that.mWcon.responseHeaders ["SET-COOKIE"] );
				}

				// RECV_BYTE adds the length of the reply as text, not of its raw bytes.
				that.mStatics.inc( CStatics.STATICS_TYPE.RECV_BYTE,  (ulong)that.mWcon.text.Length );
				that.mStatics.inc( CStatics.STATICS_TYPE.RECV_COUNT, 1 );

				LordaNia.FUNCTIONS rpc = (LordaNia.FUNCTIONS)that.current.rpc;

				try
				{
					byte[] upbuff=Packer.Unpack(that.mWcon.bytes);
					string buff = System.Text.Encoding.UTF8.GetString(upbuff);

					// レスポンス処理中に落ちた場合は、通信を止められないので、
					// ここでtry-catchをかまして、何かしら例外発生した場合に
					// リトライさせるなりしないといけない.

					bool ret = that.current.protocol.dispatch( buff, that.current );

					// A rejected reply counts as an error but skips ERROR's retries; mWcon is
					// cleared first so RETRY_WAIT reports an empty error string.
					if( ! ret ){
						// 無条件に失敗
						that.current.protocol.onResultError( that.current.rpc );
						that.mStatics.inc( CStatics.STATICS_TYPE.ERROR_COUNT, 1 );
						that.mWcon = null;
						// リトライ
						that.setState( WWW_STATE.RETRY_WAIT );
					}else{
						// Success returns to READY, which frees current and starts the next queued
						// request.
						that.current.protocol.onConnectSuccess( that.current.rpc );

						// 成功
						that.setState( WWW_STATE.READY );
					}
				}
				catch( System.Exception ){
					/* currentがnullでエラーが発生する場合があった */
					if( that.current == null )
					{
						// With current already null the exception is dropped and the state left
						// unchanged; otherwise it goes through ERROR and its retries like a failed
						// connection.
						return;
					}

					that.current.protocol.onResultError( that.current.rpc );
					that.setState( WWW_STATE.ERROR );
				}
			}
			
			// 状態実行
			public void update( WWWNetworkGameEngine that ){// 何もすることはない
			}
			
			// 状態終了
			public void end( WWWNetworkGameEngine that ){// 何もすることはない
			}
		}
		
		
		private class CError : IState<WWWNetworkGameEngine>
		{
			// 状態開始
			public void begin( WWWNetworkGameEngine that )
			{
				LordaNia.FUNCTIONS rpc = (LordaNia.FUNCTIONS)that.current.rpc;
				WWW w = that.mWcon;

				// リトライ回数内.
				if( that.current.retry < that.GetRetryCount() )
				{
					// retry lives on the request: each failure while it is below the limit bumps
					// it and reconnects, so with a limit of 5 and retry starting at 0 there are
					// six attempts in all.
					that.mStatics.inc( CStatics.STATICS_TYPE.RETRY_COUNT, 1 );
					
					that.current.protocol.onConnectRetry( ++that.current.retry );

					that.mWcon = null;
					that.setState( WWW_STATE.CONNECT );
				}
				// リトライ回数達成.
				else
				{

					// Resetting retry gives a later retrySend a full set of automatic retries
					// again.
					that.current.retry = 0;
					that.mStatics.inc( CStatics.STATICS_TYPE.ERROR_COUNT, 1 );
					that.current.protocol.onConnectFailer( that.current.rpc );
					that.setState(WWW_STATE.RETRY_WAIT);
				}
			}
			
			// 状態実行
			public void update( WWWNetworkGameEngine that ){// 何もすることはない
			}
			
			// 状態終了
			public void end( WWWNetworkGameEngine that ){// 何もすることはない
			}
		}
		
		
		private class CRetryWait : IState<WWWNetworkGameEngine>
		{
			//キューの先頭deのリクエストを途中で失敗している時に呼ばれる処理
			// 状態開始
			public void begin( WWWNetworkGameEngine that )
			{
				if( that.current != null )
				{
					// mWcon is null after a rejected reply, so the error passed on is empty in
					// that case.
					string error = that.mWcon != null ? that.mWcon.error : string.Empty;
					that.current.protocol.onRetryWait( that.current.rpc, error );
					that.mWcon = null;//完全に失敗した時は、ダメ！
				}
			}
			
			// 状態実行
			public void update( WWWNetworkGameEngine that ){
				// 何もすることはない
			}
			
			// 状態終了
			public void end( WWWNetworkGameEngine that ){// 何もすることはない
			}
		}

	}
}
