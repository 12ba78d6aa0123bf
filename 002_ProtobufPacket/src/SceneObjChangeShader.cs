/*
 * On devices classed as PoorPhone, this replaces the shader on every material using "ZX/Bumped
 * Specular" with "Mobile/Diffuse", once in Awake.
 */
using UnityEngine;

public class SceneObjChangeShader : MonoBehaviour
{
    private void Awake()
    {
        if (Display.DeviceClassify == DeviceClassify.PoorPhone)
        {
            // 当物体使用"ZX/Bumped Specular"shader时，在设备等级是差的情况下把它的shader变为"Mobile/Diffuse"
            Renderer renderer = this.gameObject.GetComponent<Renderer>();
            if (null == renderer)
                return;

            Material[] materials = renderer.materials;
            foreach (Material mat in materials)
            {
                if (null != mat && mat.shader.name.Contains("ZX/Bumped Specular"))
                {
                    mat.shader = Shader.Find("Mobile/Diffuse");
                }
            }
        }
    }
}
