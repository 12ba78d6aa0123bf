using UnityEngine;

/// <summary>
/// 排行榜 Item
/// </summary>
public class RankItem : MonoBehaviour {
	/// <summary>
	/// 普通形象 稽背景
	/// </summary>
	public GameObject m_NormalJiBk = null;
	
	//// 普通形象 瓯背景
	public GameObject m_NormalOuBk = null;
	
	/// <summary>
	/// 选择 背景
	/// </summary>
	public GameObject m_SelectBk = null;

	/// <summary>
	/// ulong.MaxValue marks an item with no player bound yet; the menu treats the same value as "no
	/// target".
	/// </summary>
	ulong m_Guid = ulong.MaxValue;
	public ulong Guid {
		get{ return m_Guid; }
		set{ m_Guid = value; }
	}

	/// <summary>
	/// 点击当前Item
	/// </summary>
	public void OnClickItem()
	{
		if (RankWindow.Instance() != null)
			RankWindow.Instance().OnClickItem (this);
	}

	/// <summary>
	/// 更新当前 Item Bk图片
	/// </summary>
	/// <param name="pos">Pos.</param>
	public void UpdateNomalBK(int pos)
	{
		// Even positions show the Ou background and odd ones the Ji background, so row 0 gets Ou,
		// row 1 Ji, row 2 Ou.
		if (pos % 2 == 0) 
		{// 偶数
			if (m_NormalJiBk) m_NormalJiBk.SetActive (false);
			if (m_NormalOuBk) m_NormalOuBk.SetActive (true);
		} 
		else 
		{
			if (m_NormalJiBk) m_NormalJiBk.SetActive (true);
			if (m_NormalOuBk) m_NormalOuBk.SetActive (false);
		}
	}

	/// <summary>
	/// 设置选中状态
	/// </summary>
	public void EnableSelect(bool show)
	{
		if (m_SelectBk != null)
			m_SelectBk.SetActive (show);
	}
}
