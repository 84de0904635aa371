/*
 * Pairs a frame sprite with a text label, so callers can swap the frame's sprite by name and fill
 * the label from a format string and arguments.
 */
namespace Selsatia.Scenes.MyPage2.SugorokuDialog
{
	using Selsatia.Common;
	using UnityEngine;


	[DisallowMultipleComponent]
	public sealed class PanelUI : CachableMonoBehaviour
	{
		// フレーム.
		[SerializeField]
		private SpriteUI mFrame;

		// 説明.
		[SerializeField]
		private LabelUI mText;

		public void SetSpriteName(string spriteName)
		{
			this.mFrame.SetSpriteName(spriteName);
		}

		public void SetText(string format, params object[] args)
		{
			this.mText.SetText(format, args);
		}
	}
}
