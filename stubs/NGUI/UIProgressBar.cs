// Stand-in for the NGUI widget library (not NGUI): UIProgressBar, a 0..1 value (optionally stepped) shown on a foreground
// widget's fill or width; a change runs the onChange delegates.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
	public enum FillDirection { LeftToRight, RightToLeft, BottomToTop, TopToBottom }

	public static UIProgressBar current;

	public UIWidget foregroundWidget;
	public UIWidget backgroundWidget;
	public FillDirection fillDirection = FillDirection.LeftToRight;
	public int numberOfSteps = 0;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	protected float mValue = 1f;
	int mFullSize = -1;

	public float value
	{
		get
		{
			if (numberOfSteps > 1) return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
			return mValue;
		}
		set
		{
			float val = Mathf.Clamp01(value);
			if (mValue == val) return;
			float before = this.value;
			mValue = val;
			ForceUpdate();
			if (before != this.value && current == null)
			{
				current = this;
				try { EventDelegate.Execute(onChange); }
				finally { current = null; }
			}
		}
	}

	public float alpha
	{
		get
		{
			if (foregroundWidget != null) return foregroundWidget.alpha;
			if (backgroundWidget != null) return backgroundWidget.alpha;
			return 1f;
		}
		set
		{
			if (foregroundWidget != null) foregroundWidget.alpha = value;
			if (backgroundWidget != null) backgroundWidget.alpha = value;
		}
	}

	bool isHorizontal { get { return fillDirection == FillDirection.LeftToRight || fillDirection == FillDirection.RightToLeft; } }

	/// Shows the value: a filled sprite takes it as fill amount, any other foreground is sized to it.
	public virtual void ForceUpdate()
	{
		if (foregroundWidget == null) return;
		UIBasicSprite sp = foregroundWidget as UIBasicSprite;
		if (sp != null && sp.type == UIBasicSprite.Type.Filled)
		{
			sp.fillAmount = value;
			return;
		}
		if (mFullSize < 0) mFullSize = isHorizontal ? foregroundWidget.width : foregroundWidget.height;
		int size = Mathf.RoundToInt(mFullSize * value);
		if (isHorizontal) foregroundWidget.width = size;
		else foregroundWidget.height = size;
	}

	protected virtual void Start()
	{
		ForceUpdate();
	}
}
