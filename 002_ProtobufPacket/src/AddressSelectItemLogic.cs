/*
 * Shows one list entry in an address picker. SetName stores the label text, province id, edit type
 * and owning editor, and OnItemBeSelected passes them back to that editor; it does nothing if
 * SetName was never called.
 */
using UnityEngine;

public class AddressSelectItemLogic : MonoBehaviour 
{
    public UILabel m_ValueStr = null;
    private AdressAndBirthdayEditor m_ins = null;
    private AdressAndBirthdayEditor.AdressAndBirthdayEditType m_type;
    private int m_provinceId = -1;

    public void SetName(int provinceId, string value, AdressAndBirthdayEditor.AdressAndBirthdayEditType type_, AdressAndBirthdayEditor ins_)
    {
        m_ValueStr.text = value;
        m_ins = ins_;
        m_type = type_;
        m_provinceId = provinceId;
    }


    public void OnItemBeSelected()
    {
        if (m_ins == null)
        {
            return;
        }

        m_ins.OnAddressItemBeSelected(m_type, m_ValueStr.text, m_provinceId);
    }

}
