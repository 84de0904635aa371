/*
 * Sets an NGUI UIRoot to fixed-size scaling around a 1024 by 576 design area, once from Awake,
 * including in the editor. In width mode, which is the style the field starts with, the root's
 * height grows on screens narrower than 16:9, so the screen width always spans 1024 units.
 */
using UnityEngine;

/// <summary>
/// UIRootの縦幅を調整するスクリプト.
/// </summary>
[ExecuteInEditMode]
[DisallowMultipleComponent]
public sealed class UIRootScale : CachableMonoBehaviour {

	//縦基準で幅を合わせている
	public enum STYLE{
		BASE_HEIGHT,
		BASE_WIDTH,
	}

	//スケールの基準
	private UIRoot mUIRoot;

	//スケール調整に使われる幅
	private int manualWidth = 1024;

	//スケール調整に使われる高さ
	private int manualHeight = 576;

	//調整方式
	private STYLE style = STYLE.BASE_WIDTH;


	/// <summary>
	/// 比率を取得する.
	/// </summary>
	public float ratio
	{
		get
		{
			if ( mUIRoot == null )
				return 1f;
			// Screen pixels per UI unit, or 1 before Awake finds the root. For example, a
			// 1080-pixel-high screen over a manualHeight of 576 gives 1.875.
			return (float)Screen.height / (float)mUIRoot.manualHeight;
		}
	}

	private void Awake()
	{
		mUIRoot = GetComponent<UIRoot>();
		exec();
	}

	/// <summary>
	/// スケールの実行.
	/// </summary>
	private void exec()
	{
		if (mUIRoot == null || manualWidth <= 0 || manualHeight <= 0)
			return;

		if( style == STYLE.BASE_WIDTH ) {
			// 幅基準なら、高さを調整
			int adjustmentedHeight = manualHeight;
			// On a 1024x768 screen, (768*1024)/(1024*576) ≈ 1.333, so the height becomes 768. A
			// 16:9 screen gives exactly 1, and a wider screen gives less than 1; both keep 576.
			float ratio = (float)(Screen.height * manualWidth) / (float)(Screen.width * manualHeight);
			if( ratio > 1f ) {
				adjustmentedHeight = (int)(manualHeight * ratio);
			}

			//スケーリングスタイルを一定にする
			if ( mUIRoot.scalingStyle != UIRoot.Scaling.FixedSize )
				mUIRoot.scalingStyle = UIRoot.Scaling.FixedSize;

			//横基準なら高さを調整する
			if (mUIRoot.manualHeight != adjustmentedHeight)
				mUIRoot.manualHeight = adjustmentedHeight;

			//自動リサイズを禁止する
			if (mUIRoot.minimumHeight > 1)
				mUIRoot.minimumHeight = 1;
			if (mUIRoot.maximumHeight < int.MaxValue)
				mUIRoot.maximumHeight = int.MaxValue;

		} else {
			//高さ基準なら高さを調整する

			int adjustmentedHeight = manualHeight;
			//スケーリングスタイルを一定にする
			if (mUIRoot.scalingStyle != UIRoot.Scaling.FixedSize)
				mUIRoot.scalingStyle = UIRoot.Scaling.FixedSize;

			// Height mode always keeps 576, so the visible width follows the screen's aspect
			// ratio.
			if (mUIRoot.manualHeight != adjustmentedHeight)
				mUIRoot.manualHeight = adjustmentedHeight;

			//自動リサイズを禁止する
			if (mUIRoot.minimumHeight > 1)
				mUIRoot.minimumHeight = 1;
			if (mUIRoot.maximumHeight < int.MaxValue)
				mUIRoot.maximumHeight = int.MaxValue;
			
		}


	}

}
