// Stand-in for NGUI (UI toolkit for Unity): UILabel keeps its text and style; NGUIText lays the text out
// as one quad per printed character, so that label subclasses that add geometry have vertices to work on.
using System;
using System.Text;
using UnityEngine;

public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }

	[SerializeField] protected string mText = "";
	protected UIFont mFont;
	[SerializeField] protected Font mTrueTypeFont;
	[SerializeField] protected int mFontSize = 16;
	[SerializeField] protected Effect mEffectStyle = Effect.None;
	[SerializeField] protected Color mEffectColor = Color.black;
	[SerializeField] protected Vector2 mEffectDistance = Vector2.one;
	[SerializeField] protected int mSpacingX;
	[SerializeField] protected int mSpacingY;
	[SerializeField] protected int mMaxLineCount;
	[SerializeField] protected bool mEncoding = true;
	[SerializeField] protected bool mApplyGradient;
	[SerializeField] protected Color mGradientTop = Color.white;
	[SerializeField] protected Color mGradientBottom = new Color(0.7f, 0.7f, 0.7f);

	public virtual string text
	{
		get { return mText; }
		set
		{
			if (value == null) value = "";
			if (mText == value) return;
			mText = value;
			MarkAsChanged();
		}
	}

	public UIFont bitmapFont { get { return mFont; } set { mFont = value; MarkAsChanged(); } }
	public Font trueTypeFont { get { return mTrueTypeFont; } set { mTrueTypeFont = value; MarkAsChanged(); } }
	public int fontSize { get { return mFontSize; } set { mFontSize = Mathf.Clamp(value, 0, 256); MarkAsChanged(); } }
	public Effect effectStyle { get { return mEffectStyle; } set { mEffectStyle = value; MarkAsChanged(); } }
	public Color effectColor { get { return mEffectColor; } set { mEffectColor = value; MarkAsChanged(); } }
	public Vector2 effectDistance { get { return mEffectDistance; } set { mEffectDistance = value; MarkAsChanged(); } }
	public bool applyGradient { get { return mApplyGradient; } set { mApplyGradient = value; MarkAsChanged(); } }
	public Color gradientTop { get { return mGradientTop; } set { mGradientTop = value; MarkAsChanged(); } }
	public Color gradientBottom { get { return mGradientBottom; } set { mGradientBottom = value; MarkAsChanged(); } }

	/// <summary>The text as printed: colour and style codes taken out when encoding is on, cut to the line limit.</summary>
	public string processedText
	{
		get
		{
			string s = mEncoding ? NGUIText.StripSymbols(mText) : mText;
			if (mMaxLineCount > 0)
			{
				string[] lines = s.Split('\n');
				if (lines.Length > mMaxLineCount) s = string.Join("\n", lines, 0, mMaxLineCount);
			}
			return s;
		}
	}

	/// <summary>Hands this label's settings to NGUIText for printing.</summary>
	public void UpdateNGUIText()
	{
		NGUIText.bitmapFont = mFont;
		NGUIText.fontSize = mFontSize;
		NGUIText.spacingX = mSpacingX;
		NGUIText.spacingY = mSpacingY;
		NGUIText.tint = color;
	}

	/// <summary>Moves the vertices from start on so that the text sits at the widget's pivot.</summary>
	public Vector2 ApplyOffset(BetterList<Vector3> verts, int start)
	{
		Vector2 po = pivotOffset;
		float fx = Mathf.Lerp(0f, -mWidth, po.x);
		float fy = Mathf.Lerp(mHeight, 0f, po.y);
		for (int i = start; i < verts.size; ++i)
		{
			verts.buffer[i].x += fx;
			verts.buffer[i].y += fy;
		}
		return new Vector2(fx, fy);
	}

	public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		int start = verts.size;
		Color col = color;
		col.a = finalAlpha;
		UpdateNGUIText();
		NGUIText.tint = col;
		NGUIText.Print(processedText, verts, uvs, cols);
		ApplyOffset(verts, start);
	}
}

public static class NGUIText
{
	public static UIFont bitmapFont;
	public static int fontSize = 16;
	public static int spacingX;
	public static int spacingY;
	public static Color tint = Color.white;

	/// <summary>Takes out [rrggbb], [-], [b], [/b] style codes.</summary>
	public static string StripSymbols(string text)
	{
		if (string.IsNullOrEmpty(text)) return text ?? "";
		var sb = new StringBuilder(text.Length);
		for (int i = 0; i < text.Length; ++i)
		{
			if (text[i] == '[')
			{
				int end = text.IndexOf(']', i);
				if (end > i && IsSymbol(text.Substring(i + 1, end - i - 1)))
				{
					i = end;
					continue;
				}
			}
			sb.Append(text[i]);
		}
		return sb.ToString();
	}

	private static bool IsSymbol(string s)
	{
		switch (s)
		{
			case "-": case "b": case "/b": case "i": case "/i": case "u": case "/u": case "s": case "/s": case "sub": case "/sub": case "sup": case "/sup": case "c": case "/c": case "/url":
				return true;
		}
		if (s.Length != 6 && s.Length != 8) return false;
		foreach (char c in s) if (!Uri.IsHexDigit(c)) return false;
		return true;
	}

	/// <summary>One quad (four vertices) per printed character, left to right and line by line from the top.</summary>
	public static void Print(string text, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		if (string.IsNullOrEmpty(text)) return;
		float x = 0f, y = 0f;
		Color32 c = tint;
		foreach (char ch in text)
		{
			if (ch == '\n')
			{
				x = 0f;
				y -= fontSize + spacingY;
				continue;
			}
			if (ch != ' ')
			{
				verts.Add(new Vector3(x, y - fontSize));
				verts.Add(new Vector3(x, y));
				verts.Add(new Vector3(x + fontSize, y));
				verts.Add(new Vector3(x + fontSize, y - fontSize));
				uvs.Add(new Vector2(0f, 0f));
				uvs.Add(new Vector2(0f, 1f));
				uvs.Add(new Vector2(1f, 1f));
				uvs.Add(new Vector2(1f, 0f));
				for (int i = 0; i < 4; ++i) cols.Add(c);
			}
			x += fontSize + spacingX;
		}
	}
}
