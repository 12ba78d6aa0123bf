// Stand-in for the NGUI widget library (not NGUI): SpinWithMouse, turns its target about Y as it is dragged sideways;
// SetHoldOn (the project's addition) stops it turning.
using UnityEngine;

public class SpinWithMouse : MonoBehaviour
{
	public Transform target;
	public float speed = 1f;

	/// While set, drags do not turn the target.
	public bool SetHoldOn = false;

	protected virtual void OnDrag(Vector2 delta)
	{
		if (SetHoldOn) return;
		Transform t = target != null ? target : transform;
		t.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * t.localRotation;
	}
}
