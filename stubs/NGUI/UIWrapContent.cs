// Stand-in for the NGUI widget library (not NGUI): UIWrapContent, reuses a few children for a long list: children are
// spaced itemSize apart (the first on top, the others below it), a child that its panel's moves carry more than half
// the children's span from the panel's centre is carried round to the other end, and onInitializeItem tells which list
// index each shows (its position over itemSize: 0 on top, -1 below it, 1 above it).
using System.Collections.Generic;
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
	public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

	public int itemSize = 100;
	public bool cullContent = true;
	public int minIndex = 0;
	public int maxIndex = 0;
	public OnInitializeItem onInitializeItem;

	protected List<Transform> mChildren = new List<Transform>();
	protected bool mHorizontal = false;
	UIPanel mPanel;
	UIScrollView mScroll;

	protected virtual void Start()
	{
		SortBasedOnScrollMovement();
		WrapContent();
		if (mScroll != null) mPanel.onClipMove = OnMove;
	}

	/// Turned on again after its content was reset (a wheel's new range), it tells its items again what
	/// they show, as the widget does when its panel moves (before Start there are no children yet).
	protected virtual void OnEnable()
	{
		WrapContent();
	}

	protected virtual void OnMove(UIPanel panel) { WrapContent(); }

	/// Orders the children by name and lays them out itemSize apart along the scroll view's direction.
	public void SortBasedOnScrollMovement()
	{
		mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		mScroll = mPanel != null ? mPanel.GetComponent<UIScrollView>() : null;
		mHorizontal = mScroll != null && mScroll.movement == UIScrollView.Movement.Horizontal;
		mChildren.Clear();
		for (int i = 0; i < transform.childCount; ++i) mChildren.Add(transform.GetChild(i));
		mChildren.Sort(UIGrid.SortByName);
		ResetChildPositions();
	}

	protected void ResetChildPositions()
	{
		for (int i = 0; i < mChildren.Count; ++i)
		{
			Transform t = mChildren[i];
			t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
			UpdateItem(t, i);
		}
	}

	/// Tells onInitializeItem which list index the child at its position shows.
	protected virtual void UpdateItem(Transform item, int index)
	{
		if (onInitializeItem == null) return;
		int realIndex = mHorizontal ? Mathf.RoundToInt(item.localPosition.x / itemSize)
			: Mathf.RoundToInt(item.localPosition.y / itemSize);
		onInitializeItem(item.gameObject, index, realIndex);
	}

	/// Carries the children that are too far from the panel's centre round to the other end (within
	/// minIndex..maxIndex unless both are equal), then tells every child what it shows.
	public void WrapContent()
	{
		if (mPanel == null || mChildren.Count == 0)
		{
			for (int i = 0; i < mChildren.Count; ++i) UpdateItem(mChildren[i], i);
			return;
		}
		float extents = itemSize * mChildren.Count * 0.5f;
		float ext2 = extents * 2f;
		Vector4 clip = mPanel.finalClipRegion;
		Vector3 center = transform.InverseTransformPoint(mPanel.transform.TransformPoint(new Vector3(clip.x, clip.y, 0f)));
		bool allWithinRange = true;
		for (int i = 0; i < mChildren.Count; ++i)
		{
			Transform t = mChildren[i];
			Vector3 pos = t.localPosition;
			float distance = mHorizontal ? pos.x - center.x : pos.y - center.y;
			float shift = distance < -extents ? ext2 : distance > extents ? -ext2 : 0f;
			if (shift != 0f)
			{
				if (mHorizontal) pos.x += shift; else pos.y += shift;
				int realIndex = Mathf.RoundToInt((mHorizontal ? pos.x : pos.y) / itemSize);
				if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex)) t.localPosition = pos;
				else allWithinRange = false;
			}
			UpdateItem(t, i);
		}
		if (mScroll != null) mScroll.restrictWithinPanel = !allWithinRange;
	}
}
