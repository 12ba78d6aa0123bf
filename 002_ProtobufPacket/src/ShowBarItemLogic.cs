/*
 * One draggable entry in the skill lists: it shows a skill or an auto-skill set and forwards
 * presses and releases to the panel that owns it. InitInfo stores the data and item type, fills
 * the name and icon, and aims the UIDragObject at the owning panel's drag icon. PressItem and
 * ReleItem then route to SetBarInfoLogic for skill-bar types and to AutoSkillLogic for auto-skill
 * types, and ClickItem opens a skill tip. InitInfo must run first, since the item type decides all
 * later routing.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;



public class ShowBarItemLogic : MonoBehaviour 
{
    /// <summary>
    /// Item kind; it picks the owning panel, what InitInfo displays and which request
    /// SetBarInfoLogic sends.
    /// </summary>
    public enum ITEMTYPE
    {
        TYPE_INVAILD            = -1,
        TYPE_FORSKILLBAR        = 0,//技能栏
        TYPE_FORAUTOSKILL       = 1,//自动技能
        TYPE_ITEMFORAUTOSKILL   = 2,//自动技能，拖到技能条上后的物件
        TYPE_FORAUTOSKILL_RIGHT = 3,//右边自动技能物件
    }

    #region public value
    public Transform m_itemTrans;
    public UILabel   m_SkillNameLable;
    public UISprite  m_SkillIconSprite;
    #endregion

    #region 
    Tab_SkillBase m_SkillBase;

    public UIDragObject m_DragObject;
    #endregion


    #region property
    public Tab_SkillBase SkillBase
    {
        get
        {
            return m_SkillBase;
        }
    }

    Tab_SkillEx m_SkillEx;
    public Tab_SkillEx SkillEx
    {
        get
        {
            return m_SkillEx;
        }
    }

    /// <summary>
    /// Before InitInfo this holds the enum default 0, TYPE_FORSKILLBAR, not TYPE_INVAILD.
    /// </summary>
    ITEMTYPE m_nItemType;
    public ITEMTYPE ItemType
    {
        get
        {
            return m_nItemType;
        }
    }

    /// <summary>
    /// -1 marks an item that is not tied to an auto-skill set.
    /// </summary>
    int m_nAutoSkillIndex = -1;
    public int AutoSkillIndex
    {
        get
        {
            return m_nAutoSkillIndex;
        }
    }

    AutoSkillInfo m_AutoSkillBarInfo;
    public AutoSkillInfo AutoSkillBarInfo
    {
        get
        {
            return m_AutoSkillBarInfo;
        }
    }
    #endregion

    #region public function
    public void InitInfo(Tab_SkillBase _tabSkillBase, Tab_SkillEx _tabSkillEx,int _autoSkillIndex,ITEMTYPE nItemType)
    {
        m_nItemType     = nItemType;
        m_SkillBase     = _tabSkillBase;
        m_SkillEx       = _tabSkillEx;
        m_nAutoSkillIndex = _autoSkillIndex;

        // The auto-skill entry is looked up from the index whatever the item type; an out-of-range
        // index such as -1 leaves it null.
        if (m_nAutoSkillIndex >= 0 && m_nAutoSkillIndex < GameManager.PlayerDataPool.MainPlayerAutoSkillList.Length)
        {
            m_AutoSkillBarInfo = GameManager.PlayerDataPool.MainPlayerAutoSkillList[m_nAutoSkillIndex];
        }
        else
        {
            m_AutoSkillBarInfo = null;
        }
        
        // An auto-skill item with no entry shows nothing and keeps its previous drag target.
        if (m_nItemType == ITEMTYPE.TYPE_ITEMFORAUTOSKILL)
        {
            if (m_AutoSkillBarInfo != null)
            {
                m_SkillNameLable.text           = m_AutoSkillBarInfo.AutoSkillName;
                m_SkillIconSprite.spriteName    = AutoSkillInfo.GetIconNameByIndex(m_AutoSkillBarInfo.IconIndex);
                m_SkillIconSprite.MakePixelPerfect();

                if (UIControllerBase<SetBarInfoLogic>.Instance() != null)
                {
                    m_DragObject.target = UIControllerBase<SetBarInfoLogic>.Instance().m_MoveBtTrans;
                }
            }
        }
        else if (m_SkillBase != null)
        {
            m_SkillNameLable.text           = m_SkillBase.Name;
            m_SkillIconSprite.spriteName    = m_SkillBase.Icon;
            m_SkillIconSprite.MakePixelPerfect();

            if (m_nItemType == ITEMTYPE.TYPE_FORSKILLBAR)
            {
                if (UIControllerBase<SetBarInfoLogic>.Instance() != null)
                {
                    m_DragObject.target = UIControllerBase<SetBarInfoLogic>.Instance().m_MoveBtTrans;
                }
            }
            else if (m_nItemType == ITEMTYPE.TYPE_FORAUTOSKILL || m_nItemType == ITEMTYPE.TYPE_FORAUTOSKILL_RIGHT)
            {
                if (UIControllerBase<AutoSkillLogic>.Instance() != null)
                {
                    m_DragObject.target         = UIControllerBase<AutoSkillLogic>.Instance().m_MoveBtTrans;
                }

                // Right-side auto-skill items show only their icon.
                if (m_nItemType == ITEMTYPE.TYPE_FORAUTOSKILL_RIGHT)
                {
                    m_SkillNameLable.text = string.Empty;
                }
            }
        }
    }


    /// <summary>
    /// Returns the item to an empty state; TYPE_INVAILD makes PressItem and ReleItem do nothing
    /// afterwards.
    /// </summary>
    public void CleanUp()
    {
        m_SkillBase         = null;
        m_SkillEx           = null;
        m_nAutoSkillIndex   = -1;
        // This drops only this item's reference; the shared AutoSkillInfo entry in PlayerDataPool
        // stays intact.
        if (m_AutoSkillBarInfo != null)
        {
            m_AutoSkillBarInfo = null;
        }
        m_nItemType         = ITEMTYPE.TYPE_INVAILD;
        m_SkillNameLable.text = string.Empty;
        m_SkillIconSprite.spriteName = string.Empty;
    }

    /// <summary>
    /// Press and release route by the same type test, so the panel whose DragOver runs on release
    /// is the one that received CurSeleItem here.
    /// </summary>
    public void PressItem()
    {
        if (m_nItemType == ITEMTYPE.TYPE_FORSKILLBAR || m_nItemType == ITEMTYPE.TYPE_ITEMFORAUTOSKILL)
        {
            if (UIControllerBase<SetBarInfoLogic>.Instance() != null)
            {
                UIControllerBase<SetBarInfoLogic>.Instance().CurSeleItem = this;
            }
        }
        else if (m_nItemType == ITEMTYPE.TYPE_FORAUTOSKILL || m_nItemType == ITEMTYPE.TYPE_FORAUTOSKILL_RIGHT)
        {
            if (UIControllerBase<AutoSkillLogic>.Instance() != null)
            {
                UIControllerBase<AutoSkillLogic>.Instance().CurSeleItem = this;
            }
        }
    }

    public void ReleItem()
    {
        if (m_nItemType == ITEMTYPE.TYPE_FORSKILLBAR || m_nItemType == ITEMTYPE.TYPE_ITEMFORAUTOSKILL)
        {
            if (UIControllerBase<SetBarInfoLogic>.Instance() != null)
            {
                UIControllerBase<SetBarInfoLogic>.Instance().DragOver();
            }
        }
        else if (m_nItemType == ITEMTYPE.TYPE_FORAUTOSKILL || m_nItemType == ITEMTYPE.TYPE_FORAUTOSKILL_RIGHT)
        {
            if (UIControllerBase<AutoSkillLogic>.Instance() != null)
            {
                UIControllerBase<AutoSkillLogic>.Instance().DragOver();
            }
        }
    }

    /// <summary>
    /// A skill item shows its own SkillEx tip; any other item passes its auto-skill index, which is
    /// -1 when none was set.
    /// </summary>
    public void ClickItem()
    {
        if (m_nAutoSkillIndex == -1 && m_SkillEx != null)
        {
            SkillTipsInfo.ShowSkillTip(m_SkillEx.Id, -1);
        }
        else
        {
            SkillTipsInfo.ShowSkillTip(-1, m_nAutoSkillIndex);
        }
    }
    #endregion
}
