// Stand-in for NGUI (Tasharen UI toolkit): the members the MyPage part needs, to be folded in by the lead.

/// <summary>Where the sprite sits in its atlas texture (pixels from the left and bottom).</summary>
public partial class UISpriteData
{
	public int x, y;
}

/// <summary>UITweener.AddOnFinished (UITweener is not partial here): one more callback for the tween's end.</summary>
public static class UITweenerNeedsMyPage
{
	public static void AddOnFinished(this UITweener self, EventDelegate.Callback del)
	{
		EventDelegate.Add(self.onFinished, del);
	}
}
