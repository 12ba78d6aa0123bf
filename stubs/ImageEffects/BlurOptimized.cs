// Stand-in for Unity's standard-asset image effects (not the assets): camera blur; turned on and off only, nothing is rendered.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public class BlurOptimized : MonoBehaviour
	{
	}
}
