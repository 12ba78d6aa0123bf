using UnityEngine;
using Games.Table;

/// <summary>
/// One stone of a transformation stone page: its icon and name, and a mark while the stone is new;
/// a click selects it in the window and clears the mark.
/// </summary>
public class TransStoneItem : MonoBehaviour
{
    public UISprite m_Icon;
    public UILabel m_Name;
    public GameObject m_ChooseObj;
    public GameObject m_NewRed;

    private int m_TransStoneId = -1;
    public int TransStoneId { get { return m_TransStoneId; } }

    public void Init(int nTransStoneId)
    {
        m_TransStoneId = nTransStoneId;
        Tab_TransStoneData trans = TableManager.GetTransStoneDataByID(nTransStoneId, 0);
        if (null != trans)
        {
            if (m_Icon != null) m_Icon.spriteName = trans.Icon;
            if (m_Name != null) m_Name.text = trans.Name;
        }
        UpdateChoose(false);
        UpdateNewRed();
    }

    public void UpdateNewRed()
    {
        if (m_NewRed != null) m_NewRed.SetActive(GameManager.PlayerDataPool.PlayerTransStone.IsHaveNewTransStoneId(m_TransStoneId));
    }

    public void UpdateChoose(bool bChoose)
    {
        if (m_ChooseObj != null) m_ChooseObj.SetActive(bChoose);
    }

    void OnClick()
    {
        GameManager.PlayerDataPool.PlayerTransStone.DelNewTransStoneId(m_TransStoneId);
        if (TransStoneWindow.Instance() != null)
        {
            TransStoneWindow.Instance().HandleTransStoneItemClick(m_TransStoneId);
        }
    }
}
