// Stand-in for Unity's standard-asset image effects (not the assets): grey camera image on the project's ImageEffectBase; nothing is rendered.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public class GrayscaleEffect : ImageEffectBase
	{
	}
}
