/*
 * Holds the sugoroku screen's six dialogs, assigned in the inspector, and exposes them through
 * read-only properties. Init deactivates each one at start-up, and the item-use dialog is also put
 * straight into its closed state with CompleteClose.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI {
	///<sammary>
	///すごろくゲームのダイアログ
	///</sammary>
	public class DialogUI : CachableMonoBehaviour {
	    [SerializeField]
	    [Label("ランクアップ")]
		RankUpDialog mRankUpDialog;


        [SerializeField]
        [Label("結果")]
		ResultDialog mResultDialog;

        [SerializeField]
        [Label("アイテム")]
		KeepItemDialog mKeepItemDialog;

        [SerializeField]
        [Label("ドラフト追加")]
        DialogMemberDetail mDialogMemberDetail;

        [SerializeField]
        [Label("カットイベント")]
        SugorokuCutEventDialog mCutEventDialog;
        

        [SerializeField]
        [Label("アイテム使用")]
        DialogItemUseConfirm mItemDialog;
        
		/// <summary>
		/// Each property returns its inspector field and is null if that field was left unassigned.
		/// </summary>
		public RankUpDialog RankUpDialog { get { return this.mRankUpDialog; } }
		public ResultDialog ResultDialog { get { return this.mResultDialog; } }
		public KeepItemDialog KeepItemDialog { get { return this.mKeepItemDialog; } }
        
		public DialogMemberDetail DialogMemberDetail { get { return this.mDialogMemberDetail; } }
		public SugorokuCutEventDialog CutEventDialog { get { return this.mCutEventDialog; } }
		public DialogItemUseConfirm ItemDialog { get { return this.mItemDialog; } }
        
		public void Init()
		{
			this.DialogMemberDetail.ToggleActiveIfNotNull(false);
			this.KeepItemDialog.ToggleActiveIfNotNull(false);
			this.ResultDialog.ToggleActiveIfNotNull(false);

			RankUpDialog.ToggleActiveIfNotNull(false);
			CutEventDialog.ToggleActiveIfNotNull(false);
			ItemDialog.ToggleActiveIfNotNull(false);
            // Only the item-use dialog is forced closed here; its buttons check IsOpened before
            // accepting a press.
            ItemDialog.CompleteClose();
		}        
	}
}
