// Stand-in for the NGUI widget library (not NGUI): UIBasicSprite, the sprite/texture base (type, fill amount, flip).
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public enum FillDirection { Horizontal, Vertical, Radial90, Radial180, Radial360 }
	public enum Flip { Nothing, Horizontally, Vertically, Both }

	protected Type mType = Type.Simple;
	protected FillDirection mFillDirection = FillDirection.Radial360;
	protected float mFillAmount = 1f;
	protected bool mInvert = false;
	protected Flip mFlip = Flip.Nothing;

	public virtual Type type { get { return mType; } set { mType = value; } }
	public FillDirection fillDirection { get { return mFillDirection; } set { mFillDirection = value; } }
	public Flip flip { get { return mFlip; } set { mFlip = value; } }
	public bool invert { get { return mInvert; } set { mInvert = value; } }

	/// Part of the sprite shown when filled, 0..1.
	public float fillAmount
	{
		get { return mFillAmount; }
		set { mFillAmount = Mathf.Clamp01(value); }
	}
}
