// Stand-in for the NGUI widget library (not NGUI): UIWrapContent, reuses a few children for a long list: children are
// spaced itemSize apart and onInitializeItem tells which list index each shows.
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

	protected virtual void Start()
	{
		SortBasedOnScrollMovement();
	}

	/// Turned on again after its content was reset (a wheel's new range), it tells its items again what
	/// they show, as the widget does when its panel moves (before Start there are no children yet).
	protected virtual void OnEnable()
	{
		WrapContent();
	}

	/// Orders the children by name and lays them out itemSize apart along the scroll view's direction.
	public void SortBasedOnScrollMovement()
	{
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		mHorizontal = sv != null && sv.movement == UIScrollView.Movement.Horizontal;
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
			: Mathf.RoundToInt(-item.localPosition.y / itemSize);
		onInitializeItem(item.gameObject, index, realIndex);
	}

	public void WrapContent()
	{
		for (int i = 0; i < mChildren.Count; ++i) UpdateItem(mChildren[i], i);
	}
}
