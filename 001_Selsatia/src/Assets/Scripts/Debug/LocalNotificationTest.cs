/*
 * Debug IMGUI panel with two stacked buttons: one sends a local notification with id 1, the other
 * cancels id 1. GetUnixTime turns a time into whole seconds since 1970-01-01 UTC.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Assets.Scripts.Debug
{
	public class LocalNotificationTest : MonoBehaviour
	{
		private int x = 20;
		private int y = 20;
		private int width = 200;
		private int height = 100;
		void OnGUI()
		{
			// i++ is applied after use, which stacks the buttons: the first at y 20, the second at
			// 120.
			var i = 0;
			if (GUI.Button(new Rect(x, y + (height * i++), width, height), "ローカル通知"))
			{
				SydeRel.LocalNotification.Send(10, 1, title: "タイトル", tickerText: "一時表示", message: "内容");
			}
			if (GUI.Button(new Rect(x, y + (height * i++), width, height), "通知削除"))
			{
			    SydeRel.LocalNotification.Cancel(1);
			}
		}

		public static long GetUnixTime(DateTime targetTime)
		{
			targetTime = targetTime.ToUniversalTime();
			TimeSpan elapsedTime = targetTime - new DateTime(1970, 1, 1, 0, 0, 0, 0);
			return (long)elapsedTime.TotalSeconds;
		}

}
}
