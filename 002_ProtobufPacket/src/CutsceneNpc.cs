/*
 * Shows speech bubbles over a cutscene NPC and loads the bubble prefab on first use. Text
 * requested during the load is buffered, with only the latest kept, and shown when the load
 * callback runs. Disabling unloads the bubble, so the next request loads it again.
 */
using UnityEngine;

public class CutsceneNpc : MonoBehaviour
{
	public float m_HeightRefix;
	
	CutscenePaoPao m_PaoPao;
	string m_ContentBuffer = string.Empty;
	bool m_IsLoadingPaoPao = false;
	
	void OnDisable()
	{
		if (null != m_PaoPao)
		{
			AssetManager.UnLoadHeadInfoPrefab(m_PaoPao.gameObject);
			m_PaoPao = null;
		}
	}
	
	
	void OnLoadPaoPao(GameObject resPaoPao)
	{
		m_IsLoadingPaoPao = false;
		if (null == resPaoPao)
		{
			return ;
		}
		
		m_PaoPao = resPaoPao.GetComponent<CutscenePaoPao>();
		if (null == m_PaoPao)
		{
			return ;
		}
		if (!string.IsNullOrEmpty(m_ContentBuffer))
		{
			m_PaoPao.ShowPaoPao(m_ContentBuffer);
		}
	}
	
	public void PlayPaoPao(string szContent)
	{
		if (null == m_PaoPao)
		{
			m_ContentBuffer = szContent;
			// The loading flag stops a second request from starting a duplicate load.
			if (m_IsLoadingPaoPao)
			{
				return ;
			}
			m_IsLoadingPaoPao = true;
			AssetManager.LoadHeadInfoPrefab(UIInfo.CutscenePaoPao, gameObject, "CutscenePaoPao", OnLoadPaoPao);
			return ;
		}
		m_PaoPao.ShowPaoPao(szContent);
	}
}
