// Stand-in for the Spine Unity runtime (not the runtime): a SkeletonRenderer whose AnimationState is advanced by the player loop.
using UnityEngine;

/// <summary>
/// The animation named AnimationName plays on track 0 from Reset, for animationDuration seconds (the
/// length the skeleton data asset would give), looping when loop is set; timeScale scales time.
/// When a non-looping animation runs out, state.End fires.
/// </summary>
public class SkeletonAnimation : SkeletonRenderer {
	public string AnimationName;
	public float animationDuration;
	public bool loop;
	public float timeScale = 1;

	[System.NonSerialized] public Spine.AnimationState state;

	public override void Reset () {
		base.Reset();
		if (state == null) state = new Spine.AnimationState();
		if (!string.IsNullOrEmpty(AnimationName)) state.SetAnimation(0, AnimationName, animationDuration, loop);
	}

	public virtual void Update () {
		if (!valid) return;
		float delta = Time.deltaTime * timeScale;
		skeleton.Update(delta);
		state.Update(delta);
		RaiseUpdateLocal();
	}
}
