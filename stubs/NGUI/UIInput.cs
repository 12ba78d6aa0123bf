// Stand-in for the NGUI widget library (not NGUI): UIInput, a text field. Typed characters pass onValidate and the character
// limit; a changed value is shown on its label and runs the onChange delegates; Submit runs onSubmit. Selection runs the
// project's delOnSelect/delOnDeselect callbacks.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public delegate char OnValidate(string text, int charIndex, char addedChar);
	public delegate void OnSelectChange();

	public static UIInput current;
	public static UIInput selection;

	public UILabel label;
	public int characterLimit = 0;
	public string savedAs;
	public OnValidate onValidate;
	public OnSelectChange delOnSelect;
	public OnSelectChange delOnDeselect;
	public List<EventDelegate> onSubmit = new List<EventDelegate>();
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public Color activeTextColor = Color.white;

	string mValue = "";
	string mDefaultText = "";
	bool mDefaultTextSet = false;

	/// Text shown while the value is empty (the label's text when not set).
	public string defaultText
	{
		get
		{
			if (!mDefaultTextSet && label != null) { mDefaultText = label.text; mDefaultTextSet = true; }
			return mDefaultText;
		}
		set
		{
			mDefaultText = value ?? "";
			mDefaultTextSet = true;
			UpdateLabel();
		}
	}

	public string value
	{
		get { return mValue; }
		set
		{
			string v = value ?? "";
			if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
			if (v == mValue) return;
			mValue = v;
			if (!string.IsNullOrEmpty(savedAs)) PlayerPrefs.SetString(savedAs, v);
			UpdateLabel();
			ExecuteOnChange();
		}
	}

	public string text { get { return value; } set { this.value = value; } }

	public bool isSelected
	{
		get { return selection == this; }
		set
		{
			if (value == isSelected) return;
			if (value)
			{
				UIInput prev = selection;
				if (prev != null) prev.isSelected = false;
				selection = this;
				UpdateLabel();
				if (delOnSelect != null) delOnSelect();
			}
			else
			{
				selection = null;
				UpdateLabel();
				if (delOnDeselect != null) delOnDeselect();
			}
		}
	}

	protected virtual void Start()
	{
		if (!string.IsNullOrEmpty(savedAs) && PlayerPrefs.HasKey(savedAs)) value = PlayerPrefs.GetString(savedAs);
		else UpdateLabel();
	}

	protected virtual void OnDisable()
	{
		if (isSelected) isSelected = false;
	}

	/// NGUI's selection message.
	protected virtual void OnSelect(bool isSelected)
	{
		this.isSelected = isSelected;
	}

	/// Types 'text' at the end of the value: each character passes onValidate (0 drops it) and the limit.
	public void Insert(string text)
	{
		if (string.IsNullOrEmpty(text)) return;
		string s = mValue;
		foreach (char ch in text)
		{
			if (characterLimit > 0 && s.Length >= characterLimit) break;
			char c = ch;
			if (onValidate != null) c = onValidate(s, s.Length, c);
			if (c == 0) continue;
			s += c;
		}
		value = s;
	}

	public void RemoveFocus() { isSelected = false; }

	public void Submit()
	{
		if (current != null) return;
		current = this;
		try { EventDelegate.Execute(onSubmit); }
		finally { current = null; }
	}

	protected void ExecuteOnChange()
	{
		if (current != null || onChange.Count == 0) return;
		current = this;
		try { EventDelegate.Execute(onChange); }
		finally { current = null; }
	}

	public void UpdateLabel()
	{
		if (label == null) return;
		string def = defaultText;
		label.text = (string.IsNullOrEmpty(mValue) && !isSelected) ? def : mValue;
	}
}
