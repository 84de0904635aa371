// Stand-in for NGUI (Tasharen UI toolkit): the members the MyPage part needs, to be folded in by the lead.

/// <summary>Where the sprite sits in its atlas texture (pixels from the left and bottom).</summary>
public partial class UISpriteData
{
	public int x, y;
}
