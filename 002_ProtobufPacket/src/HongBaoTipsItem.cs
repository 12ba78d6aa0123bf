/*
 * Displays one robber row: the name, then the amount with the money type name appended directly.
 */
using UnityEngine;

public class HongBaoTipsItem : MonoBehaviour {

    public UILabel m_strNameLabel;
    public UILabel m_strMoneyLabel;

    public void InitUI(string strName, int nMoney, string strMoneyTypeName)
    {
        m_strNameLabel.text = strName;
        m_strMoneyLabel.text = nMoney.ToString() + strMoneyTypeName;
    }
}
