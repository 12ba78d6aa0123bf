// Stand-in for the NGUI widget library (not NGUI): UIPlayTween, plays the tweens of a target object (matching tweenGroup)
// forward or back, and runs onFinished when they are all done.
using System.Collections.Generic;
using AnimationOrTween;
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
	public static UIPlayTween current;

	public GameObject tweenTarget;
	public int tweenGroup = 0;
	public Trigger trigger = Trigger.OnClick;
	public Direction playDirection = Direction.Forward;
	public bool resetOnPlay = false;
	public bool resetIfDisabled = false;
	public EnableCondition ifDisabledOnPlay = EnableCondition.DoNothing;
	public DisableCondition disableWhenFinished = DisableCondition.DoNotDisable;
	public bool includeChildren = false;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	List<UITweener> mTweens = new List<UITweener>();
	int mActive = 0;

	protected virtual void Start()
	{
		if (tweenTarget == null) tweenTarget = gameObject;
	}

	/// <summary>
	/// This stub acts only on the OnClick trigger, while NGUI's UIPlayTween also plays on hover,
	/// press, select, double click and its other Trigger values.
	/// </summary>
	protected virtual void OnClick()
	{
		if (enabled && trigger == Trigger.OnClick) Play(true);
	}

	/// Plays the target's tweens; 'forward' false plays them the other way from playDirection.
	public void Play(bool forward)
	{
		mActive = 0;
		GameObject go = tweenTarget != null ? tweenTarget : gameObject;
		if (!go.activeInHierarchy)
		{
			if (ifDisabledOnPlay != EnableCondition.EnableThenPlay) return;
			go.SetActive(true);
		}
		UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>() : go.GetComponents<UITweener>();
		mTweens.Clear();
		if (tweens.Length == 0)
		{
			if (disableWhenFinished != DisableCondition.DoNotDisable) go.SetActive(false);
			return;
		}
		int dir = (int)playDirection * (forward ? 1 : -1);
		foreach (UITweener tw in tweens)
		{
			if (tw.tweenGroup != tweenGroup) continue;
			if (!tw.enabled && resetIfDisabled) tw.ResetToBeginning();
			++mActive;
			mTweens.Add(tw);
			if (dir == 0) tw.Toggle();
			else
			{
				if (resetOnPlay) tw.ResetToBeginning();
				tw.Play(dir > 0);
			}
			EventDelegate.Add(tw.onFinished, OnFinished, true);
		}
	}

	void OnFinished()
	{
		if (--mActive > 0 || current != null) return;
		current = this;
		try
		{
			EventDelegate.Execute(onFinished);
			if (disableWhenFinished != DisableCondition.DoNotDisable && mTweens.Count > 0)
			{
				UITweener tw = mTweens[0];
				if ((int)tw.direction == (int)disableWhenFinished) tw.gameObject.SetActive(false);
			}
		}
		finally { current = null; }
	}
}
