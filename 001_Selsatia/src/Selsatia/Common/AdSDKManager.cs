/*
 * Creates one persistent ad-reporting component. Launch builds its GameObject, Awake builds the
 * reporter from the player id and sends a launch event, and each return from pause sends a resume
 * event and retries queued events.
 */
using UnityEngine;
using Mobage.Ad;
using SydeRel;
using Selsatia.Manager;

namespace Selsatia.Common
{
	/// <summary>
	/// 広告関連のやりとりを行うクラス
	/// </summary>
	public class AdSDKManager : CachableMonoBehaviour
	{
		private AdEventReporterHelper mHelper;
		
		private static AdSDKManager mInstance = null;
		
		/// <summary>
		/// 起動時に呼ばれます
		/// </summary>
		void Awake ()
		{
			//しゃっしょーからidを取得
			var id = SakashoManager.PlayerId;
				
			//取得出来なかった場合コンフィグの値を代入
			if (id.IsNullOrEmpty()) {
				id = ConfigManager.Instance.PlarformID;
				Warning ("SakashoのIDが取得出来ていないので仮でConfigのIDを割当てました");
				this.gameObject.Destroy();
				mInstance = null;
				return;
			}
			
			//IDを基にHelperを作ります
			mHelper = new AdEventReporterHelper (id);
			
			//F.O.Xを使用した場合はこちら
			mHelper.SendLaunchEventWithFOX();
			Log ("Launch Complete : Use F.O.X");
		}
		
		private void OnApplicationPause(bool isPause)
		{
			// Unity passes true when the app pauses and false when it returns, so only the return
			// is reported.
			if (isPause) {
				return;
			}
			// mHelper stays null when Awake found no player id, so nothing is sent in that case.
			if (mInstance == null || mHelper == null) {
				return;
			}
			
			//ゲームに復帰した時非同期でレジュームイベント送信
			mHelper.SendResumeEvent();
			
			//キューに残ったログを再送
			mHelper.TryToResendQueuedEvents();
			Warning ("Resume");
		}

		/// <summary>
		/// Adpulseの起動用メソッド
		/// コンポーネント用のゲームオブジェクトを作ってアサインします
		/// </summary>
		public static void Launch (System.Action onResume, bool isUsedFOX = true)
		{
			// A second Launch reuses the existing instance and hands onResume straight to Call
			// instead of making another object.
			if (mInstance != null) {
				onResume.Call ();
				return;
			}
			var go = new GameObject ("AdSdkManager");
			go.DontDestroyOnLoad ();
			// AddComponent runs Awake before it returns, so the id check and the launch event
			// happen here.
			mInstance = go.AddComponent<AdSDKManager> ();
			mInstance.CallWaitForSecondFrame (onResume);
		}

		private static void Log (string log)
		{
		}

		private static void Warning (string log)
		{
		}
	}
}
