// Stand-in for the NGUI widget library (not NGUI): UIButton, a clickable control; OnClick runs its onClick delegates,
// isEnabled follows its collider and switches the state sprite.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : UIButtonColor
{
	public static UIButton current;

	public bool dragHighlight = false;
	public string hoverSprite;
	public string pressedSprite;
	public string disabledSprite;
	public List<EventDelegate> onClick = new List<EventDelegate>();

	string mNormalSprite;
	UISprite mSprite;

	protected override void OnInit()
	{
		base.OnInit();
		mSprite = mWidget as UISprite;
		if (mSprite != null && mNormalSprite == null) mNormalSprite = mSprite.spriteName;
	}

	/// Enabled when the component is on and its collider (if it has one) is on. Setting it switches the collider.
	public override bool isEnabled
	{
		get
		{
			if (!enabled) return false;
			Collider col = GetComponent<Collider>();
			return col == null || col.enabled;
		}
		set
		{
			if (isEnabled == value) return;
			Collider col = GetComponent<Collider>();
			if (col != null)
			{
				col.enabled = value;
				SetState(value ? State.Normal : State.Disabled, false);
			}
			else
			{
				enabled = value;
			}
		}
	}

	public string normalSprite
	{
		get
		{
			if (!mInitDone) OnInit();
			return mNormalSprite;
		}
		set
		{
			if (!mInitDone) OnInit();
			mNormalSprite = value;
			if (mSprite != null && mState == State.Normal) mSprite.spriteName = value;
		}
	}

	public override void SetState(State state, bool instant)
	{
		base.SetState(state, instant);
		if (mSprite == null) return;
		string sp = mNormalSprite;
		if (state == State.Hover && !string.IsNullOrEmpty(hoverSprite)) sp = hoverSprite;
		else if (state == State.Pressed && !string.IsNullOrEmpty(pressedSprite)) sp = pressedSprite;
		else if (state == State.Disabled && !string.IsNullOrEmpty(disabledSprite)) sp = disabledSprite;
		if (sp != null) mSprite.spriteName = sp;
	}

	protected virtual void OnEnable()
	{
		if (!mInitDone) OnInit();
		SetState(isEnabled ? State.Normal : State.Disabled, true);
	}

	/// A click: runs the onClick delegates when enabled.
	protected virtual void OnClick()
	{
		if (current == null && isEnabled)
		{
			current = this;
			try { EventDelegate.Execute(onClick); }
			finally { current = null; }
		}
	}
}
