/*
 * Hosts the front-end dialogs and dims the screen behind them. Awake collects four serialized
 * dialogs into a tracking list and hides them. Start subscribes to each dialog's open and close
 * events, so the fade texture stays shown while any tracked dialog is not closed. FrontDialogUI
 * stores one instance statically for global access and creates its non-serialized DialogLeave.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.FrontDialog.UI
{
	[DisallowMultipleComponent]
	public sealed class DialogUI : CachableMonoBehaviour
	{
		[SerializeField]
		DialogScoreSheet mDialogScoreSheet;
		public DialogScoreSheet DialogScoreSheet { get { return mDialogScoreSheet; } }

		[SerializeField]
		DialogDigestConfirm mDialogDigestConfirm;

		public DialogDigestConfirm DialogDigestConfirm { get { return mDialogDigestConfirm; } }


		[SerializeField]
		DialogTownCharaLeave mDialogTownCharaLeave;
		public DialogTownCharaLeave DialogTownCharaLeave { get { return mDialogTownCharaLeave; } }

		[SerializeField]
		DialogTownCharaLeaveMulti mDialogTownCharaLeaveMulti;
		public DialogTownCharaLeaveMulti DialogTownCharaLeaveMulti { get { return mDialogTownCharaLeaveMulti; } }
		
		

		/// <summary>
		/// This dialog is not serialized, so it stays null until InitializeDialog runs, which
		/// FrontDialogUI.Init does.
		/// </summary>
		DialogLeave mDialogLeave;
		public DialogLeave DialogLeave { get { return mDialogLeave; } }

		[SerializeField]
		DialogMenuUI mDialogMenu;
		public DialogMenuUI DialogMenu { get { return mDialogMenu; } }

		[SerializeField]
		TextureUI mFade;

		[SerializeField]
		TeamRankDialogUI mTeamRankDialogUI;
		public TeamRankDialogUI TeamRankDialogUI { get { return mTeamRankDialogUI; } }

		[SerializeField]
		DialogAdditionUI mDialogAdditionUI;
		public DialogAdditionUI DialogAdditionUI { get { return mDialogAdditionUI; } }

		readonly List<DialogBaseComponent> mList = new List<DialogBaseComponent>();
		/// <summary>
		/// Drops null entries and returns a new list, so unassigned serialized dialogs are skipped.
		/// The digest confirm, menu and addition dialogs are never added, so they do not affect the
		/// fade.
		/// </summary>
		List<DialogBaseComponent> List { get { return mList.NotNull().ToList(); } }

		void Awake()
		{
			mList.Clear();

			mList.Add(mDialogScoreSheet);
			mList.Add(mDialogTownCharaLeave);
			mList.Add(mDialogTownCharaLeaveMulti);
			mList.Add(mTeamRankDialogUI);

			List.ForEach(dialog => dialog.ToggleActive(false));
		}

		void Start()
		{
			List.ForEach(dialog =>
			{
				dialog.mStartedOpen += () => ChangeActive();
				dialog.mClosed += () => ChangeActive();
			});

			// Called once directly so the fade matches the dialogs' initial state before any event
			// fires.
			ChangeActive();
		}

		public void InitializeDialog()
		{
			mDialogLeave = new DialogLeave();
		}

		public void SetFadeActive(bool isActive)
		{
			mFade.SetActiveIfNotNull(isActive);
		}

		void ChangeActive()
		{
			// If all tracked dialogs are closed, the fade is hidden. If even one is open, All
			// returns false and the fade is shown.
			var isActive = List.All(dialog => dialog.IsClosed);

			mFade.Active = !isActive;
		}
	}
}

namespace Selsatia.Common
{
	public static class FrontDialogUI
	{
		public static Selsatia.Common.FrontDialog.UI.DialogUI DialogUI { get; private set; }

		/// <summary>
		/// The stored instance gets a fresh DialogLeave every time Init is called.
		/// </summary>
		public static void Init(Selsatia.Common.FrontDialog.UI.DialogUI dialogUI)
		{
			DialogUI = dialogUI;
			DialogUI.InitializeDialog();
		}

		public static void Clear()
		{
			DialogUI = null;
		}
	}
}
