/*
 * Displays one five-element cell of a talisman: a sun attribute line, a moon attribute line, a
 * level line, and the selection, sun and moon effects. InitFVElemItem sets everything from the
 * passed values in one pass and stores the owning logic, the element index and that logic's
 * current talisman id. OnClickItem hands the cell back to the logic, which can read the stored
 * index, active flag and id through the getters. The button ends up enabled only when both the sun
 * and the moon attribute types are valid.
 */
using UnityEngine;
using Games.GlobeDefine;

public class TalismanFVElementItem : MonoBehaviour
{
    public UILabel m_AttrDesSun;
    public UILabel m_AttrDesMoon;
    public UILabel m_LevelDes;
    public GameObject m_SelectEffect;
    public GameObject m_SunEffect;
    public GameObject m_MoonEffect;
    public UISprite m_ItemSprite;


    public UILabel m_SunName;
    public UILabel m_MoonName;

    public UIButton m_TotalObj;

    private TalismanFVElementsLogic m_FVElementLogicIns = null;
    private int m_ElemIndex = -1;
    private bool m_isItemActive = false;
    private int m_TalismanId;
    /// <summary>
    /// Sprite names indexed by element index; an index outside 0 to 4 keeps whatever sprite the
    /// cell already had.
    /// </summary>
    private string[] m_Spritenames = { "jin", "mu", "shui", "huo", "tu" };

    /// <summary>
    /// A null logic makes the call do nothing. The steps run in a fixed order: the isActive step
    /// colours the cell, the isSun step then picks which effect shows and can switch one back on
    /// for an inactive cell, and the attribute step runs last and sets the texts and the final
    /// enabled state.
    /// </summary>
    public void InitFVElemItem(TalismanFVElementsLogic ins, int talismanId, int index, int SunAttrType, int SunAttrValue, int MoonAttrType, int MoonAttrValue, int isSun,bool isActive)
    {
        if (null == ins)
        {
            return;
        }
        m_SunName.gameObject.SetActive(true);
        m_MoonName.gameObject.SetActive(true);

        m_SunEffect.SetActive(true);
        m_MoonEffect.SetActive(true);

        if(index >= 0 && index  < m_Spritenames.Length)
        {
            m_ItemSprite.spriteName = m_Spritenames[index];
            m_TotalObj.normalSprite = m_Spritenames[index];
            m_TotalObj.pressedSprite = m_Spritenames[index];
            m_TotalObj.hoverSprite = m_Spritenames[index];
            m_TotalObj.disabledSprite = m_Spritenames[index];
        }

        CleanASttrLbs();

        if(!isActive)
        {
            m_AttrDesSun.text = string.Empty;
            m_AttrDesMoon.text = string.Empty;
            m_LevelDes.text = string.Empty;

            m_SunEffect.SetActive(false);
            m_MoonEffect.SetActive(false);

            m_SunName.color = new Color(130 / 255.0f, 130 / 255.0f, 130 / 255.0f);
            m_MoonName.color = new Color(130 / 255.0f, 130 / 255.0f, 130 / 255.0f);

            m_AttrDesSun.color = new Color(130 / 255.0f, 130 / 255.0f, 130 / 255.0f);
            m_AttrDesMoon.color = new Color(130 / 255.0f, 130 / 255.0f, 130 / 255.0f);

            m_TotalObj.isEnabled = false;
        }
        else 
        {
            m_SunName.color = new Color(143/ 255.0f, 62 / 255.0f,19 / 255.0f);
            m_MoonName.color = new Color(143 / 255.0f, 62 / 255.0f, 19 / 255.0f);

            m_AttrDesSun.color = new Color(143 / 255.0f, 62 / 255.0f, 19 / 255.0f);
            m_AttrDesMoon.color = new Color(143 / 255.0f, 62 / 255.0f, 19 / 255.0f);
        }

        // isSun 1 highlights the sun side and 0 the moon side. Any other value hides both effects
        // and clears the texts, but the texts are written again below when the attribute types are
        // valid.
        if (1 == isSun)
        {
            m_SunName.alpha = 1.0f;
            m_MoonName.alpha = 0.3f;

            m_SunEffect.SetActive(true);
            m_MoonEffect.SetActive(false);
        }
        else if(0 == isSun)
        {
            m_SunName.alpha = 0.3f;
            m_MoonName.alpha = 1.0f;

            m_SunEffect.SetActive(false);
            m_MoonEffect.SetActive(true);
        }
        else
        {
            m_AttrDesSun.text = string.Empty;
            m_AttrDesMoon.text = string.Empty;
            m_LevelDes.text = string.Empty;

            m_SunEffect.SetActive(false);
            m_MoonEffect.SetActive(false);
        }

        string str1 = string.Empty;
        // A negative type leaves that side blank. A valid type with value 30 gives the attribute
        // name followed by "+ 30".
        if(SunAttrType >=0)
        {
            str1 += GlobeVar.GetCombatAttrNameByType(SunAttrType);
            str1 += "+ ";
            str1 += SunAttrValue;
            m_AttrDesSun.text = str1;
        }
        string str2 = string.Empty;
        if (MoonAttrType >= 0)
        {
            str2 += GlobeVar.GetCombatAttrNameByType(MoonAttrType);
            str2 += "+ ";
            str2 += MoonAttrValue;
            m_AttrDesMoon.text = str2;
        }
        // Both lines must be present for the cell to count as active. This check, not isActive,
        // sets m_isItemActive and the button's final enabled state.
        if (str2 == string.Empty || str1 == string.Empty)
        {
            m_LevelDes.text = string.Empty;
            m_TotalObj.isEnabled = false;

            m_SunName.gameObject.SetActive(false);
            m_MoonName.gameObject.SetActive(false);

            m_SunEffect.SetActive(false);
            m_MoonEffect.SetActive(false);

            m_isItemActive = false;
        }
        else
        {
            if (GameManager.PlayerDataPool.TalismanFVElement != null)
            {
                // The level text uses the talismanId passed in, while m_TalismanId below is taken
                // from the logic instead.
                int curLvl =  GameManager.PlayerDataPool.TalismanFVElement.GetElemAttrLevelByIdAndIndex(talismanId, index);
                int maxLvl =  GameManager.PlayerDataPool.TalismanFVElement.GetElemMaxAttrLevelByIdAndIndex(talismanId, index);
                string des = StrDictionary.GetClientDictionaryString("#{7823}",curLvl,maxLvl);
                m_LevelDes.text = des;
            }
            m_TotalObj.isEnabled = true;
            m_isItemActive = true;
        }

        m_FVElementLogicIns = ins;
        m_ElemIndex = index;
        m_TalismanId = ins.GetCurTalismanId();

        // Every init starts unselected; SetItemSelected turns the highlight back on.
        m_SelectEffect.SetActive(false);
    }

    public void CleanASttrLbs()
    {
        m_AttrDesSun.text = string.Empty;
        m_AttrDesMoon.text = string.Empty;
        m_LevelDes.text = string.Empty;
    }

    public void SetItemSelected(bool bl)
    {
        m_SelectEffect.SetActive(bl);
    }

    /// <summary>
    /// Clicks are ignored until InitFVElemItem has stored a logic to forward them to.
    /// </summary>
    public void OnClickItem()
    {
        if(null != m_FVElementLogicIns)
        {
            m_FVElementLogicIns.OnFVElemSelect(this);
        }
    }

    public int GetItemElemIndex()
    {
        return m_ElemIndex;
    }

    public bool GetItemActive()
    {
        return m_isItemActive;
    }

    public int GetTaismanId()
    {
        return m_TalismanId;
    }
}
