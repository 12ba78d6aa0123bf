using UnityEngine;

/// <summary>
/// One window of the game as UIInfo lists it: the prefab to load (path), the layer it is shown on
/// (uiType), the sub-panel inside the prefab (subName, used by the base panels that share one
/// prefab) and two behaviour flags. The fourth constructor argument (closeOtherPop) makes a pop
/// window close the other pop windows when it opens; the fifth (extraFlag) is kept as given: no
/// code of the first commit reads it.
/// </summary>
public class UIPathData
{
	/// <summary>
	/// Display layers, from the bottom up.
	/// </summary>
	public enum UIType
	{
		TYPE_ITEM,
		TYPE_BASE,
		TYPE_POP,
		TYPE_POPCENTER,
		TYPE_STORY,
		TYPE_TIP,
		TYPE_MESSAGE,
		TYPE_DEATH,
		TYPE_MESSAGEBOX,
		TYPE_FLOAT,
	}

	public string path;
	public UIType uiType;
	public string subName;
	public bool closeOtherPop;
	public bool extraFlag;

	public UIPathData(string _path, UIType _uiType = UIType.TYPE_POP, string _subName = "", bool _closeOtherPop = false, bool _extraFlag = false)
	{
		path = _path;
		uiType = _uiType;
		subName = _subName ?? "";
		closeOtherPop = _closeOtherPop;
		extraFlag = _extraFlag;
	}

	/// <summary>
	/// Key a shown window is kept under: the prefab, plus the sub-panel for shared prefabs.
	/// </summary>
	public string Key
	{
		get { return string.IsNullOrEmpty(subName) ? path : path + "/" + subName; }
	}

	public override string ToString()
	{
		return Key + " (" + uiType + ")";
	}
}
