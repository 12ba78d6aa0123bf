/*
 * Fills the profession, level, tradability and remaining-time labels of an item tooltip. When a
 * main player exists, it then prepends an NGUI color tag to the level label if the player's level
 * is below the item's minimum. It does the same to the profession label if the item's profession
 * is not -1 and differs from the player's. The tags are added after the helpers run, so they wrap
 * the text just written.
 */
using UnityEngine;

public class ItemTipsInfo : MonoBehaviour {

    public UILabel m_EquipPro;
    public UILabel m_EquipLevel;
    public UILabel m_EquipTradable;
    public UILabel m_ItemLeftTime;

    public void Init(Games.Item.Item item)
    {
        m_EquipPro.text = item.GetProfessionRequireStr();

        ShowLevelRequire(item);

        ShowTraable(item);

        ShowLeftIime(item);

        if (ObjManager.MainPlayer != null)
        {
            if (ObjManager.MainPlayer.Level < item.GetMinLevelRequire())
            {
                m_EquipLevel.text = "[cb2626]" + m_EquipLevel.text;
            }

            if (item.GetProfessionRequire() != -1 &&
                item.GetProfessionRequire() != ObjManager.MainPlayer.Profession)
            {
                m_EquipPro.text = "[cb2626]" + m_EquipPro.text;
            }
        }
    }

    void ShowLevelRequire(Games.Item.Item item)
    {
        int iMinLevel = item.GetMinLevelRequire();
        int iSect = 0;
        int iStep = 0;
        Utils.CalcSamsara(iMinLevel, ref iSect, ref iStep);
        // CalcSamsara splits the minimum level into iSect and iStep; a zero iSect picks the first
        // dictionary key and any other value the second, and only iStep is passed to either.
        if (iSect == 0)
        {
            m_EquipLevel.text = StrDictionary.GetClientDictionaryString("#{161}", iStep);
        }
        else
        {
            m_EquipLevel.text = StrDictionary.GetClientDictionaryString("#{987}", iStep);
        }
    }

    void ShowTraable(Games.Item.Item equip)
    {
        if (equip != null && equip.IsValid())
        {
            if (equip.Bind)
            {
                // Bound is tested first, then stall eligibility, so exactly one of the three texts
                // is written for a valid item.
                m_EquipTradable.text = StrDictionary.GetClientDictionaryString("#{227}");
            }
            else if (equip.IsCanInStall())
            {
                m_EquipTradable.text = StrDictionary.GetClientDictionaryString("#{162}");
            }
            else 
            {
                m_EquipTradable.text = StrDictionary.GetClientDictionaryString("#{163}");
            }
        }
    }

    /// <summary>
    /// Time-limited items show their remaining time; otherwise the no-trade countdown shows only
    /// when it is above zero and the item is unbound and can go into a stall. A null or invalid
    /// item leaves the label as it was.
    /// </summary>
    void ShowLeftIime(Games.Item.Item item)
    {
        if (item != null && item.IsValid())
        {
            if (item.IsTimeLimitItem())
            {
                m_ItemLeftTime.text = item.GetLeftTimeStr();
                m_ItemLeftTime.gameObject.SetActive(true);
            }
            else if (item.GetLeftNoTradeTime() > 0 && !item.Bind && item.IsCanInStall())
            {
                m_ItemLeftTime.text = StrDictionary.GetClientDictionaryString(
                    "#{5741}", item.GetLeftNoTradeTimeStr());
                m_ItemLeftTime.gameObject.SetActive(true);
            }
            else
            {
                m_ItemLeftTime.gameObject.SetActive(false);
            }
        }
    }
}
