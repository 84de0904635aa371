//=============================================
// DialogEdit.cs
// ダイアログの編集
//=============================================
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.TeamSnap
{
	/// <summary> スナップダイアログ </summary>
	public class DialogEdit:DialogBaseComponent
	{
		//========================================
		// 変数
		//========================================
		#region Member

		public event Action<int, string, string> mReleasedOkButton = (a, b, c) => { };

		/// <summary>
		/// Raised when the dialog closes, unless the close came from the cancel button.
		/// </summary>
		public event Action mComplated = () => { };

		#endregion Member

		//========================================
		// プロパティ
		//========================================
		#region Properties

		[SerializeField, Label("スナップ入力欄")]
		private GameObject mSnapNameGameObject;

		[SerializeField, Label("コメント入力欄")]
		private GameObject mCommentGameObject;

		[SerializeField, Label("作成ボタン")]
		private ButtonUI mCreateButtonUI;

		[SerializeField, Label("キャンセルボタン")]
		private ButtonUI mCancelButtonUI;

		#endregion Properties

		//========================================
		// メンバ変数
		//========================================
		#region variable

		/// <summary> 名前入力UI </summary>
		private InputUI mSnapNameInputUI;

		/// <summary> コメント入力UI </summary>
		private InputUI mCommentInputUI;

		/// <summary> キャンセルしたかどうか </summary>
		private bool mIsCancel;

		#endregion Member

		//========================================
		// メンバ関数
		//========================================
		#region Method

		private Func<bool> mCanReleased = () => { return true; };

		protected override void DoAwake()
		{
			// 入力フォームを生成
			mSnapNameInputUI = new InputUI(mSnapNameGameObject);
			mCommentInputUI = new InputUI(mCommentGameObject);

			// Joins the initial always-true predicate. A multicast Func yields its last handler's
			// result, which here is the check that both fields contain non-whitespace text.
			mCanReleased += () => { return !mSnapNameInputUI.IsNullOrWhiteSpace() && !mCommentInputUI.IsNullOrWhiteSpace(); };

			// 作成ボタン押下関数を設定
			mCreateButtonUI.mCanRelease += () => { return mCanReleased.Call(); };

			// 決定した際に呼ばれる関数を登録
			this.mClosed += () =>
			{
				// Cancel sets mIsCancel before Close runs, so mComplated fires only for closes
				// that did not come from the cancel button.
				if (!mIsCancel)
				{
					mComplated.Call();
				}
			};
		}

		/// <summary> ダイアログを開く </summary>
		public void Open(int index)
		{
			// Reset on each open so an earlier cancel does not suppress completion.
			mIsCancel = false;

			// Reports the slot index and both input values. This handler does not close the dialog
			// itself.
			this.mCreateButtonUI.mReleasedOnce += () =>
			{
				mReleasedOkButton.Call(index, mSnapNameInputUI.Value, mCommentInputUI.Value);
			};

			this.mCancelButtonUI.mReleasedOnce += () =>
			{
				// Subscribed before the Close handler, so the flag is already set when the close
				// handler checks it.
				mIsCancel = true;
			};

			this.mCancelButtonUI.mReleasedOnce += () => { Close(); };

			base.Open();
		}
		#endregion Method
	}
}
