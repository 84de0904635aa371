/*
 * Debug scene in which the user picks a server, then starts the game from the main menu. Picking a
 * server stores it as both the API server and the asset bundle server in ConfigManager, then
 * switches to the main menu. Back returns to the list, and decide loads the Start scene.
 * mSelectedHierarchyType holds which of the two panels is active, and its mChanged event calls
 * UpdateDisp to swap them.
 */
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.DebugUrlSelect;
using SydeRel;

namespace Selsatia.Scenes
{
	public sealed class DebugUrlSelectScene : CachableMonoBehaviour
	{
		//==================================================
		/*
		 * inner class
		 */
		//==================================================
		private enum HierarchyType
		{
			MAIN_MENU,
			SERVER_SELECT,
		}

		//==================================================
		/*
		 * private field
		 */
		//==================================================
		[SerializeField] private MainMenuUI mMainMenuUI;
		[SerializeField] private SelectServerScrollUI mServerSelectScrollUI;

		private readonly Selectable<HierarchyType> mSelectedHierarchyType = new Selectable<HierarchyType>();

		//==================================================
		/*
		 * unity event
		 */
		//==================================================
		private void Awake()
		{
			Global.CreateDebugMenu();
			mMainMenuUI.mReleasedDecideButtonUI += () =>
			{
				GameStart();
			};
			mMainMenuUI.mReleasedBackButtonUI += () =>
			{
				mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.SERVER_SELECT);
			};

			mServerSelectScrollUI.mReleased += (serverType) =>
			{
				SetServerType(serverType);
				SetAssetBundleServerType(serverType);
				mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.MAIN_MENU);
			};

			mSelectedHierarchyType.mChanged += (_) =>
			{
				UpdateDisp();
			};

			// Starts on the server list without raising mChanged, so UpdateDisp is called directly
			// once to set the panels.
			mSelectedHierarchyType.SetValueWithoutCallback(HierarchyType.SERVER_SELECT);
			UpdateDisp();
		}

		void UpdateDisp()
		{
			var type = mSelectedHierarchyType.Value;
			// Exactly one panel is active at a time, and enabling MainMenuUI refreshes its info
			// label with the chosen server.
			mMainMenuUI.SetActive(type == HierarchyType.MAIN_MENU);
			mServerSelectScrollUI.SetActive(type == HierarchyType.SERVER_SELECT);
		}

		//==================================================
		/*
		 * private
		 */
		//==================================================
		private void SetServerType(SERVER_TYPE serverType)
		{
			ConfigManager.Instance.SetServer(serverType);
		}
		private void SetAssetBundleServerType(SERVER_TYPE serverType)
		{
			ConfigManager.Instance.SetAssetBundleServer(serverType);
		}

		private void GameStart()
		{
			Application.LoadLevel(SceneName.Start);
		}
	}
}
