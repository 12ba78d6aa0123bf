// Stand-in for the NGUI widget library (not NGUI): UISlider, a progress bar the user can drag (value kept as UIProgressBar).
using UnityEngine;

public class UISlider : UIProgressBar
{
	public Transform thumb;

	/// Old name of the value.
	public float sliderValue { get { return value; } set { this.value = value; } }
}
