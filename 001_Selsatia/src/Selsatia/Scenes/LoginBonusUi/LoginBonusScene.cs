/*
 * Shows the login bonus screen. The lineup for the current schedule is built into a grid, today's
 * entry is stamped, and then an acquisition window and, if one exists, a next-day window are
 * shown. The scene then hands control back through LoginBonusManager.ClosedEvent. Dummy inspector
 * values can replace the real login data.
 */
using Selsatia.Common;					// 共通.
using Selsatia.Common.Users;			// ユーザー情報.
using Selsatia.Manager;					// マネージャ.

using SydeRel;
using LordaNia;

using UnityEngine;				// ゲームエンジン.
using System.Diagnostics;
using System;							// 全般.

namespace Selsatia.Scenes.LoginBonusUi {
	public class LoginBonusScene : SceneBase {
		[SerializeField]
		TextureUI mLoginBonusTitle;

		[SerializeField]
		LabelUI mLoginPeriod;

		[SerializeField]
		LoginBonusWindow mWindow;

		[SerializeField]
		LoginBonusScrollItem mScrollItem;

		[SerializeField]
		UIGrid mGrid;

		[SerializeField]
		Camera mFrontDialogUi;
		LoginBonusScrollItem mGetItemUi;
		ClLoginBonusLineupMst mGetItemMst;
		ClLoginBonusLineupMst mNextItemMst;

		/// <summary>
		/// With dummy mode on, the inspector ID and count replace the real login data, and the
		/// scene object is not destroyed when it finishes.
		/// </summary>
		[SerializeField, LabelAttribute("ダミー仕様の有無")]
		bool mUseDummyData = true;
		[SerializeField, LabelAttribute("ログインボーナスID(ダミー)")]
		uint mDummyLoginBonusId = 1000;
		[SerializeField, LabelAttribute("ログイン数(ダミー)")]
		uint mDummyLoginBonusNum = 1;

		/// <summary>
		/// Seconds to wait between the stamp animation finishing and the acquisition window
		/// opening.
		/// </summary>
		[LabelAttribute("LWF再生後にウィンドウが開くまでの時間")]
		[SerializeField]
		float mWindowDuration = 1.0f;

		const string TextureRoot = "Textures/LoginBonus/";

		protected override void DoAwake() {
			if (null != mFrontDialogUi) {
				mFrontDialogUi.gameObject.SetActive(false);
			}
		}

		protected override void DoLoadContent() {
			var loginBonusData = LoginBonusInfo.LoginBonus;
			if (mUseDummyData) {
				loginBonusData = new LoginBonus(mDummyLoginBonusId, mDummyLoginBonusNum, (uint)DateManager.GetNow());
			}

			SetUi(loginBonusData);

			// 取得報酬がなければこのシーンは表示することがない(対象報酬が見つからなければNULLがはいってくる)
			if (null == mGetItemUi) {
				CompleteLoginBonus();

				return;
			}

			// リソースのインポートが完了したらフェードイン開始
			LoadingManager.StartWhiteFadeIn(() => PlayStampLwf(() => WaitOpenWindow(() => OpenAccequisition(() =>
				OpenNextLoginBonus(CompleteLoginBonus)))));

			// In the fade-in chain above, each step starts the next from its callback: stamp,
			// wait, acquisition window, next-bonus window, then completion. This line is reached
			// once that chain has been started.
			LoginBonusInfo.SawLoginBonus();
		}

		/// <summary>
		/// データを UI に設定.
		/// </summary>
		/// <param name="data"></param>
		void SetUi(LoginBonus data) {
			if (null == data) {
				throw new ArgumentNullException("argument data is null. Do not started directly without the use of a dummy data?");
			}

			var scheduleMst = ClLoginBonusScheduleTable.Find((int)data.login_bonus_id);
			// The entries for the schedule's lineup ID are gathered and then sorted by ascending
			// login count.
			var lineupList = ClLoginBonusLineupTable.FindAllAtLoginBonusLineupId(
				ClLoginBonusLineupTable.Items, scheduleMst.LoginBonusLineupId);

			// 並びを入れ替え
			lineupList.Sort((lhs, rhs) => (int)(lhs.LoginCount - rhs.LoginCount));

			// 表示を設定.
			TextureManager.Load(TextureRoot + scheduleMst.TitleTextureName, texture => {
				mLoginBonusTitle.SetTextureAndSnap(texture);
			});
			mLoginPeriod.SetText(scheduleMst.PeriodNotation);

			// prefab を visible にしてリストに追加.
			mScrollItem.SetActive(true);
			for (int i = 0; i < lineupList.Length; ++i) {
				LordaNia.ClLoginBonusLineupMst item = lineupList[i];
				var go = NGUITools.AddChild(mGrid.gameObject, mScrollItem.gameObject);

				// 報酬を設定
				var scrollItem = go.GetComponent<LoginBonusScrollItem>();
				// The flag is true only for days before the current login count. With login_num 3,
				// days 1 and 2 get true, day 3 becomes mGetItemUi and mGetItemMst, and day 4
				// becomes mNextItemMst.
				scrollItem.SetUi(item
					, (item.LoginCount < (data.login_num)));

				// 前回は該当なし、今回が最初のログインの場合は、一番上がアタッチされない
				if ((data.login_num) == item.LoginCount) {
					mGetItemUi = scrollItem;
					mGetItemMst = item;
				}

				// 次回の取得を設定
				if ((data.login_num + 1) == item.LoginCount) {
					mNextItemMst = item;
				}
			}
			// prefab を unvisible にしてプレファブを勝手に隠す.
			mScrollItem.SetActive(false);
			mGrid.Reposition();
		}

		void PlayStampLwf(Action onCompleted) {
			mGetItemUi.PlayAcquisitionLwf(onCompleted);
		}

		// 窓を開く直前に短い待ち時間を入れる.
		void WaitOpenWindow(Action onCompleted) {
			this.CallWaitForSeconds(mWindowDuration, onCompleted);
		}

		void OpenAccequisition(Action onCompleted) {
			mWindow.OpenAccequisition(mGetItemMst, onCompleted);
		}

		void OpenNextLoginBonus(Action onCompleted) {
			Action onClosed = () => LoadingManager.StartWhiteFadeOut(onCompleted);
			// Without a next-day entry, the fade-out starts directly.
			if (null == mNextItemMst) {
				onClosed();

				return;
			}

			mWindow.OpenNextLoginBonus(mNextItemMst, onClosed);
		}

		void CompleteLoginBonus() {
			// 外部からのシーンにしたい場合は、自殺しない
			if (!mUseDummyData) {
				Destroy(gameObject);
			}

			// Invokes the handler that LoginBonusManager.Open set, which runs the caller's
			// completion and starts the white fade-in.
			LoginBonusManager.ClosedEvent.Call();
		}

		#region コンパイルから除外
		/// <summary>
		/// ダミー設定をクリア(ビルド時エラーにならないように排他).
		/// </summary>
		[Conditional("NOT_UNITY_EDITOR")]
		void ClearDummySettings() {
			// Calls to this method are compiled only when NOT_UNITY_EDITOR is defined, so dummy
			// mode is cleared only in such builds.
			mUseDummyData = false;
		}
		#endregion
	}
}
