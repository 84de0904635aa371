/*
 * Banner item that shows a texture and a text through its inspector-assigned TextureUI and
 * LabelUI; Set fills both.
 */
using UnityEngine;
using Selsatia.Common;

namespace Sample.ScrollBanner
{
	//Itemに当たるシーン(画像やアニメーションアニメーションを管理する)
	public class ScrollBannerItemUiSample : MonoBehaviour
	{
		[SerializeField] private TextureUI mTexture;
		[SerializeField] private LabelUI mLabel;

		public void Set(Texture tex, string text)
		{
			mTexture.SetTexture(tex);
			mLabel.SetText(text);
		}
	}
}
