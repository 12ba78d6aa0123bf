// Stand-in for the NGUI widget library (not NGUI): UITextList, a scrolling history of paragraphs shown on a label
// (oldest dropped past paragraphHistory; scrollValue 0 shows the top, 1 the newest lines).
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UITextList : MonoBehaviour
{
	public UILabel textLabel;
	public int paragraphHistory = 100;

	List<string> mParagraphs = new List<string>();
	float mScroll = 0f;

	public bool isValid { get { return textLabel != null; } }

	public float scrollValue
	{
		get { return mScroll; }
		set
		{
			mScroll = Mathf.Clamp01(value);
			UpdateVisibleText();
		}
	}

	public void Clear()
	{
		mParagraphs.Clear();
		mScroll = 0f;
		UpdateVisibleText();
	}

	public void Add(string text)
	{
		if (mParagraphs.Count >= paragraphHistory && paragraphHistory > 0) mParagraphs.RemoveAt(0);
		mParagraphs.Add(text ?? "");
		UpdateVisibleText();
	}

	/// Shows as many whole paragraphs as fit the label's height, starting where the scroll value points.
	void UpdateVisibleText()
	{
		if (textLabel == null) return;
		int lineHeight = Mathf.Max(1, textLabel.fontSize + textLabel.spacingY);
		int maxLines = Mathf.Max(1, textLabel.height / lineHeight);
		int first = Mathf.RoundToInt(mScroll * Mathf.Max(0, mParagraphs.Count - maxLines));
		StringBuilder sb = new StringBuilder();
		for (int i = first; i < mParagraphs.Count && i < first + maxLines; ++i)
		{
			if (sb.Length > 0) sb.Append('\n');
			sb.Append(mParagraphs[i]);
		}
		textLabel.text = sb.ToString();
	}
}
