// Stand-in for the NGUI widget library (not NGUI): SpringPanel, springs a panel (with its scroll view's content) to a
// target position in the player loop, moving its clip offset the other way, and tells onFinished when it is there.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public static SpringPanel current;

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	void Update()
	{
		UIPanel panel = GetComponent<UIPanel>();
		Vector3 before = transform.localPosition;
		// NGUI's spring: a lerp of strength/1000 for each millisecond of the frame.
		float dt = Mathf.Min(RealTime.deltaTime, 1f);
		int ms = Mathf.RoundToInt(dt * 1000f);
		float f = 0f;
		for (int i = 0; i < ms; ++i) f = Mathf.Lerp(f, 1f, 0.001f * strength);
		Vector3 after = Vector3.Lerp(before, target, f);
		bool trigger = false;
		if ((after - target).sqrMagnitude < 0.01f)
		{
			after = target;
			enabled = false;
			trigger = true;
		}
		transform.localPosition = after;
		if (panel != null)
		{
			Vector2 cr = panel.clipOffset;
			cr.x -= after.x - before.x;
			cr.y -= after.y - before.y;
			panel.clipOffset = cr;
		}
		if (trigger && onFinished != null)
		{
			current = this;
			onFinished();
			current = null;
		}
	}

	/// Starts (or retargets) the spring of the panel on 'go'.
	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}
}
