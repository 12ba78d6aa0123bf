// Stand-in for the NGUI widget library (not NGUI): UIPanel, a widget group with alpha, depth and a clip region (nothing is drawn).
using UnityEngine;

public class UIPanel : UIRect
{
	public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }

	float mAlpha = 1f;
	int mDepth = 0;
	Clipping mClipping = Clipping.None;
	Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	Vector2 mClipOffset = Vector2.zero;
	public Vector2 clipSoftness = new Vector2(4f, 4f);
	public int sortingOrder = 0;

	public delegate void OnClippingMoved(UIPanel panel);

	/// Told each time the clip offset moves (a scroll view dragged or sprung).
	public OnClippingMoved onClipMove;

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	public Clipping clipping { get { return mClipping; } set { mClipping = value; } }

	public bool hasClipping { get { return mClipping == Clipping.SoftClip || mClipping == Clipping.TextureMask; } }

	/// Clip centre (x, y) and size (z, w) before the offset.
	public Vector4 baseClipRegion
	{
		get { return mClipRange; }
		set { mClipRange = value; }
	}

	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set
		{
			if (Mathf.Abs(mClipOffset.x - value.x) <= 0.001f && Mathf.Abs(mClipOffset.y - value.y) <= 0.001f) return;
			mClipOffset = value;
			if (onClipMove != null) onClipMove(this);
		}
	}

	/// Clip region with the offset applied.
	public Vector4 finalClipRegion
	{
		get { return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w); }
	}

	/// Visible size: the clip size when clipping, otherwise the screen.
	public Vector2 GetViewSize()
	{
		if (mClipping != Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
		return new Vector2(Screen.width, Screen.height);
	}
}
