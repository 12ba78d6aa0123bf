/*
 * A button for one visual effect of a colour scheme. Init hides the button for an unused effect
 * slot; otherwise it shows a 1-based number and stores the effect id, which a click sends to
 * FashionWindow. InitEmpty shows a "no effect" button whose id is -1.
 */
using UnityEngine;
using Games.Table;
using Games.Fashion;

//特效按钮

public class FashionEffectBtn : MonoBehaviour {

	public UILabel m_EffectLabel;
	public GameObject m_NormalEffect;
	public GameObject m_EmptyEffect;
	public GameObject m_Choose;

	int m_EffectVisual = -1;

	public int EffectVisual
	{
		get {return m_EffectVisual;}
	}

	//初始化空按钮
	public void InitEmpty()
	{
		m_NormalEffect.SetActive(false);
		m_EmptyEffect.SetActive(true);
		m_EffectVisual = -1;
	}

	//初始化按钮
	public void Init(int nColorId, int nEffectIndex)
	{
		Tab_FashionColor fashionColor = TableManager.GetFashionColorByID(nColorId, 0);
		if (fashionColor == null)
		{
			// If the colour row is missing, the button stays exactly as it was.
			return;
		}
		// A negative value marks an unused slot, so the button is hidden and its id reset to -1.
		if (fashionColor.GetEffectVisualbyIndex(nEffectIndex) < 0)
		{
			gameObject.SetActive(false);
			m_EffectVisual = -1;
			return;
		}
		gameObject.SetActive(true);
		m_NormalEffect.SetActive(true);
		m_EmptyEffect.SetActive(false);
		// Slot 0 is labelled "1".
		m_EffectLabel.text = (nEffectIndex+1).ToString();

		m_EffectVisual = fashionColor.GetEffectVisualbyIndex(nEffectIndex);
	}

	//按钮事件转发
	public void OnBtnClick()
	{
		if (FashionWindow.Instance() != null)
		{
			FashionWindow.Instance().HandleColorEffectBtnClick(m_EffectVisual);
		}
	}

	//更新正在编辑
	public void UpdateChoose(bool bChoose)
	{
		m_Choose.SetActive(bChoose);
	}
}
