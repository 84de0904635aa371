/*
 * Keeps a static handle so other code can reach the footer menu through FrontUI.FooterMenuUI;
 * Awake stores the serialized mFrontUI reference, not necessarily this component, and Clear drops
 * it.
 */
using Selsatia.Common.Front.UI;
using UnityEngine;


namespace Selsatia.Common
{
	[DisallowMultipleComponent]
	public sealed class FrontUI :CachableMonoBehaviour
	{
		[SerializeField] private FrontUI mFrontUI;

		/// <summary>FooterMenuのUI</summary>
		[SerializeField] private FooterMenuUI mFooterMenuUI;

		private static FrontUI mInstance;


		private void Awake()
		{
			mInstance = mFrontUI;
		}

		public static  void Clear()
		{
			mInstance = null;
		}


		/// <summary>
		/// Needs Awake to have run and Clear not to have been called since.
		/// </summary>
		public static FooterMenuUI FooterMenuUI => mInstance.mFooterMenuUI;
	}
}
