/*
 * A name label shown above a cutscene character. Init records the bound character's transform and
 * height offset from its CutscenePlayer, leaving them unchanged if the object has none.
 * CloseHeadInfo clears those values, and ShowHeadInfo sets the text. CameraTrans looks up the
 * active scene's cutscene camera on each read and yields null when none exists.
 */
using UnityEngine;

public class CutsceneHeadInfo : MonoBehaviour 
{
	public UILabel m_NameLabel;
	
	Transform m_BindPlayerTrans;
	float m_HeightRefix;
	
	public Transform CameraTrans
	{
		get
		{
            if (null != GameManager.CurActiveScene && null != GameManager.CurActiveScene.CutsceneCamera)
			{
                return GameManager.CurActiveScene.CutsceneCamera.transform;
            }
            return null;
        }
    }

	public void Init(GameObject bindPlayer)
	{
		CutscenePlayer cp = bindPlayer.GetComponent<CutscenePlayer>();
		if (null == cp)
		{
			return ;
		}
		m_BindPlayerTrans = bindPlayer.transform;
		m_HeightRefix = cp.m_HeightRefix;
	}
	
	public void ShowHeadInfo(string name)
	{
		m_NameLabel.text = name;
	}
	
	public void CloseHeadInfo()
	{
		m_BindPlayerTrans = null;
		m_HeightRefix = 0;
	}
	
	void UpdateDepth(int depth)
	{
		m_NameLabel.depth = depth;
	}
}
