// Stand-in for the NGUI widget library (not NGUI): UILabel, a text widget. It keeps its text and style and
// works out the printed size from a simple metric (ASCII half a font size wide, other characters a full size).
using UnityEngine;

public class UILabel : UIWidget
{
	public enum Effect
	{
		None,
		Shadow,
		Outline,
		Outline8,
	}

	public enum Overflow
	{
		ShrinkContent,
		ClampContent,
		ResizeFreely,
		ResizeHeight,
	}

	[SerializeField] string mText = "";
	int mFontSize = 16;
	Effect mEffectStyle = Effect.None;
	Color mEffectColor = Color.black;
	Overflow mOverflow = Overflow.ShrinkContent;
	UIFont mFont;
	int mSpacingX = 0;
	int mSpacingY = 0;
	int mMaxLineCount = 0;
	bool mEncoding = true;
	Vector2 mPrintedSize = Vector2.zero;
	bool mChanged = true;

	public string text
	{
		get { return mText; }
		set
		{
			string v = value ?? "";
			if (v == mText) return;
			mText = v;
			MarkAsChanged();
		}
	}

	public int fontSize
	{
		get { return mFontSize; }
		set { value = Mathf.Clamp(value, 0, 256); if (value != mFontSize) { mFontSize = value; MarkAsChanged(); } }
	}

	public Effect effectStyle { get { return mEffectStyle; } set { mEffectStyle = value; } }
	public Color effectColor { get { return mEffectColor; } set { mEffectColor = value; } }
	public Overflow overflowMethod { get { return mOverflow; } set { if (mOverflow != value) { mOverflow = value; MarkAsChanged(); } } }
	public UIFont bitmapFont { get { return mFont; } set { mFont = value; MarkAsChanged(); } }
	public int spacingX { get { return mSpacingX; } set { mSpacingX = value; MarkAsChanged(); } }
	public int spacingY { get { return mSpacingY; } set { mSpacingY = value; MarkAsChanged(); } }
	public int maxLineCount { get { return mMaxLineCount; } set { mMaxLineCount = value; MarkAsChanged(); } }
	public bool supportEncoding { get { return mEncoding; } set { mEncoding = value; MarkAsChanged(); } }

	public override int width
	{
		get { return base.width; }
		set { base.width = value; MarkAsChanged(); }
	}

	public override int height
	{
		get { return base.height; }
		set { base.height = value; MarkAsChanged(); }
	}

	/// Size of the text as printed, in pixels.
	public Vector2 printedSize
	{
		get
		{
			if (mChanged) ProcessText();
			return mPrintedSize;
		}
	}

	public override void MarkAsChanged() { mChanged = true; }

	/// Brings the layout up to date (NGUI fills its text settings here).
	public void UpdateNGUIText()
	{
		if (mChanged) ProcessText();
	}

	public override void MakePixelPerfect()
	{
		ProcessText();
		if (mOverflow == Overflow.ResizeFreely)
		{
			mWidth = Mathf.Max(minWidth, Mathf.RoundToInt(mPrintedSize.x));
			mHeight = Mathf.Max(minHeight, Mathf.RoundToInt(mPrintedSize.y));
		}
		base.MakePixelPerfect();
	}

	float CharWidth(char c)
	{
		return (c < 128 ? mFontSize * 0.5f : mFontSize) + mSpacingX;
	}

	void ProcessText()
	{
		mChanged = false;
		string s = mEncoding ? NGUIText.StripSymbols(mText) : mText;
		bool wrap = mOverflow != Overflow.ResizeFreely;
		float maxWidth = wrap ? mWidth : float.MaxValue;
		float lineWidth = 0f, widest = 0f;
		int lines = s.Length > 0 ? 1 : 0;
		foreach (char c in s)
		{
			if (c == '\n')
			{
				widest = Mathf.Max(widest, lineWidth);
				lineWidth = 0f;
				++lines;
				continue;
			}
			float w = CharWidth(c);
			// Breaks a line at whatever character would push it past the widget's width, where
			// NGUI's text wrapping breaks at a space when the line has one.
			if (lineWidth > 0f && lineWidth + w > maxWidth)
			{
				widest = Mathf.Max(widest, lineWidth);
				lineWidth = 0f;
				++lines;
			}
			lineWidth += w;
		}
		widest = Mathf.Max(widest, lineWidth);
		if (mMaxLineCount > 0 && lines > mMaxLineCount) lines = mMaxLineCount;
		float h = lines > 0 ? lines * mFontSize + (lines - 1) * mSpacingY : 0f;
		// ShrinkContent is handled here the same as ClampContent, by cutting the height down to
		// the widget's height; NGUI's ShrinkContent instead lowers the font size until the text
		// fits.
		if (mOverflow == Overflow.ClampContent || mOverflow == Overflow.ShrinkContent) h = Mathf.Min(h, mHeight);
		mPrintedSize = new Vector2(widest, h);
		if (mOverflow == Overflow.ResizeFreely)
		{
			mWidth = Mathf.Max(minWidth, Mathf.RoundToInt(widest));
			mHeight = Mathf.Max(minHeight, Mathf.RoundToInt(h));
		}
		else if (mOverflow == Overflow.ResizeHeight)
		{
			mHeight = Mathf.Max(minHeight, Mathf.RoundToInt(h));
		}
	}
}
