/*
 * The top gacha screen. OnBegin shows the banner UI and builds the scroll when gachas exist, or
 * shows a no-gacha label otherwise. OnUpdate calls ChangeViewEndMainBannerUI at most once every
 * UPDATE_INTERVAL_TIME seconds of server time, and never while the list is empty.
 */
using System;
using UnityEngine;

namespace Selsatia.Scenes.Gacha
{
	using Systems;
	using Common;
	using Common.Users;
	using SydeRel;

	public class TopState : BaseState<GachaScene>
	{
		/// <summary>
		/// Seconds between end-time refreshes.
		/// </summary>
		private const double UPDATE_INTERVAL_TIME = 2;
		
		private DateTime mPrevUpdateTime;

		#region UnityMethod
		#endregion

		#region BaseAction

		public override void RegisterExtensions()
		{
		}

		public override void OnBegin()
		{	
			var isEmpty = That.GachaList.IsEmpty();
			var isNotEmpty = !isEmpty;
			//ガチャバナー
			That.MainBannerUI.SetActive(isNotEmpty);
			That.LeftBaseFrame.SetActive(isNotEmpty);
			That.ScrollUI.SetActive(isNotEmpty);
			//ガチャ開催なし画像
			That.NoneLabelUI.Active = !isNotEmpty;
			
			if (isEmpty)
			{
				That.NoneLabelUI.SetText(SYSTEM_TEXT_ID.Gacha_None.ToText());
			}
			else 
			{
				That.ScrollUI.Create(That.GachaList);
				That.UpdateMainBannerUI();
				// Starts the refresh timer; it is set only when gachas exist, which matches the
				// early return in OnUpdate.
				mPrevUpdateTime = MngServerInfo.DateTimeNow;
			}
		}

		protected override void OnBeginEnd()
		{
		}
		
		public override void OnUpdate()
		{
			if(That.GachaList.Count == 0)
			{
				return;
			}

			var offsetTimeSpan = MngServerInfo.OffsetTimeSpan(this.mPrevUpdateTime);
			// For example, 2.5 seconds since the last refresh triggers one and restarts the timer
			// from the server's current time, while 1.5 seconds does nothing.
			var isUpdate = offsetTimeSpan.TotalSeconds >= UPDATE_INTERVAL_TIME;

			if(!isUpdate)
			{
				return;
			}

			this.mPrevUpdateTime = MngServerInfo.DateTimeNow;
			That.ChangeViewEndMainBannerUI();
		}
		#endregion
	}
}
