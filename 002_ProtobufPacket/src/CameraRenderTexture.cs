/*
 * Sets up the texture bound to the global shader property _RenderTexture. When
 * Display.bOpenDistortion is on, Init creates a power-of-two render texture and LinkCamera adds
 * one child camera under the given scene camera that renders into it. When it is off, Init returns
 * false and LinkCamera publishes a loaded static texture instead. Init must run before LinkCamera,
 * or the child camera gets a null target texture.
 */
using UnityEngine;
///\cond HIDDEN
public class CameraRenderTexture
{
    private RenderTexture _cachedRenderTexture;    
    private Camera _cachedCamera;

    //渲染层新增加offset镜头获取的渲染纹理算法
    public CameraRenderTexture() {}

    public bool Init()
    {
        if (!Display.bOpenDistortion)
        {
            return false;
        }
        _cachedRenderTexture = new RenderTexture(GetScreenWidth(), GetScreenHeight(), 16);
        _cachedRenderTexture.antiAliasing = 1;
        _cachedRenderTexture.anisoLevel = 0;
        _cachedRenderTexture.wrapMode = TextureWrapMode.Clamp;
        _cachedRenderTexture.filterMode = FilterMode.Bilinear;
        return true;
    }


    /// <summary>
    /// 获得宽度
    /// </summary>
    private int GetScreenWidth()
    {
        // Rounds the width down to a power of two: 1920 gives log2 of about 10.9, truncated to 10,
        // so 1024.
        int width = (int)Mathf.Log(Screen.width, 2);
        return (int)Mathf.Pow(2, width);
    }

    /// <summary>
    /// 获得长度
    /// </summary>
    private int GetScreenHeight()
    {
        int height = (int)Mathf.Log(Screen.height, 2);
        return (int)Mathf.Pow(2, height);
    }

    /// <summary>
    /// 设置父对象
    /// </summary>
    public void SetParent(Transform trans, Transform parent)
    {
        if (trans == null)
        {
            return;
        }
        trans.parent = parent;
        // Zeroing the local transform after parenting makes the child share the parent's position
        // and rotation.
        ResetTransform(trans);
    }

    /// <summary>
    /// 重新设置对象变换
    /// </summary>
    public void ResetTransform(Transform trans)
    {
        if (trans == null)
        {
            return;
        }
        trans.localPosition = Vector3.zero;
        trans.localRotation = Quaternion.identity;
        trans.localScale = Vector3.one;
    }

    public void LinkCamera(Camera baseCamera)
    {
        if (Display.bOpenDistortion)
        {
            LinkRealCamera(baseCamera);
        }
        else
        {
            LinkFakeCamera();
        }
    }

    public void LinkFakeCamera()
    {
        Texture texture = AssetManager.LoadResource("Texture/Distortion/Map/UI_minimap_zc_qingyunshan", null) as Texture;
        if (texture != null)
        { 
            // Uses the same global name as LinkRealCamera; if loading returns null, the property
            // is left as it was.
            Shader.SetGlobalTexture("_RenderTexture", texture as Texture);
        }
    }

    /// <summary>
    /// 连入镜头(使用固定算法后，该算法已经废弃)
    /// </summary>
    public void LinkRealCamera(Camera baseCamera)
    {
        if (baseCamera == null)
        {
            return;
        }

        // linked
        if (_cachedCamera != null)
        {
            // Only the first successful call creates a camera; later calls, even with another base
            // camera, change nothing.
            return;
        }

        // 添加新的镜头(以当前场景镜头为parent)
        GameObject cameraObject = baseCamera.gameObject;
        GameObject obj = new GameObject("RenderCamera");       
        if (obj != null)
        {
            SetParent(obj.transform, cameraObject.transform);

            _cachedCamera = obj.AddComponent<Camera>();
            if (_cachedCamera != null)
            {
                _cachedCamera.clearFlags = CameraClearFlags.SolidColor;
                _cachedCamera.backgroundColor = new Color(0.19215687f,0.3019608f,0.4745098f,1.0f); 
                _cachedCamera.cullingMask = 32513;
                _cachedCamera.fieldOfView = baseCamera.fieldOfView;
                _cachedCamera.nearClipPlane = baseCamera.nearClipPlane;
                _cachedCamera.farClipPlane = baseCamera.farClipPlane;
                // In Unity a higher depth renders later, so this orders the child camera against
                // the others.
                _cachedCamera.depth = 4;

                // Both the camera target and the global property point at the texture from Init,
                // so shaders read what this camera draws.
                _cachedCamera.targetTexture = _cachedRenderTexture;
                Shader.SetGlobalTexture("_RenderTexture", _cachedRenderTexture as Texture);
            }
        }      
    }
}
///\endcond
