// Stand-in for the NGUI widget library (not NGUI): UIPopupList, a drop-down of items with optional data; choosing one sets
// value/data, shows it on the text label and runs the onChange delegates.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : UIWidgetContainer
{
	public static UIPopupList current;

	public List<string> items = new List<string>();
	public List<object> itemData = new List<object>();
	public UILabel textLabel;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	string mSelectedItem;
	bool mOpen = false;

	public bool isOpen { get { return mOpen; } }

	public string value
	{
		get { return mSelectedItem; }
		set
		{
			if (mSelectedItem == value) return;
			mSelectedItem = value;
			if (mSelectedItem == null) return;
			if (textLabel != null) textLabel.text = mSelectedItem;
			if (current == null)
			{
				current = this;
				try { EventDelegate.Execute(onChange); }
				finally { current = null; }
			}
		}
	}

	/// Data of the selected item.
	public object data
	{
		get
		{
			int index = items.IndexOf(mSelectedItem);
			return index > -1 && index < itemData.Count ? itemData[index] : null;
		}
	}

	public void Clear()
	{
		items.Clear();
		itemData.Clear();
	}

	public void AddItem(string text)
	{
		items.Add(text);
		itemData.Add(null);
	}

	public void AddItem(string text, object data)
	{
		items.Add(text);
		itemData.Add(data);
	}

	public void RemoveItem(string text)
	{
		int index = items.IndexOf(text);
		if (index == -1) return;
		items.RemoveAt(index);
		itemData.RemoveAt(index);
	}

	public void Show() { mOpen = items.Count > 0; }
	public void Close() { mOpen = false; }

	protected virtual void OnClick()
	{
		if (enabled && gameObject.activeInHierarchy) { if (mOpen) Close(); else Show(); }
	}
}
