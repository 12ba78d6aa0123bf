// Stand-in for the mobile bloom image effect (not the asset): camera bloom; keeps its shader, nothing is rendered.
// Global namespace: FunctionButtonController names it with no using of UnityStandardAssets.ImageEffects.
using UnityEngine;

public class FastBloom : MonoBehaviour
{
	public Shader fastBloomShader;
}
