using UnityEngine;

[ExecuteInEditMode]
public class BorderZero : ImageEffectBase
{

	// Called by the camera to apply the image effect
	void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
		// Copies source to destination through the base class shader material.
		Graphics.Blit(source, destination, material);
	}

}
