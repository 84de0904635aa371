/*
 * Tracks outgoing RPCs for the base client protocol and decides how a failed send is retried.
 * onRequested appends each RPC id to a send list, and onConnectSuccess drops it again when it sits
 * at the head. addSyncList marks ids whose pending failure should raise a network error dialog.
 * onRetryWait reads both lists and the flag set by onResultError to choose between a dialog, a
 * cancel or a silent retry. Debug receives are pretty-printed into a static table that GetJsonData
 * reads.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using LordaNia;
using SydeRel;
using Selsatia.Common.Error;
using Selsatia.Common;

namespace Selsatia.Common 
{
	public sealed class GameClientProtocol : CGameClientProtocol
	{
		/// <summary>
		/// Initializes this instance.
		/// </summary>
		/// <param name="sessionId">Session identifier.</param>
		/// <param name="serverUrl">Server URL.</param>
		public void Init(string sessionId, string serverUrl)
		{
			
			setSessionID(sessionId);
			setEntryPoint(serverUrl);
			mResultError = false;
			// Assigning the event here drops every handler subscribed before Init, so cookie
			// handlers must be added after it.
			mSetCookie = (a) => { };
			ClearHeartbeat();
			
			getEngine().setSeqMax(1000);
			// The table is static, so this clears the debug payloads shared by every instance.
			mJsonTable.Clear();
		}
		
		public void Cancel()
		{
			RemoveSequenceActionAll();
			
			if( mSendList.IsNotNullOrEmpty() ) getEngine().cancel();
			
			mSyncList.Clear();
			mSendList.Clear();
		}
		
		protected override void addSyncList(int rpc, bool isLoading = true, bool isResultDisp = true)
		{
			// Duplicates are ignored, so each id appears in the sync list at most once.
			if( mSyncList.Any( c => c == rpc ) ) return;
			
			mSyncList.Add( rpc );
		}
		
		private void RemoveSyncList(int rpc)
		{
			if( mSyncList.Any( c => c == rpc ) )
			{
				mSyncList.Remove( rpc );
			}
		}
		
		public bool IsExistSendList(FUNCTIONS rpc)
		{
			return mSendList.Any(c => (c == (int)rpc));
		}
		
		
		public bool IsEmptySendList
		{
			get
			{
				// Client error reports do not count, so a list holding only those reads as empty.
				return mSendList.IsEmpty() || mSendList.All( c => c == (int)FUNCTIONS.DEV_CLIENT_ERROR );
			}
		}
		
		private readonly List<int> mSyncList = new List<int>();
		private readonly List<int> mSendList = new List<int>();
		private bool mResultError;
		
		public event Action<string> mSetCookie = (a) => { };
		
		public override void onCookieProcess(string cookie)
		{
			mSetCookie.Call( cookie );
		}
		
		public override void onRequested(int rpc)
		{
			mSendList.Add( rpc );
		}
		
		public override bool recvPrepare(int rpc, string jsonparam)
		{
			// A plain substring test: bodies with no result key skip JSON parsing entirely.
			if( !jsonparam.Contains("\"result\":") )
			{
				return true;
			}

			var json = LitJson.JsonMapper.ToObject( jsonparam );

			var result = (RESULT_CODE)(int.Parse( json["result"].ToJson() ));
			return true;
		}
		
		private static readonly Dictionary<FUNCTIONS, string> mJsonTable = new Dictionary<FUNCTIONS, string>();
		
		public static string GetJsonData(FUNCTIONS rpc)
		{
			return mJsonTable.GetOrDefault( rpc, null );
		}
		
		public override void onDebugRecv2(int rpc, string jsonparam)
		{
		}
		
		public override void onDebugRecv3(int rpc, object obj)
		{

			var sb = new System.Text.StringBuilder();
			var jw = new LitJson.JsonWriter(sb) { PrettyPrint = true };
			LitJson.JsonMapper.ToJson(obj, jw);
			var jsonparam = sb.ToString();
			
			var rpcname = (FUNCTIONS)rpc;
			// Both branches store the payload, so the table keeps only the latest debug response
			// per RPC.
			if( !mJsonTable.ContainsKey(rpcname) )
			{
				mJsonTable.SafeAdd( rpcname, jsonparam );
			}
			else
			{
				mJsonTable[rpcname] = jsonparam;
			}
		}
		
		public override void onDebugSend(int rpc, string sessionId, string jsonparam)
		{
		}
		
		public override void onExceptionRecv(int rpc, Exception e)
		{
		}
		
		public override void onErrorParseJson(int rpc, string jsonparam)
		{
		}
		
		public override void onConnectSuccess(int rpc)
		{
			// Only the head is removed, which assumes responses arrive in request order; with a
			// send list of [5, 7], a success for 7 leaves the list unchanged.
			if( mSendList.IsNotNullOrEmpty() && mSendList[0] == rpc ) mSendList.RemoveAt(0);
			RemoveSyncList( rpc );
		}

		public bool IsToken(int rpc)
		{
			return rpc == (int)FUNCTIONS.REQUEST_TEMPORARY_CREDENTIAL_R 
				|| rpc == (int)FUNCTIONS.REQUEST_TOKEN_CREDENTIAL_R;
		}
		
		public override void onRetryWait(int rpc, string message)
		{
			// This checks whether any sync id is still pending, not just this rpc: with sync list
			// [3] and send list [3, 8], a retry for 8 still opens the dialog.
			bool sync  = mSyncList.Any( c => mSendList.Contains( c ) );
			if( sync )
			{
				ErrorManager.Instance.OpenNetworkErrorDialog( rpc, message, () => getEngine().retrySend(),
				                                   () => LoadingManager.StartFadeOutTransition(LoadSceneManager.ReturnSceneName));
			}
			else if( mResultError )
			{
				// Resetting the flag limits the cancel to the first retry after a result error.
				mResultError = false;
				if( mSendList.IsNotNullOrEmpty() && mSendList[0] == rpc ) mSendList.RemoveAt(0);
				getEngine().cancelSend();
			}
			else
			{
				getEngine().retrySend();
			}
		}
		
		public override void onResultError(int rpc)
		{
			mResultError = true;
		}
		
		public void SendCheatCommand(CHEAT_ID command, params object[] args) {
			SendCheatCommand(command, args, null);
		}
		
		public void SendCheatCommand(CHEAT_ID command, object[] args, Action onCompleted = null) {
			// Each argument is turned into a string with ToString, so a null element throws here.
			SendCheatCommand((uint)command, args.Select(c => c.ToString()).ToArray(), onCompleted);
		}
		
		public void SendCheatCommand(uint command, string[] args, Action onCompleted = null) {
			Recv_cheat_command_r_completed_once += (RecvCheatCommandR param) => { onCompleted.Call(); };
			send_cheat_command(command, args);
		}
	}
}
