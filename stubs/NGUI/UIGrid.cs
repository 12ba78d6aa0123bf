// Stand-in for the NGUI widget library (not NGUI): UIGrid, places its children in fixed-size cells on Reposition.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
	public enum Arrangement { Horizontal, Vertical, CellSnap }
	public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }

	public delegate void OnReposition();

	public Arrangement arrangement = Arrangement.Horizontal;
	public Sorting sorting = Sorting.None;
	public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public bool animateSmoothly = false;
	public bool hideInactive = false;
	public bool keepWithinPanel = false;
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

	/// The children in transform order; inactive ones are left out only when hideInactive is set.
	public List<Transform> GetChildList()
	{
		Transform myTrans = transform;
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (!hideInactive || (t != null && t.gameObject.activeSelf)) list.Add(t);
		}
		if (sorting != Sorting.None && arrangement != Arrangement.CellSnap)
		{
			if (sorting == Sorting.Alphabetic) StableSort(list, SortByName);
			else if (sorting == Sorting.Horizontal) StableSort(list, SortHorizontal);
			else if (sorting == Sorting.Vertical) StableSort(list, SortVertical);
			else if (onCustomSort != null) StableSort(list, onCustomSort);
		}
		else if (sorted)
		{
			StableSort(list, SortByName);
		}
		return list;
	}

	public Transform GetChild(int index)
	{
		List<Transform> list = GetChildList();
		return index < list.Count ? list[index] : null;
	}

	public int GetIndex(Transform trans) { return GetChildList().IndexOf(trans); }

	public static int SortByName(Transform a, Transform b) { return string.CompareOrdinal(a.name, b.name); }
	public static int SortHorizontal(Transform a, Transform b) { return a.localPosition.x.CompareTo(b.localPosition.x); }
	public static int SortVertical(Transform a, Transform b) { return b.localPosition.y.CompareTo(a.localPosition.y); }

	/// <summary>
	/// Equal items keep their transform order in this stub, whereas NGUI sorts with List.Sort,
	/// which is not stable, so ties may swap there.
	/// </summary>
	static void StableSort(List<Transform> list, System.Comparison<Transform> cmp)
	{
		List<KeyValuePair<int, Transform>> keyed = new List<KeyValuePair<int, Transform>>();
		for (int i = 0; i < list.Count; ++i) keyed.Add(new KeyValuePair<int, Transform>(i, list[i]));
		keyed.Sort((x, y) => { int c = cmp(x.Value, y.Value); return c != 0 ? c : x.Key.CompareTo(y.Key); });
		for (int i = 0; i < list.Count; ++i) list[i] = keyed[i].Value;
	}

	/// Lays the children out in rows (Horizontal) or columns (Vertical) of maxPerLine, cellWidth by cellHeight,
	/// starting at the grid's origin and growing right and down, then shifted by the pivot.
	public virtual void Reposition()
	{
		List<Transform> list = GetChildList();
		int x = 0, y = 0, maxX = 0, maxY = 0;
		for (int i = 0; i < list.Count; ++i)
		{
			Transform t = list[i];
			Vector3 pos = t.localPosition;
			float depth = pos.z;
			if (arrangement == Arrangement.CellSnap)
			{
				if (cellWidth > 0f) pos.x = Mathf.Round(pos.x / cellWidth) * cellWidth;
				if (cellHeight > 0f) pos.y = Mathf.Round(pos.y / cellHeight) * cellHeight;
			}
			else
			{
				pos = (arrangement == Arrangement.Horizontal)
					? new Vector3(cellWidth * x, -cellHeight * y, depth)
					: new Vector3(cellWidth * y, -cellHeight * x, depth);
			}
			// Positions are set at once: this stub ignores animateSmoothly, whereas NGUI springs
			// each child to its cell when that is set during play.
			t.localPosition = pos;
			maxX = Mathf.Max(maxX, x);
			maxY = Mathf.Max(maxY, y);
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}

		if (pivot != UIWidget.Pivot.TopLeft && arrangement != Arrangement.CellSnap)
		{
			Vector2 po = NGUIMath.GetPivotOffset(pivot);
			float fx, fy;
			if (arrangement == Arrangement.Horizontal)
			{
				fx = Mathf.Lerp(0f, maxX * cellWidth, po.x);
				fy = Mathf.Lerp(-maxY * cellHeight, 0f, po.y);
			}
			else
			{
				fx = Mathf.Lerp(0f, maxY * cellWidth, po.x);
				fy = Mathf.Lerp(-maxX * cellHeight, 0f, po.y);
			}
			foreach (Transform t in list)
			{
				Vector3 pos = t.localPosition;
				pos.x -= fx;
				pos.y -= fy;
				t.localPosition = pos;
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
