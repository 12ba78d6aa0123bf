// Stand-in for the NGUI widget library (not NGUI): UIScrollView, moves its content against its panel's clip region
// (position and clip offset change together, as when dragged).
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
	public enum DragEffect { None, Momentum, MomentumAndSpring }
	public enum ShowCondition { Always, OnlyIfNeeded, WhenDragging }

	public delegate void OnDragNotification();

	public Movement movement = Movement.Horizontal;
	public DragEffect dragEffect = DragEffect.MomentumAndSpring;
	public bool restrictWithinPanel = true;
	public bool disableDragIfFits = false;
	public bool smoothDragStart = true;
	public float momentumAmount = 35f;
	public Vector2 customMovement = new Vector2(1f, 0f);
	public Vector3 currentMomentum = Vector3.zero;

	public OnDragNotification onDragStarted;
	public OnDragNotification onDragFinished;
	public OnDragNotification onMomentumMove;
	public OnDragNotification onStoppedMoving;

	UIPanel mPanel;

	public UIPanel panel
	{
		get
		{
			if (mPanel == null) mPanel = GetComponent<UIPanel>();
			return mPanel;
		}
	}

	public bool canMoveHorizontally
	{
		get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.x != 0f); }
	}

	public bool canMoveVertically
	{
		get { return movement == Movement.Vertical || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.y != 0f); }
	}

	/// Bounds of the content in the scroll view's own space.
	public Bounds bounds
	{
		get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform); }
	}

	/// Whether the content fits inside the view along the directions it can move.
	public bool shouldMove
	{
		get
		{
			if (!disableDragIfFits) return true;
			UIPanel p = panel;
			if (p == null) return true;
			Vector4 clip = p.finalClipRegion;
			Bounds b = bounds;
			if (canMoveHorizontally && b.size.x > clip.z) return true;
			if (canMoveVertically && b.size.y > clip.w) return true;
			return false;
		}
	}

	/// Stops any spring that is moving the view.
	public void DisableSpring()
	{
		currentMomentum = Vector3.zero;
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
	}

	/// Moves the content by 'relative' and the clip offset the other way.
	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition = transform.localPosition + relative;
		UIPanel p = panel;
		if (p != null)
		{
			Vector2 co = p.clipOffset;
			co.x -= relative.x;
			co.y -= relative.y;
			p.clipOffset = co;
		}
	}

	public void MoveAbsolute(Vector3 absolute)
	{
		MoveRelative(absolute - transform.localPosition);
	}

	/// Places the view so that (x, y) in 0..1 of the scrollable range is shown: (0,0) is the top-left of the content.
	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		UIPanel p = panel;
		if (p == null) return;
		DisableSpring();
		Bounds b = bounds;
		if (b.min.x == b.max.x || b.min.y == b.max.y) return;
		Vector4 clip = p.finalClipRegion;
		float hx = clip.z * 0.5f;
		float hy = clip.w * 0.5f;
		float left = b.min.x + hx;
		float right = b.max.x - hx;
		float bottom = b.min.y + hy;
		float top = b.max.y - hy;
		if (p.clipping == UIPanel.Clipping.SoftClip)
		{
			left -= p.clipSoftness.x;
			right += p.clipSoftness.x;
			bottom -= p.clipSoftness.y;
			top += p.clipSoftness.y;
		}
		float ox = Mathf.Lerp(left, right, x);
		float oy = Mathf.Lerp(top, bottom, y);
		Vector3 pos = transform.localPosition;
		if (canMoveHorizontally) pos.x += clip.x - ox;
		if (canMoveVertically) pos.y += clip.y - oy;
		MoveAbsolute(pos);
	}

	/// Back to the start of the content.
	public void ResetPosition()
	{
		SetDragAmount(0f, 0f, false);
		SetDragAmount(0f, 0f, true);
	}

	public void UpdatePosition() { }
	public void UpdateScrollbars() { }
	public void InvalidateBounds() { }

	/// Pulls the content back inside the view when it is dragged beyond; true when it moved.
	public bool RestrictWithinBounds(bool instant)
	{
		UIPanel p = panel;
		if (p == null || !restrictWithinPanel) return false;
		Bounds b = bounds;
		Vector4 clip = p.finalClipRegion;
		Vector3 constraint = Vector3.zero;
		float minX = clip.x - clip.z * 0.5f, maxX = clip.x + clip.z * 0.5f;
		float minY = clip.y - clip.w * 0.5f, maxY = clip.y + clip.w * 0.5f;
		if (canMoveHorizontally)
		{
			if (b.size.x <= clip.z || b.min.x > minX) constraint.x = minX - b.min.x;
			else if (b.max.x < maxX) constraint.x = maxX - b.max.x;
		}
		if (canMoveVertically)
		{
			if (b.size.y <= clip.w || b.max.y < maxY) constraint.y = maxY - b.max.y;
			else if (b.min.y > minY) constraint.y = minY - b.min.y;
		}
		if (constraint.sqrMagnitude <= 0.1f) return false;
		MoveRelative(constraint);
		return true;
	}
}
