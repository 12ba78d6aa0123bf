// Stand-in for the NGUI widget library (not NGUI): UIImageButton, a button that shows a different sprite per state.
using UnityEngine;

public class UIImageButton : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	public string disabledSprite;

	/// Enabled while its collider (if any) is on; switching it shows the normal or disabled sprite.
	public bool isEnabled
	{
		get
		{
			Collider col = GetComponent<Collider>();
			return col == null ? enabled : col.enabled;
		}
		set
		{
			Collider col = GetComponent<Collider>();
			if (col != null) col.enabled = value;
			else enabled = value;
			UpdateImage();
		}
	}

	protected virtual void OnEnable()
	{
		if (target == null) target = GetComponentInChildren<UISprite>();
		UpdateImage();
	}

	void UpdateImage()
	{
		if (target == null) return;
		string sp = isEnabled ? normalSprite : disabledSprite;
		if (!string.IsNullOrEmpty(sp)) target.spriteName = sp;
	}

	protected virtual void OnPress(bool pressed)
	{
		if (target == null || !isEnabled) return;
		string sp = pressed ? pressedSprite : normalSprite;
		if (!string.IsNullOrEmpty(sp)) target.spriteName = sp;
	}
}
