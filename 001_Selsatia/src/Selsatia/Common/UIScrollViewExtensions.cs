/*
 * Extensions for NGUI scroll views. One applies a fixed set of drag, wheel, scroll bar and
 * clipping settings to a view and its UIPanel. The other returns the scroll bar that matches the
 * view's movement axis.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// UIScrollView関連拡張
	/// </summary>
	public static class UIScrollViewExtensions
	{
		/// <summary>
		/// 通常使ってそうなパラメーターを適用する
		/// </summary>
		public static void ResetDefaultSettings( this UIScrollView self )
		{
			self.dragEffect				= UIScrollView.DragEffect.MomentumAndSpring;
			
			self.scrollWheelFactor		= 10.0f;
			self.momentumAmount			= 35.0f;
			
			self.restrictWithinPanel	= true;
			self.disableDragIfFits		= true;
			self.smoothDragStart		= true;
			self.iOSDragEmulation		= true;
			
			self.showScrollBars			= UIScrollView.ShowCondition.OnlyIfNeeded;
			
			// The view's UIPanel gets soft clipping with a 2×2 softness. Its widgets are marked
			// non-static so they can move while the view scrolls.
			UIPanel panel			= self.SafeGetComponent<UIPanel>();
			panel.clipping			= UIDrawCall.Clipping.SoftClip;
			panel.clipSoftness		= new Vector2( 2.0f, 2.0f );
			panel.widgetsAreStatic	= false;

		}
		
		/// <summary>
		/// スクロール方向でスクロールバーを取得できる拡張メソッド
		/// </summary>
		public static UIScrollBar GetScrollBar( this UIScrollView self )
		{
			// Only pure horizontal or vertical movement has a single matching bar. Other movement
			// modes return null, and so does a bar that is not a UIScrollBar.
			switch( self.movement )
			{
				case UIScrollView.Movement.Horizontal:
					return self.horizontalScrollBar as UIScrollBar;
				case UIScrollView.Movement.Vertical:
					return self.verticalScrollBar as UIScrollBar;
					
				default:
					return null;
			}
		}
	}
}
