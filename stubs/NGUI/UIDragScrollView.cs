// Stand-in for the NGUI widget library (not NGUI): UIDragScrollView, passes drags on an item to its scroll view.
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;

	protected virtual void Start()
	{
		if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
	}

	protected virtual void OnDrag(Vector2 delta)
	{
		if (scrollView == null || !NGUITools.GetActive(scrollView)) return;
		Vector3 move = Vector3.zero;
		if (scrollView.canMoveHorizontally) move.x = delta.x;
		if (scrollView.canMoveVertically) move.y = delta.y;
		if (scrollView.shouldMove) scrollView.MoveRelative(move);
	}

	protected virtual void OnPress(bool pressed)
	{
		if (!pressed && scrollView != null)
		{
			scrollView.RestrictWithinBounds(false);
			if (scrollView.onDragFinished != null) scrollView.onDragFinished();
		}
	}
}
