// Stand-in for the NGUI widget library (not NGUI): UIFont, a bitmap font asset that labels point at (its size only).
using UnityEngine;

public class UIFont : MonoBehaviour
{
	public int defaultSize = 16;
	public UIAtlas atlas;
}
