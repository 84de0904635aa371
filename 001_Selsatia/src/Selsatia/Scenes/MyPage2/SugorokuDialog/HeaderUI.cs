/*
 * Holds the dialog's title label and sets its text; DialogSugoroku calls UpdateUI from ShowTop.
 */
namespace Selsatia.Scenes.MyPage2.SugorokuDialog
{
	using Selsatia.Common;
	using UnityEngine;


	[DisallowMultipleComponent]
	public sealed class HeaderUI : CachableMonoBehaviour
	{ 
		// タイトル.
		[SerializeField]
		private LabelUI mText;

		public void UpdateUI(string headerText)
		{
			this.mText.SetText(headerText);
		}
	}
}
