/*
 * Shows one refine reward entry. The count is always written and the disabled overlay hidden.
 * Silver then uses a fixed name and fixed icon and quality sprites, while an item reward builds a
 * throwaway Item with only DataID set, so its name, icon and quality color come from that id.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;

public class ForRefineAwardItem : MonoBehaviour
{
    #region 变量
    public UILabel m_ItemName;
    public UISprite m_Icon;
    public UILabel m_Count;
    public GameObject m_Disable;
    public UISprite m_Quality;

    #endregion

    #region 数据接口

    public void InitInfo(ForRefineAwardType type, int id, int count)
    {
        m_Count.text = count.ToString();
        m_Disable.SetActive(false);
        if (type == ForRefineAwardType.AwardType_Silver)
        {
            m_ItemName.text = StrDictionary.GetClientDictionaryString("#{3898}");
            m_Icon.spriteName = "yinbi";
            m_Quality.spriteName = "q2";
            return;
        }
        else if (type == ForRefineAwardType.AwardType_Item)
        {
            Item tmp_item = new Item();
            tmp_item.DataID = id;
            m_ItemName.text = tmp_item.GetName();
            tmp_item.SetIcon(m_Icon);
            m_Quality.spriteName = tmp_item.GetColorStr();
        }

    }
    #endregion 



}
