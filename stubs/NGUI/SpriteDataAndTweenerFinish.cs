// Stand-in for NGUI (Tasharen UI toolkit): the sprite's place in its atlas and UITweener.AddOnFinished, which the project calls.

/// <summary>Where the sprite sits in its atlas texture (pixels from the left and bottom).</summary>
public partial class UISpriteData
{
	public int x, y;
}

/// <summary>UITweener.AddOnFinished (UITweener is not partial here): one more callback for the tween's end.</summary>
public static class UITweenerExtensions
{
	public static void AddOnFinished(this UITweener self, EventDelegate.Callback del)
	{
		EventDelegate.Add(self.onFinished, del);
	}
}
