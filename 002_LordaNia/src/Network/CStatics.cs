/*
 * Keeps one running ulong counter per STATICS_TYPE; SIZEOF sizes the array, so new kinds must be
 * added before it.
 */
using UnityEngine;

namespace Network
{
	public class CStatics
	{
		public enum STATICS_TYPE
		{
			RETRY_COUNT = 0,	// リトライ回数.
			ERROR_COUNT,	// 通信エラー回数.
			SEND_COUNT,		// 通信送信回数.
			RECV_COUNT,		// 通信受信回数.
			SEND_BYTE,		// 送信バイト数.
			RECV_BYTE,		// 受信バイト数.
            SIZEOF
		}

		ulong[] counter;

		public CStatics ()
		{
            counter = new ulong[ (int)STATICS_TYPE.SIZEOF ];
		}

		public void inc(STATICS_TYPE t, ulong n)
		{
			// Adds n; counters start at zero and are never reset here.
			counter [ (int)t ] += n;	
		}

		public ulong getCounter( STATICS_TYPE e )
		{
			return counter [ (int)e ];	
		}

	}
}
