/*
 * Wraps a UIPanel and computes how far a point shifts when the panel is scaled about its own
 * position. TownUIPanel simply forwards the call to its BuildingUIPanel.
 */
using SydeRel;

namespace Selsatia.Scenes.MyPage2
{
	public sealed class TownUIPanel
	{
		public TownUIPanel(UIPanel uiPanel)
		{
			BuildingUIPanel = new TownUIPanelBase(uiPanel);
		}

		public TownUIPanelBase BuildingUIPanel { get; private set; }

		public UnityEngine.Vector2 GetAnchorOffset(UnityEngine.Vector2 targetPos)
		{
			return BuildingUIPanel.GetAnchorOffset(targetPos);
		}
	}

	public sealed class TownUIPanelBase
	{
		private readonly UIPanel mUIPanel;

		public TownUIPanelBase(UIPanel uiPanel)
		{
			mUIPanel = uiPanel;
		}

		public UnityEngine.Vector2 GetAnchorOffset(UnityEngine.Vector2 targetPos)
		{
			UnityEngine.Vector2 uiLocalPosition = mUIPanel.GetLocalPosition();
			// Example: panel at (100, 0), target (0, 0) and scale 0.5 give (100, 0) * 0.5 = (50,
			// 0). At scale 1 the result is zero.
			return (uiLocalPosition - targetPos) * (1f - mUIPanel.GetLocalScaleX());
		}
	}
}
