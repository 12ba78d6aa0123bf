/*
 * Fills the equipment tooltip's info labels from an item: quality, profession and level
 * requirements, combat value, tradability and remaining time. It then marks in a warning colour
 * any requirement the main player does not meet. Init calls the private helpers in a fixed order,
 * and the colour prefix is added last so it wraps text they have already written.
 */
using UnityEngine;

using Games.Item;

public class EquipTipsInfo : MonoBehaviour
{
    public UILabel m_EquipPro;
    public UILabel m_EquipLevel;
    public UILabel m_EquipCombatValue;
    public UILabel m_EquipTradable;
    public UISprite m_EquipUpArrow;
    public UILabel m_ItemLeftTime;
    public UILabel m_EquipQulity;

    /// <summary>
    /// Expects a non-null item. The profession and level labels are only tinted when a main player
    /// exists.
    /// </summary>
    public void Init(Item item)
    {
        m_EquipQulity.text = item.GetEquipQualityStr();
        m_EquipPro.text = item.GetProfessionRequireStr();
        ShowLevelRequire(item);
        m_EquipCombatValue.text = item.GetCombatValue().ToString();
        ShowTraable(item);
        item.SetCombatValueArrow(m_EquipUpArrow);
        ShowLeftIime(item);

        if (ObjManager.MainPlayer != null)
        {
            if (ObjManager.MainPlayer.Level < item.GetMinLevelRequire())
            {
                m_EquipLevel.text = "[cb2626]" + m_EquipLevel.text;
            }
            // A profession requirement of -1 is never tinted.
            if (item.GetProfessionRequire() != -1 && item.GetProfessionRequire() != ObjManager.MainPlayer.Profession)
            {
                m_EquipPro.text = "[cb2626]" + m_EquipPro.text;
            }
        }
    }

    private void ShowLevelRequire(Item equip)
    {
        int samsara = equip.GetMinLevelRequire();
        int level = 0;
        int displaylevel = 0;
        // 根据当前最小等级需求计算仙魔转生
        Utils.CalcSamsara(samsara, ref level, ref displaylevel);
        // Talismans show their own level, raised to 1 when it is 0 or less. Other items use the
        // level and display level that CalcSamsara splits out, choosing string 161 when that level
        // is 0 and string 987 otherwise.
        if (equip.IsTalisman())
        {
            m_EquipLevel.text = StrDictionary.GetClientDictionaryString("#{161}", new object[] { equip.TalismanAttr.TalismanLevel <= 0 ? 1: equip.TalismanAttr.TalismanLevel});
        }
        else if (level == 0)
        {
            m_EquipLevel.text = StrDictionary.GetClientDictionaryString("#{161}", new object[] { displaylevel }); 
        }
        else
        {
            m_EquipLevel.text = StrDictionary.GetClientDictionaryString("#{987}", new object[] { displaylevel });
        }
    }

    private void ShowTraable(Item equip)
    {
        // A bound item shows the bound text even if it could be stalled. An invalid item leaves
        // the label unchanged.
        if(equip != null && equip.IsValid() == true)
        {
            if(equip.Bind)
            {
                m_EquipTradable.text = StrDictionary.GetClientDictionaryString("#{227}");
            }
            else if(equip.IsCanInStall())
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
    /// 装备限时使用 限时交易时间
    /// </summary>
    /// <param name="item"></param>
    private void ShowLeftIime(Item item)
    {
        if (item != null && item.IsValid())
        {
            if (item.IsTimeLimitItem())
            {
                m_ItemLeftTime.text = item.GetLeftTimeStr();
                m_ItemLeftTime.gameObject.SetActive(true);
            }
            else 
            {
                // The no-trade countdown shows only when time remains and the item is both unbound
                // and stallable. An invalid item leaves the label as it was.
                if (item.GetLeftNoTradeTime() > 0 && !item.Bind && item.IsCanInStall())
                {
                    m_ItemLeftTime.text = StrDictionary.GetClientDictionaryString("#{5741}", new object[]{item.GetLeftNoTradeTimeStr()});
                    m_ItemLeftTime.gameObject.SetActive(true);
                }
                else
                {
                    m_ItemLeftTime.gameObject.SetActive(false);
                }
            }
        }
    }
}
