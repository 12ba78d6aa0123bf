// Stand-in for the NGUI widget library (not NGUI): UIButtonColor, a control state (normal/hover/pressed/disabled) shown as a widget colour.
using UnityEngine;

public class UIButtonColor : UIWidgetContainer
{
	public enum State { Normal, Hover, Pressed, Disabled }

	public GameObject tweenTarget;
	public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
	public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
	public Color disabledColor = Color.grey;
	public float duration = 0.2f;

	protected Color mDefaultColor = Color.white;
	protected bool mInitDone = false;
	protected UIWidget mWidget;
	protected State mState = State.Normal;

	protected virtual void Awake()
	{
		if (!mInitDone) OnInit();
	}

	protected virtual void OnInit()
	{
		mInitDone = true;
		if (tweenTarget == null) tweenTarget = gameObject;
		mWidget = tweenTarget.GetComponent<UIWidget>();
		if (mWidget != null) mDefaultColor = mWidget.color;
	}

	/// Colour of the widget in the normal state.
	public Color defaultColor
	{
		get
		{
			if (!mInitDone) OnInit();
			return mDefaultColor;
		}
		set
		{
			if (!mInitDone) OnInit();
			mDefaultColor = value;
			if (mState == State.Normal && mWidget != null) mWidget.color = value;
		}
	}

	public virtual bool isEnabled { get { return enabled; } set { enabled = value; } }

	public State state
	{
		get { return mState; }
		set { SetState(value, false); }
	}

	/// <summary>
	/// Colours switch at once here, with 'instant' and 'duration' ignored, whereas NGUI tweens the
	/// colour over duration unless instant is set.
	/// </summary>
	public virtual void SetState(State state, bool instant)
	{
		if (!mInitDone) OnInit();
		mState = state;
		if (mWidget == null) return;
		switch (state)
		{
			case State.Hover: mWidget.color = hover; break;
			case State.Pressed: mWidget.color = pressed; break;
			case State.Disabled: mWidget.color = disabledColor; break;
			default: mWidget.color = mDefaultColor; break;
		}
	}

	protected virtual void OnPress(bool isPressed)
	{
		if (!isEnabled) return;
		SetState(isPressed ? State.Pressed : State.Normal, false);
	}
}
