/*
 * One selectable row in the auto-play drug picker. It shows an item's name, level requirement and
 * slot icon, and passes clicks to the AutoPlaySettingController given in Init_Item. Clicks do
 * nothing until Init_Item has stored both the controller and the item. SetChooseState switches the
 * background between its pressed and normal sprites.
 */
using UnityEngine;
using Games.Item;
using Games.GlobeDefine;

public class AutoSelectDrugItem : MonoBehaviour
{
    public ItemSlotLogic m_ItemSlot;
    public UILabel m_NameLabel;
    public UILabel m_LevelLabel;
    public UISprite m_BackGroudSp;
    AutoPlaySettingController m_ControllerIns;
    Item m_item;

    public void Init_Item(Item item_, AutoPlaySettingController ins)
    {
        m_NameLabel.text = item_.GetName();
        SetSamsaraLevel(item_.GetMinLevelRequire());
        m_ItemSlot.InitInfo_Item(item_.DataID, null, string.Empty);

        m_ControllerIns = ins;
        m_item = item_;
    }

    public void SetSamsaraLevel(int level)
    {
        string levelStr;
        int samsara = 0;
        int shengJi = 0;
        // CalcSamsara fills samsara and shengJi from the raw level through its ref parameters.
        // Only shengJi is displayed; a positive samsara picks a different dictionary format to
        // show it in.
        Utils.CalcSamsara(level, ref samsara, ref shengJi);
        if (samsara > 0)
        {
            levelStr = StrDictionary.GetClientDictionaryString("#{897}", shengJi);
        }
        else
        {
            levelStr = StrDictionary.GetClientDictionaryString("#{161}", shengJi);
        }
        m_LevelLabel.text = levelStr;
    }

    public void OnItemBeSelected()
    {
        if (m_ControllerIns != null && m_item != null)
        {
            // The HP test runs first, so an item passing both tests is reported as an HP drug.
            // Data IDs 8100 and 8150 are routed as HP and MP even when the type tests fail, and an
            // item matching neither branch is ignored.
            if (m_item.IsHpDrug() || m_item.DataID == 8100)
            {
                m_ControllerIns.OnDrugItemBeSelected(m_item, this);
            }
            else if (m_item.IsMpDrug() || m_item.DataID == 8150)
            {
                m_ControllerIns.OnMPDrugItemBeSelected(m_item, this);
            }
        }
    }

    public void SetChooseState(bool isSelected)
    {
        if (isSelected)
            m_BackGroudSp.spriteName = "Button03Pus";
        else
            m_BackGroudSp.spriteName = "Button03Nor";

    }
}
