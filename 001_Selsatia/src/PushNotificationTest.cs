/*
 * Debug IMGUI panel in three columns. The first column (x 20) registers for push notifications,
 * accepts or blocks them, reads their status and schedules a local notification with id 1 using
 * sec. The second column (x 420) initialises the backend manager, loads all, creates or reads the
 * player and shows mMessage. The third column (x 620) edits sec. Every callback only writes
 * mMessage, which the text field shows on the next OnGUI pass.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

public class PushNotificationTest : CachableMonoBehaviour
{
	private int sec;
	private string mMessage = string.Empty;
	private int x = 20;
	private int y = 20;
	private int offset = 100;
	private int width = 200;
	private int height = 100;
	void OnGUI()
	{
		var i = 0;
		// Rows sit at offset * i + y, so 20, 120, 220 and on. i is reset to 0 for each column so
		// the rows of the columns line up.
		if (GUI.Button(new Rect(x, offset * i++ + y,width, height), "登録"))
		{
			SakashoManager.PushNotification.RegisterNotification();
		}

		if (GUI.Button(new Rect(x, offset * i++ + y,width, height), "許可"))
		{
			SakashoManager.PushNotification.AcceptPushNotification(() =>
			{
				mMessage = "accept success!";
			}, () =>
			{
				mMessage = "accept error!";
			});
		}

		if (GUI.Button(new Rect(x, offset * i++ + y,width, height), "拒否"))
		{
			SakashoManager.PushNotification.BlockPushNotification(() =>
			{
				mMessage = "block success!";
			}, () =>
			{
				mMessage = "block error!";
			});
		}

		if (GUI.Button(new Rect(x, offset * i++ + y, width, height), "状態取得"))
		{
			SakashoManager.PushNotification.GetPushNotificationStatus((isAccept, json) =>
				{
					// Shows the accepted flag, the raw JSON and the player id on three lines.
					mMessage = "is accept = {0}\n{1}\nsakasho id = {2}".FormatWith(isAccept, json, SakashoManager.PlayerId);

				}, (str) =>
				{
					mMessage = "get status error! / {0}".FormatWith(str);
				});
		}

		if (GUI.Button(new Rect(x, offset * i++ + y, width, height), "通知予約(ローカルパス)"))
		{
			LocalNotification.Send(sec, 1, "test", "タイトル" , "通知テスト");
		}

		//==================================
		i = 0;
		if (GUI.Button(new Rect(x + width*2, offset * i++ + y,width, height), "Sakasho初期化"))
		{
			SakashoManager.Init(() =>
			{
				mMessage = "Sakasho initialize success!";
			}, () =>
			{
				mMessage = "Sakasho initialize error!";
			});
		}

		if (GUI.Button(new Rect(x + width*2, offset * i++ + y,width, height), "Sakasho読み込み"))
		{
			SakashoManager.LoadAll(() =>
			{
				mMessage = "load all End";
			});
		}

		if (GUI.Button(new Rect(x + width*2, offset * i++ + y,width, height), "Sakashoユーザ作成"))
		{
			SakashoManager.CreatePlayer(() =>
			{
				mMessage = "Sakasho create player success!";
			}, () =>
			{
				mMessage = "Sakasho create player error!";
			});
		}

		if (GUI.Button(new Rect(x + width*2, offset * i++ + y,width, height), "Sakashoユーザ読み込み"))
		{
			SakashoManager.GetPlayerStatus(() =>
			{
				mMessage = "Sakasho get player status success!";
			}, () =>
			{
				mMessage = "Sakasho get player status error!";
			});
		}

		GUI.TextField(new Rect(x + width*2, offset * i++ + y, width, height), mMessage);

		i = 0;
		// The field text is parsed back through ToIntOrDefault at the end of every pass, so a
		// schedule press uses the value parsed on the previous pass.
		sec = GUI.TextField(new Rect(x + width*3, offset * i++ + y, width, height), sec.ToString()).ToIntOrDefault();
	}
}
