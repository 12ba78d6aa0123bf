/*
 * Opens a full-screen blocker layer that either shows a return button or, when opened without it,
 * captures the screen for sharing. Show stores the button choice in a static flag before opening
 * the window, because OnEnable reads that flag. Without the button, a coroutine saves a JPEG
 * screenshot to the share image path. It opens the share window only if the file was written, then
 * closes the blocker.
 */
using UnityEngine;
using System;
using System.Collections;
using System.IO;
using Games.LogicObj;

/// <summary>
/// (ping bi return)屏蔽UI点击返回按钮
/// </summary>
public class HideUIReturnController : MonoBehaviour 
{
    private static HideUIReturnController m_Instance = null;
    public static HideUIReturnController Instance()
    {
        return m_Instance;
    }

    public GameObject m_ReturnBtn;
    private static bool m_ShowBtn;

    void Awake()
    {
        m_Instance = this;
    }
	
	void OnDestroy () 
    {
        m_Instance = null;	
	}
	
	void OnEnable ()
    {
        m_ReturnBtn.SetActive(m_ShowBtn);
        if (!m_ShowBtn)
        {
            StartCoroutine(OpenShareRoot());
        }
	}

    IEnumerator OpenShareRoot()
    {
        // ReadPixels must wait until the frame has finished rendering, or it would capture an
        // incomplete image.
        yield return new WaitForEndOfFrame();

        int width = Screen.width;
        int height = Screen.height;
        
        Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        byte[] imagebytes = tex.EncodeToJPG();
        tex.Compress(false);
        
        bool bWriting = true;
        try
        {
            File.WriteAllBytes(ShareRootLogic.ImagePath(), imagebytes);
        }
        catch (Exception e)
        {
            LogModule.ErrorLog("OpenShareRoot fail!" + e.ToString());
            bWriting = false;
        }
        
        yield return new WaitForSeconds(0.1f);
        
        // A failed write is only logged, and the share window is skipped.
        if (bWriting)
        {
            UIManager.ShowUI(UIInfo.ShareRoot);
        }
        
        // The blocker closes whether or not the write succeeded.
        UIManager.CloseUI(UIInfo.PingBiReturn);
    }

    public static void Show(bool bShowBtn)
    {
        m_ShowBtn = bShowBtn;
        UIManager.ShowUI(UIInfo.PingBiReturn);
    }

    public void OnReturnClick()
    {
        UIManager.CloseUI(UIInfo.PingBiReturn);
    }
}
