using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu ("Image Effects/Color Adjustments/PIP")]
public class PIPEffect : ImageEffectBase
{

	public Texture textureRamp;	// remapping curve for color channels
	[Range(0f,1.0f)]
	public float Masksize;

	// Called by camera when it needs to render the scene to texture
	void OnRenderImage (RenderTexture source, RenderTexture destination)
	{
		// Set every frame, so a swapped ramp shows without re-enabling.
		material.SetTexture ("_RampTex", textureRamp);
        // sets shader parameters
		Graphics.Blit(source, destination, material);
	}
}
