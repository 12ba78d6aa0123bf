// Stand-in for the NGUI widget library (not NGUI): UIToggle, an on/off control; radio groups keep one on, and every change
// of value after Start runs the onChange delegates.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : UIWidgetContainer
{
	public static List<UIToggle> list = new List<UIToggle>();
	public static UIToggle current;

	public int group = 0;
	public UIWidget activeSprite;
	public bool startsActive = false;
	public bool instantTween = false;
	public bool optionCanBeNone = false;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	bool mIsActive = true;
	bool mStarted = false;

	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set
		{
			if (!mStarted) startsActive = value;
			else if (group == 0 || value || optionCanBeNone || !mStarted) Set(value);
		}
	}

	/// Whether the toggle's collider accepts clicks.
	public bool isColliderEnabled
	{
		get
		{
			Collider c = GetComponent<Collider>();
			return c == null || c.enabled;
		}
		set
		{
			Collider c = GetComponent<Collider>();
			if (c != null) c.enabled = value;
		}
	}

	public static UIToggle GetActiveToggle(int group)
	{
		foreach (UIToggle t in list)
			if (t != null && t.group == group && t.mIsActive) return t;
		return null;
	}

	protected virtual void OnEnable() { if (!list.Contains(this)) list.Add(this); }
	protected virtual void OnDisable() { list.Remove(this); }

	protected virtual void Start()
	{
		mIsActive = !startsActive;
		mStarted = true;
		bool instant = instantTween;
		instantTween = true;
		Set(startsActive);
		instantTween = instant;
	}

	/// A click flips the value (a radio option that is on stays on unless the group may be empty).
	protected virtual void OnClick()
	{
		if (enabled && isColliderEnabled) value = !value;
	}

	void Set(bool state)
	{
		if (!mStarted)
		{
			mIsActive = state;
			startsActive = state;
			if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
			return;
		}
		if (mIsActive == state) return;

		if (group != 0 && state)
		{
			foreach (UIToggle cb in list.ToArray())
				if (cb != this && cb != null && cb.group == group) cb.Set(false);
		}

		mIsActive = state;
		if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;

		if (current == null)
		{
			UIToggle tog = current;
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = tog; }
		}
	}
}
