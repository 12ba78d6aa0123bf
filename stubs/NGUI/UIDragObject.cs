// Stand-in for the NGUI widget library (not NGUI): UIDragObject, moves its target by the drag delta.
using UnityEngine;

public class UIDragObject : MonoBehaviour
{
	public Transform target;
	public Vector3 scale = new Vector3(1f, 1f, 0f);

	protected virtual void OnDrag(Vector2 delta)
	{
		if (!enabled || target == null) return;
		target.localPosition = target.localPosition + new Vector3(delta.x * scale.x, delta.y * scale.y, 0f);
	}
}
