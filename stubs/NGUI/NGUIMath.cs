// Stand-in for the NGUI widget library (not NGUI): NGUIMath, pivot offsets and widget bounds in a parent's space.
using UnityEngine;

public static class NGUIMath
{
	/// (0,0) is bottom-left, (1,1) top-right.
	public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
	{
		Vector2 v = Vector2.zero;
		if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
		else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
		else v.x = 0f;

		if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
		else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
		else v.y = 0f;
		return v;
	}

	/// Bounds of every active widget under 'content', in the local space of 'relativeTo'
	/// (positions and scales of the transforms in between are applied; rotation is not).
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
	{
		bool any = false;
		Vector3 min = Vector3.zero, max = Vector3.zero;
		UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>();
		foreach (UIWidget w in widgets)
		{
			if (!w.enabled) continue;
			Vector3[] corners = w.localCorners;
			for (int i = 0; i < 4; ++i)
			{
				Vector3 p = ToAncestorSpace(w.transform, relativeTo, corners[i]);
				if (!any) { min = p; max = p; any = true; }
				else { min = Vector3.Min(min, p); max = Vector3.Max(max, p); }
			}
		}
		if (!any) return new Bounds(Vector3.zero, Vector3.zero);
		Bounds b = new Bounds(min, Vector3.zero);
		b.Encapsulate(max);
		return b;
	}

	static Vector3 ToAncestorSpace(Transform from, Transform ancestor, Vector3 p)
	{
		Transform t = from;
		while (t != null && t != ancestor)
		{
			Vector3 s = t.localScale;
			p = new Vector3(p.x * s.x, p.y * s.y, p.z * s.z) + t.localPosition;
			t = t.parent;
		}
		return p;
	}
}
