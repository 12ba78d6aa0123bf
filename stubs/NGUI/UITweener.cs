// Stand-in for the NGUI widget library (not NGUI): UITweener, the tween base. A MonoBehaviour whose Update (player loop)
// moves its factor 0->1 over 'duration' after 'delay' (once, looping or ping-pong), samples the value, and when a once-tween
// ends disables itself and runs onFinished.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method { Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut }
	public enum Style { Once, Loop, PingPong }

	public static UITweener current;

	public Method method = Method.Linear;
	public Style style = Style.Once;
	public bool ignoreTimeScale = true;
	public float delay = 0f;
	public float duration = 1f;
	public bool steeperCurves = false;
	public int tweenGroup = 0;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	public GameObject eventReceiver;
	public string callWhenFinished;

	bool mStarted = false;
	float mDelayLeft = 0f;
	float mDuration = 0f;
	float mAmountPerDelta = 1000f;
	float mFactor = 0f;

	public float amountPerDelta
	{
		get
		{
			if (mDuration != duration)
			{
				mDuration = duration;
				mAmountPerDelta = Mathf.Abs(duration > 0f ? 1f / duration : 1000f) * Mathf.Sign(mAmountPerDelta);
			}
			return mAmountPerDelta;
		}
	}

	public float tweenFactor
	{
		get { return mFactor; }
		set { mFactor = Mathf.Clamp01(value); }
	}

	public AnimationOrTween.Direction direction
	{
		get { return amountPerDelta < 0f ? AnimationOrTween.Direction.Reverse : AnimationOrTween.Direction.Forward; }
	}

	protected virtual void Reset()
	{
		if (!mStarted)
		{
			SetStartToCurrentValue();
			SetEndToCurrentValue();
		}
	}


	protected virtual void Update()
	{
		float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
		if (!mStarted)
		{
			mStarted = true;
			mDelayLeft = delay;
			delta = 0f;
		}
		if (mDelayLeft > 0f)
		{
			mDelayLeft -= delta;
			if (mDelayLeft > 0f) return;
			delta = -mDelayLeft;
			mDelayLeft = 0f;
		}

		mFactor += amountPerDelta * delta;

		if (style == Style.Loop)
		{
			if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
		}
		else if (style == Style.PingPong)
		{
			if (mFactor > 1f)
			{
				mFactor = 1f - (mFactor - Mathf.Floor(mFactor));
				mAmountPerDelta = -mAmountPerDelta;
			}
			else if (mFactor < 0f)
			{
				mFactor = -mFactor;
				mFactor -= Mathf.Floor(mFactor);
				mAmountPerDelta = -mAmountPerDelta;
			}
		}

		if (style == Style.Once && (duration == 0f || mFactor > 1f || mFactor < 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
			if (current == null)
			{
				UITweener before = current;
				current = this;
				try
				{
					EventDelegate.Execute(onFinished);
					if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
						eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
				}
				finally { current = before; }
			}
		}
		else
		{
			Sample(mFactor, false);
		}
	}

	public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }
	public void SetOnFinished(EventDelegate del) { onFinished.Clear(); EventDelegate.Add(onFinished, del); }
	public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }
	public void AddOnFinished(EventDelegate del) { EventDelegate.Add(onFinished, del); }
	public void RemoveOnFinished(EventDelegate del) { if (onFinished != null) onFinished.Remove(del); }

	protected virtual void OnDisable() { mStarted = false; }

	/// Applies the curve of 'method' to the factor and shows the value.
	public void Sample(float factor, bool isFinished)
	{
		float val = Mathf.Clamp01(factor);
		if (method == Method.EaseIn)
		{
			val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val));
			if (steeperCurves) val *= val;
		}
		else if (method == Method.EaseOut)
		{
			val = Mathf.Sin(0.5f * Mathf.PI * val);
			if (steeperCurves) { val = 1f - val; val = 1f - val * val; }
		}
		else if (method == Method.EaseInOut)
		{
			const float pi2 = Mathf.PI * 2f;
			val = val - Mathf.Sin(val * pi2) / pi2;
		}
		else if (method == Method.BounceIn) val = BounceLogic(val);
		else if (method == Method.BounceOut) val = 1f - BounceLogic(1f - val);

		// The eased value goes straight to OnUpdate here. NGUI's tweener also passes it through
		// its animationCurve field, which this stub lacks.
		OnUpdate(val, isFinished);
	}

	float BounceLogic(float val)
	{
		if (val < 0.363636f) val = 7.5685f * val * val;
		else if (val < 0.727272f) val = 7.5625f * (val -= 0.545454f) * val + 0.75f;
		else if (val < 0.909090f) val = 7.5625f * (val -= 0.818181f) * val + 0.9375f;
		else val = 7.5625f * (val -= 0.9545454f) * val + 0.984375f;
		return val;
	}

	public void Play() { Play(true); }
	public void PlayForward() { Play(true); }
	public void PlayReverse() { Play(false); }

	/// Runs the tween towards 'to' (forward) or 'from' (reverse) from where it stands.
	public void Play(bool forward)
	{
		mAmountPerDelta = Mathf.Abs(amountPerDelta);
		if (!forward) mAmountPerDelta = -mAmountPerDelta;
		enabled = true;
		Update();
	}

	/// Back to the start of the current direction, without playing.
	public void ResetToBeginning()
	{
		mStarted = false;
		mFactor = (amountPerDelta < 0f) ? 1f : 0f;
		Sample(mFactor, false);
	}

	public void Toggle()
	{
		if (mFactor > 0f) mAmountPerDelta = -amountPerDelta;
		else mAmountPerDelta = Mathf.Abs(amountPerDelta);
		enabled = true;
	}

	protected abstract void OnUpdate(float factor, bool isFinished);

	/// Adds (or reuses) a tween of type T on 'go', set to run for 'duration' from its start.
	public static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.mStarted = false;
		comp.duration = duration;
		comp.mFactor = 0f;
		comp.mAmountPerDelta = Mathf.Abs(comp.amountPerDelta);
		comp.style = Style.Once;
		comp.eventReceiver = null;
		comp.callWhenFinished = null;
		comp.enabled = true;
		return comp;
	}

	public virtual void SetStartToCurrentValue() { }
	public virtual void SetEndToCurrentValue() { }
}
