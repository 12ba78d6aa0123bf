// Stand-in for the NGUI widget library (not NGUI): UITable, places children of differing sizes in columns/rows on Reposition
// (each child's size is the bounds of the widgets under it).
using System.Collections.Generic;
using UnityEngine;

public class UITable : UIWidgetContainer
{
	public enum Direction { Down, Up }
	public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }

	public delegate void OnReposition();

	public int columns = 0;
	public Direction direction = Direction.Down;
	public Sorting sorting = Sorting.None;
	public bool hideInactive = true;
	public bool keepWithinPanel = false;
	public Vector2 padding = Vector2.zero;
	public bool sorted = false;
	public bool repositionNow = false;
	public OnReposition onReposition;
	public System.Comparison<Transform> onCustomSort;

	protected virtual void Start()
	{
		Reposition();
	}

	protected virtual void Update()
	{
		if (repositionNow)
		{
			repositionNow = false;
			Reposition();
		}
	}

	public List<Transform> GetChildList()
	{
		Transform myTrans = transform;
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (!hideInactive || (t != null && t.gameObject.activeSelf)) list.Add(t);
		}
		System.Comparison<Transform> cmp = null;
		if (sorting == Sorting.Alphabetic || (sorting == Sorting.None && sorted)) cmp = UIGrid.SortByName;
		else if (sorting == Sorting.Horizontal) cmp = UIGrid.SortHorizontal;
		else if (sorting == Sorting.Vertical) cmp = UIGrid.SortVertical;
		else if (sorting == Sorting.Custom) cmp = onCustomSort;
		if (cmp != null)
		{
			List<KeyValuePair<int, Transform>> keyed = new List<KeyValuePair<int, Transform>>();
			for (int i = 0; i < list.Count; ++i) keyed.Add(new KeyValuePair<int, Transform>(i, list[i]));
			// Ties in the chosen comparison fall back to the children's order, so equal children
			// stay in place, which List.Sort alone, as NGUI calls it, does not promise.
			keyed.Sort((a, b) => { int c = cmp(a.Value, b.Value); return c != 0 ? c : a.Key.CompareTo(b.Key); });
			for (int i = 0; i < list.Count; ++i) list[i] = keyed[i].Value;
		}
		return list;
	}

	/// Children fill rows of 'columns' (one row when 0); each column is as wide as its widest child and each row
	/// as tall as its tallest, with 'padding' around every cell. Rows go down (or up).
	public virtual void Reposition()
	{
		List<Transform> list = GetChildList();
		int cols = columns > 0 ? columns : list.Count;
		int rows = cols > 0 ? (list.Count + cols - 1) / cols : 0;
		Bounds[] bounds = new Bounds[list.Count];
		float[] colWidth = new float[Mathf.Max(cols, 1)];
		float[] rowHeight = new float[Mathf.Max(rows, 1)];
		for (int i = 0; i < list.Count; ++i)
		{
			Transform t = list[i];
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t, t);
			Vector3 s = t.localScale;
			b.min = Vector3.Scale(b.min, s);
			b.max = Vector3.Scale(b.max, s);
			bounds[i] = b;
			int x = i % cols, y = i / cols;
			colWidth[x] = Mathf.Max(colWidth[x], b.size.x);
			rowHeight[y] = Mathf.Max(rowHeight[y], b.size.y);
		}

		float xOffset = 0f, yOffset = 0f;
		for (int i = 0; i < list.Count; ++i)
		{
			Transform t = list[i];
			Bounds b = bounds[i];
			int x = i % cols, y = i / cols;
			Vector3 pos = t.localPosition;
			pos.x = xOffset - b.min.x + padding.x;
			if (direction == Direction.Down) pos.y = -yOffset - b.max.y - padding.y;
			else pos.y = yOffset - b.min.y + padding.y;
			t.localPosition = pos;
			xOffset += colWidth[x] + padding.x * 2f;
			if (x == cols - 1)
			{
				xOffset = 0f;
				yOffset += rowHeight[y] + padding.y * 2f;
			}
		}

		if (keepWithinPanel)
		{
			UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
			if (sv != null) sv.RestrictWithinBounds(true);
		}
		if (onReposition != null) onReposition();
	}
}
