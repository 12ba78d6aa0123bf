/*
 * Fills one row with a day count capped at its target, so creatDay 10 and creatTime 7 show 7/7,
 * and a multiplier as a truncated whole percent, so 0.25 shows 25%.
 */
using UnityEngine;


public class FamilyFuliItem : MonoBehaviour
{
    public UILabel m_CreatTime;
    public UILabel m_JiaCheng;

    public GameObject m_Active;

    public  void UpdateInfo(int creatDay, int creatTime ,float jiacheng, bool isActive)
    {
        m_Active.SetActive(isActive);
        m_CreatTime.text = StrDictionary.GetClientDictionaryString("#{4623}", (creatDay <= creatTime ? creatDay : creatTime) + "/" + creatTime);
        m_JiaCheng.text = StrDictionary.GetClientDictionaryString("#{4624}", (int)(jiacheng * 100) + "%");
    }
}
