using UnityEngine;

/// <summary>
/// The UI's logical resolution. The UI is laid out for 1136 x 640: screens as wide as that or
/// wider keep the height of 640 and get a wider logical width; narrower screens keep the width
/// of 1136 and get a taller logical height.
/// </summary>
public class UIRootAdapter
{
	public const int DESIGN_WIDTH = 1136;
	public const int DESIGN_HEIGHT = 640;

	static float ScreenAspect()
	{
		if (Screen.width <= 0 || Screen.height <= 0)
		{
			return (float)DESIGN_WIDTH / DESIGN_HEIGHT;
		}
		return (float)Screen.width / Screen.height;
	}

	public static int GetLogicHeight()
	{
		float aspect = ScreenAspect();
		if (aspect >= (float)DESIGN_WIDTH / DESIGN_HEIGHT)
		{
			return DESIGN_HEIGHT;
		}
		return Mathf.RoundToInt(DESIGN_WIDTH / aspect);
	}

	public static int GetLogicWidth()
	{
		float aspect = ScreenAspect();
		if (aspect >= (float)DESIGN_WIDTH / DESIGN_HEIGHT)
		{
			return Mathf.RoundToInt(DESIGN_HEIGHT * aspect);
		}
		return DESIGN_WIDTH;
	}

	/// <summary>
	/// The logical width that is safe to draw on. No screen cut-outs are known here, so it is
	/// the whole logical width.
	/// </summary>
	public static int GetSafeLogicWidth()
	{
		return GetLogicWidth();
	}
}
