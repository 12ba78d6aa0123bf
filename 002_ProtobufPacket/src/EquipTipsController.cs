/*
 * Runs the equipment tooltip window as a singleton. Static entry points store the item and
 * ShowType, ask UIManager to open the window, and fill it once the window is ready. ShowTooltips
 * writes the header fields itself, hands the item to EquipTipsAttr, EquipTipsInfo and
 * EquipTipsButton, and for some show types opens a side-by-side comparison against the item
 * currently worn. An optional AfterClose callback registered when showing runs once and is cleared
 * when the window closes through either the close button or CloseWindow.
 */
using UnityEngine;

using Games.Item;
using Games.Table;

public class EquipTipsController :
          MonoBehaviour
{
    
    public delegate void AfterClose();
    /// <summary>
    /// Static, so it persists until the window closes. A later show call with a null callback keeps
    /// the existing one rather than clearing it.
    /// </summary>
    public static AfterClose m_AfterClose = null;

    public UISprite m_EquipIcon;
    public UISprite m_Equiped;
    public UISprite m_ItemQualityIcon;
    public UISprite m_EquipDisable;
    public UILabel m_EquipName;
    public UILabel m_EquipDescLabel;
    
    public UILabel m_EquipPrice;
    
    public EquipTipsAttr m_EquipAttr;
    public EquipTipsInfo m_EquipInfo;
    public EquipTipsButton m_EquipButton;

    public GameObject m_EquipTooltips;
    public GameObject m_CompareEquipTooltips;
    public UIGrid m_TooltipsGrid;

    public UISprite m_StallSpecialSprite;
    public UILabel m_StallSpecialLabel;

    private Item m_Equip;

    public static void ShowEquipTooltip(int dataId, ShowType type)
    {
        // Builds a temporary item from the DataID alone and shows it only when it is valid
        // equipment; otherwise the call does nothing.
        Item item = new Item();
        item.DataID = dataId;
        if (item.IsValid() && item.IsEquipMent())
        {
            ShowEquipTooltip(item, type, null);
        }
    }
    public static void ShowEquipTooltip(Item equip, ShowType type, AfterClose afterFund = null)
    {
        // The item and type go into statics because ShowUI reports back through a callback. A
        // second call made before that callback fires replaces them, so the window shows the most
        // recent request.
        m_curItem = equip;
        m_curType = type;

        if (afterFund != null)
            m_AfterClose = afterFund;

        UIManager.ShowUI(UIInfo.EquipTips, OnShowEquipTip);
    }
    private static void OnShowEquipTip(bool bSuccess, object param)
    {
        if (bSuccess == false)
            return;

        // If loading failed or no instance exists, the stored request is dropped.
        if (Instance() != null)
        {
            Instance().ShowTooltips(m_curItem, m_curType);
        }
    }

    private static Item m_curItem;
    private static ShowType m_curType;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null while the window is not
    /// loaded.
    /// </summary>
    private static EquipTipsController m_Instance;
    public static EquipTipsController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }
    void OnDestroy()
    {
        m_Instance = null;
    }
    void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.EquipTips);
        if (m_AfterClose != null)
        {
            m_AfterClose();
            m_AfterClose = null;
        }
    }

    public void ShowTooltips(Item equip, ShowType type)
    {
        // A null or invalid item closes the window instead of filling it.
        if (equip == null)
        {
            CloseWindow();
            return;
        }

        if (!equip.IsValid())
        {
            CloseWindow();
            return;
        }

        m_Equip = equip;

        this.m_Equip.SetIcon(m_EquipIcon);
        this.m_Equiped.gameObject.SetActive(m_Equip.IsEquiped());
        m_ItemQualityIcon.spriteName = m_Equip.GetColorStr();
        m_EquipPrice.text = m_Equip.GetPrice().ToString();
        m_EquipDisable.gameObject.SetActive(!m_Equip.IsFitForPlayer());

        // Refine and polish levels are appended as coloured "+n" suffixes, refine first. Example:
        // refine level 3 and polish level 2 give the name followed by "+3" and then "+2", each
        // preceded by its colour string. A level of 0 adds nothing.
        string szEquipName = m_Equip.GetName();
        if (m_Equip.CanRefine() && m_Equip.RefineLevel > 0)
            szEquipName += m_Equip.GetRefineLevelColor() + "+" + m_Equip.RefineLevel.ToString();
        if (m_Equip.CanPolish() && m_Equip.GetPolishLevel() > 0)
            szEquipName += m_Equip.GetPolishLevelColor() + "+" + m_Equip.GetPolishLevel().ToString();
        m_EquipName.text = szEquipName;

        // Crafted items show the maker's name, except in a stall listing or when there is no main
        // player; in those cases the item's own description is used.
        if(m_Equip.IsMadeByLiveSkill() 
           && ObjManager.MainPlayer != null 
           && type != ShowType.StallInfo)
        {
            m_EquipDescLabel.text = StrDictionary.GetClientDictionaryString("#{2859}", new object[] { m_Equip.MakerName });
        }
        else
        {
            m_EquipDescLabel.text = m_Equip.GetDesc();
        }
        
        this.m_EquipAttr.Init(this.m_Equip, this.m_Equip.GetCurEquip(), type);
        this.m_EquipInfo.Init(this.m_Equip);
        this.m_EquipButton.Init(this.m_Equip, type);

        // Any comparison left from a previous item is closed before deciding whether this one
        // needs it. The comparison reopens only for the unequipped, other-view and stall views
        // when GetCurEquip returns a valid item, using this item's equip pack index as the slot.
        if (m_CompareEquipTooltips.activeSelf)
            CloseCompare();

        if (type == ShowType.UnEquiped
            || type == ShowType.OtherView
            || type == ShowType.StallInfo)
        {
            if(this.m_Equip.GetCurEquip() != null &&
               this.m_Equip.GetCurEquip().IsValid())
            {
                OpenCompare(this.m_Equip.GetEquipPackIndex());
            }
        }

        // Treasure takes priority over valuable when both flags are set, and with neither flag the
        // marker is hidden.
        if(m_Equip.IsTreasureInStall)
        {
            m_StallSpecialSprite.gameObject.SetActive(true);
            m_StallSpecialLabel.gameObject.SetActive(true);
            m_StallSpecialLabel.text = StrDictionary.GetClientDictionaryString("#{3867}");
        }
        else if (m_Equip.IsValuableInStall)
        {
            m_StallSpecialSprite.gameObject.SetActive(true);
            m_StallSpecialLabel.gameObject.SetActive(true);
            m_StallSpecialLabel.text = StrDictionary.GetClientDictionaryString("#{6363}");
        }
        else
        {
            m_StallSpecialSprite.gameObject.SetActive(false);
            m_StallSpecialLabel.gameObject.SetActive(false);
        }
    }
    public void CloseWindow()
    {
        // Clears the shown item, closes any comparison and then the window, and finally runs and
        // clears the after-close callback.
        m_Equip = null;
        if (m_CompareEquipTooltips.activeSelf)
            CloseCompare();
        UIManager.CloseUI(UIInfo.EquipTips);
        if (m_AfterClose != null)
        {
            m_AfterClose();
            m_AfterClose = null;
        }
    }

    public enum ShowType
    {
        /// <summary>
        /// Values start at 1, so 0 is not a member.
        /// </summary>
        UnEquiped = 1,
        Equiped,
        Info,
        InfoCompare,
        ChatLink,
        CangKuTake,
        CangKuPut,
        OtherView,
        LinkBtn,
        QianKunDaiTake,
        QianKunDaiPut,
        StallInfo,
        PowerUpTemplate
    };

    void OpenCompare(int nEquipSloct)
    {
        if (m_Equip != null)
        {
            m_CompareEquipTooltips.SetActive(true);
            // The panel is shown even without a CompareEquipTipsController, in which case it is
            // not filled.
            if (m_CompareEquipTooltips.GetComponent<CompareEquipTipsController>() != null)
            {
                this.m_CompareEquipTooltips.GetComponent<CompareEquipTipsController>().ShowTooltips(nEquipSloct, m_Equip);
            }
            this.m_TooltipsGrid.repositionNow = true;
        }
    }

    void CloseCompare()
    {
        m_CompareEquipTooltips.SetActive(false);
        this.m_TooltipsGrid.repositionNow = true;
        // Moves both the tooltip and its grid back to the origin once the comparison panel is
        // hidden.
        this.m_EquipTooltips.transform.localPosition = new Vector3(0, 0, 0);
        this.m_TooltipsGrid.gameObject.transform.localPosition = new Vector3(0, 0, 0);
    }
}
