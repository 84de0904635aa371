//=============================================
// DialogUI.cs
// ダイアログ関連UI
//=============================================
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.TeamSnap
{
	/// <summary> ダイアログ関連UI </summary>
	public class DialogUI : CachableMonoBehaviour
	{
		//========================================
		// プロパティ
		//========================================
		#region Properties

		public DialogEdit DialogEdit
		{
			get { return mDialogEdit; }
		}

		[SerializeField, Label("フェード")]
		private UITexture mFade = default;

		[SerializeField, Label("データ編集ダイアログ")]
		private DialogEdit mDialogEdit = default;

		#endregion Properties

		//========================================
		// ダイアログ制御
		//========================================
		#region Snaptitlestate

		private void Start()
		{
			// Activating and then deactivating at once turns the dialog's GameObject on a single
			// time and leaves it hidden before the handlers are attached.
			mDialogEdit.gameObject.SetActive(true);
			mDialogEdit.gameObject.SetActive(false);

			// ダイアログ開いたらフェードも開く
			this.mDialogEdit.mStartedOpen += () => { ChangeActive(); };

			// ダイアログを閉じたらフェードをしまう
			this.mDialogEdit.mClosed += () => { ChangeActive(); };
		}

		private void ChangeActive()
		{
			// Shows the fade whenever the dialog is not closed. Because it runs on open start and
			// on close, the fade follows IsClosed at those two moments.
			bool active = mDialogEdit.IsClosed;
			mFade.gameObject.SetActive(!active);
		}


		#endregion Snaptitlestate
	}
}
