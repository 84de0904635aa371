using System;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Front.UI;
using Selsatia.Common.FrontDialog.UI;
using SydeRel;

namespace Selsatia.Manager
{
	/// <summary>
	/// Sets up the footer bar (FrontUI.FooterMenuUI) for the screen shown. Its seven buttons are, from
	/// the left: my page (FIRST_INDEX), BUTTON_01 to BUTTON_05 (BUTTON_01 holds the addition dialog
	/// on most screens) and the menu (LAST_INDEX).
	/// </summary>
	public static class FooterMenuManager
	{
		private static bool mIsOpen;

		private static FooterMenuUI UI { get { return FrontUI.FooterMenuUI; } }

		/// <summary>A filter every footer button's release goes through (see FooterMenuUI.CanRelease).</summary>
		public static event Func<bool> CanRelease
		{
			add { UI.CanRelease += value; }
			remove { UI.CanRelease -= value; }
		}

		/// <summary>Empties every button and drops the release filters.</summary>
		public static void Init()
		{
			UI.Init();
		}

		/// <summary>
		/// Called when a scene has loaded: the footer starts empty for it, unless the scene is one that
		/// keeps the footer of the scene below it (FooterMenuConst.INVALID_SCENE).
		/// </summary>
		public static void InitLoadedScene(string sceneName)
		{
			if (FooterMenuConst.INVALID_SCENE.Contains(sceneName))
			{
				return;
			}
			Init();
		}

		/// <summary>Slides the buttons in; a footer already open stays as it is unless forced.</summary>
		public static void Open(bool force = false)
		{
			if (mIsOpen && !force)
			{
				return;
			}
			mIsOpen = true;
			UI.SetActive(true);
			UI.FrameIn();
		}

		public static void Close()
		{
			mIsOpen = false;
			UI.SetActive(false);
			UI.FrameOut();
		}

		public static FooterButtonUI GetButton()
		{
			return UI.List[FooterMenuConst.FIRST_INDEX];
		}

		public static FooterButtonUI GetButton(FooterMenuConst.BUTTON_NUM buttonNum)
		{
			return UI.List[(int)buttonNum];
		}

		/// <summary>A button that moves to the scene; onLoadAct, when given, decides when the move starts.</summary>
		public static FooterButtonUI LoadSceneButton(FooterMenuConst.BUTTON_NUM buttonNum, string sceneName, Action<Action> onLoadAct = null)
		{
			var button = GetButton(buttonNum);
			button.CreateLoadScene(sceneName, onLoadAct);
			return button;
		}

		public static FooterButtonUI LoadPersonalTitleButton(FooterMenuConst.BUTTON_NUM buttonNum)
		{
			return LoadSceneButton(buttonNum, SceneName.PersonalTitle);
		}

		public static FooterButtonUI MyPageButton()
		{
			return CreateMyPageButton();
		}

		public static FooterButtonUI CreateMyPageButton(Action<Action> onLoadAct = null)
		{
			var button = GetButton();
			button.CreateLoadScene(SceneName.MyPage, onLoadAct);
			return button;
		}

		/// <summary>BUTTON_01: opens the addition dialog (draft, buy-it-now, gacha).</summary>
		public static FooterButtonUI AdditionButton(Action<Action> onRelease = null, Action onOpen = null, Action onClose = null)
		{
			var button = GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_01);
			button.Create(FooterMenuConst.SceneSpriteTable[SceneName.DraftSelect], () =>
			{
				var dialog = FrontDialogUI.DialogUI.DialogAdditionUI;
				dialog.mClosedOnce += () => onClose.Call();
				onOpen.Call();
				dialog.Open(onRelease);
			});
			return button;
		}

		/// <summary>The last button: opens the menu dialog.</summary>
		public static FooterButtonUI MenuButton(Action<Action> onReleased = null, Action onOpen = null, Action onClose = null)
		{
			var button = UI.List[FooterMenuConst.LAST_INDEX];
			button.Create(AtlasConst.CommonUI.mypage_button_menu, () =>
			{
				var dialog = FrontDialogUI.DialogUI.DialogMenu;
				dialog.mClosedOnce += () => onClose.Call();
				onOpen.Call();
				dialog.Open(onReleased);
			});
			return button;
		}

		public static FooterButtonUI CreateSortButton(FooterMenuConst.BUTTON_NUM buttonNum, Action onRelease)
		{
			var button = GetButton(buttonNum);
			button.Create(AtlasConst.CommonUI.mypage_button_sort, onRelease);
			return button;
		}

		/// <summary>A button at the index that opens the legal notes page.</summary>
		public static FooterButtonUI LegalButton(int index)
		{
			var button = UI.List[index];
			button.Create(FooterMenuConst.LEGAL_BUTTON_SPRITE, () => WebViewDialog.OpenLegal());
			return button;
		}
	}
}
