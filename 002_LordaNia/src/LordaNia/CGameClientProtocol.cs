/*
 * Declares the fixed protocol identity (version string, numeric ID, name) and per-instance request
 * state (target URL, send sequence, session ID, count table) for a web-request game protocol
 * class.
 */
using System;
using System.Collections.Generic;
using LitJson;
using System.Xml.Serialization;

namespace LordaNia
{
	//サーバーに対してリクエストを投げる先のURL等、通信の方法が書いてある
	public partial class CGameClientProtocol : Network.BaseWWWProtocol
	{
	#region 定数

		const string PROTOCOL_VER = "0.1";			// プロトコルバージョン

		const int PROTOCOL_ID = 1;					// プロトコルID
		const string PROTOCOL_NAME = "game";		// プロトコル名
	#endregion

	#region 変数

		string mUrl;								// 送信先URL
		int mSeq;									// 送信シーケンス

		string mSessionID;							// セッションID

		/// <summary>
		/// Values are delegates, so each count is obtained by invoking its entry.
		/// </summary>
		Dictionary<string, System.Func<int>> mCountTable;		// 通信回数計測用

	#endregion



	}
}
