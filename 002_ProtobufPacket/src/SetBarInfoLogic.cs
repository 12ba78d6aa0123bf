/*
 * Drives the skill-bar setup panel. The left side lists the main player's usable skills and valid
 * auto-skill sets as draggable ShowBarItemLogic items. The right side paints the player's
 * SkillBarList into slot sprites and a separate XP slot. Pressing an item sets CurSeleItem, which
 * moves the shared drag icon m_MoveBtTrans onto it and shows it. Releasing calls DragOver, which
 * finds the slot the icon was dropped on and sends a CG_ASK_CHANGESKILLBAR_PAK request. Both views
 * are rebuilt from PlayerDataPool on every OnEnable, and m_nCurSelectBar picks which of two bar
 * roots is visible.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
public class SetBarInfoLogic : UIControllerBase<SetBarInfoLogic>
{

    #region 

    /// <summary>
    /// Prefab cloned once per list entry into m_Grid and m_AutoSkillGird; a clone without a
    /// ShowBarItemLogic component is left uninitialised.
    /// </summary>
    public GameObject m_SkillItemGameObject;

    public UILabel m_SkillOwnName;

    public UIGrid   m_Grid;

    public UIGrid   m_AutoSkillGird;

    /// <summary>
    /// Slot icons of the right view; sprite k shows SkillBarList entry k + 2, and m_lockGameObj and
    /// m_backGameObj are indexed the same way.
    /// </summary>
    public UISprite[] m_SkillBarSprite;

    public GameObject m_XpSkillBarGameobj;

    public UISprite   m_XpSkillBarSprite;

    /// <summary>
    /// Shared drag icon: list items aim their UIDragObject at it, and DragOver compares its
    /// position against each slot sprite.
    /// </summary>
    public Transform  m_MoveBtTrans;

    public UISprite   m_MoveSprite;

    public GameObject[] m_lockGameObj;

    public GameObject[] m_backGameObj;

    public GameObject   m_Bar1Root;

    public GameObject   m_Bar2Root;

    public UISprite     m_ChangeBarSpr;

    public GameObject   m_ChangeBarGameObj;


    /// <summary>
    /// Item last pressed; DragOver reads its type to decide which change request to send.
    /// </summary>
    ShowBarItemLogic m_curSeleItem;

    /// <summary>
    /// Visible bar root, 1 or 2; it survives OnEnable, so the panel reopens on the last chosen bar.
    /// </summary>
    int   m_nCurSelectBar = 1;
    #endregion

    #region property
    public ShowBarItemLogic CurSeleItem
    {
        get
        {
            return m_curSeleItem;
        }
        // Besides storing the item, this moves the drag icon onto the item and shows it with the
        // item's icon. An item of another type, or one without skill or auto-skill data, is stored
        // but leaves the icon as it was.
        set
        {            
            m_curSeleItem = value;

            if (m_MoveBtTrans != null && m_MoveSprite != null && m_curSeleItem != null)
            {
                if (m_curSeleItem.ItemType == ShowBarItemLogic.ITEMTYPE.TYPE_FORSKILLBAR)
                {
                    if (m_curSeleItem.SkillBase != null)
                    {
                        m_MoveSprite.spriteName = m_curSeleItem.SkillBase.Icon;
                        m_MoveSprite.MakePixelPerfect();
                        m_MoveBtTrans.position = m_curSeleItem.m_itemTrans.position;
                        m_MoveBtTrans.gameObject.SetActive(true);
                    }
                }
                else if (m_curSeleItem.ItemType == ShowBarItemLogic.ITEMTYPE.TYPE_ITEMFORAUTOSKILL)
                {
                    if (m_curSeleItem.AutoSkillBarInfo != null)
                    {
                        m_MoveSprite.spriteName = AutoSkillInfo.GetIconNameByIndex(m_curSeleItem.AutoSkillBarInfo.IconIndex);
                        m_MoveBtTrans.position  = m_curSeleItem.m_itemTrans.position;
                        m_MoveBtTrans.gameObject.SetActive(true);
                    }
                }
            }
        }
    }
    #endregion

    #region MonoBehaviour functions
    /// <summary>
    /// Registers this instance so ShowBarItemLogic can reach it through
    /// UIControllerBase&lt;SetBarInfoLogic&gt;.Instance().
    /// </summary>
    void Awake() 
    {
        SetInstance(this);
    }

    #endregion

    #region public function
    /// <summary>
    /// Rebuilds both left-hand grids from scratch; with no main player it returns before touching
    /// anything.
    /// </summary>
    public void UpdateLeftView()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        m_SkillOwnName.text = SkillInfoLogic.GetCurSkillOwnName();

        // Old items are removed first so repeated calls from OnEnable do not stack duplicates.
        Utils.CleanGrid(m_Grid.gameObject);
        for (int i = 0; i < ObjManager.MainPlayer.MainPlayerSkillList.Length; ++i)
        {
            int nSkillExId = ObjManager.MainPlayer.MainPlayerSkillList[i].SkillExId;

            Tab_SkillEx tabSkillEx = TableManager.GetSkillExByID(nSkillExId, 0);
            if (tabSkillEx == null)
            {
                continue;
            }

            Tab_SkillBase tabSkillBase = TableManager.GetSkillBaseByID(tabSkillEx.SkillBaseId, 0);
            if (tabSkillBase == null)
            {
                continue;
            }

            // Skills of class 3 and skills with subclass bit 1 are never offered for dragging.
            if (tabSkillBase.SkillClass == 3)
            {
                continue;
            }

            if ((tabSkillBase.SkillSubClass & 1) != 0)
            {
                continue;
            }

            // Subclass bit 2 skills are left out of the list; UpdateRightView shows such a skill
            // in the separate XP slot instead.
            if ((tabSkillBase.SkillSubClass & 2) != 0)
            {
                continue;
            }
           
            // Items are named after their SkillEx id, and the index -1 marks them as not being
            // auto-skill sets.
            GameObject skillItemGameObject = AssetManager.InstantiateObjToParent(m_SkillItemGameObject, m_Grid.transform, tabSkillEx.Id.ToString());
            if (skillItemGameObject != null && skillItemGameObject.GetComponent<ShowBarItemLogic>() != null)
            {
                skillItemGameObject.GetComponent<ShowBarItemLogic>().InitInfo(tabSkillBase, tabSkillEx, -1, ShowBarItemLogic.ITEMTYPE.TYPE_FORSKILLBAR);
            }
        }
        // The FaBao skill is added after the normal list and skips the class and subclass filters;
        // an id of 0 or less means there is none.
        int nFaBaoSkillExId = ObjManager.MainPlayer.GetFaBaoSkillExId();
        if (nFaBaoSkillExId > 0)
        {
            Tab_SkillEx tabSkillEx = TableManager.GetSkillExByID(nFaBaoSkillExId, 0);
            if (tabSkillEx != null)
            {
                Tab_SkillBase tabSkillBase = TableManager.GetSkillBaseByID(tabSkillEx.SkillBaseId, 0);
                if (tabSkillBase != null)
                {
                    GameObject skillItemGameObject = AssetManager.InstantiateObjToParent(m_SkillItemGameObject, m_Grid.transform, nFaBaoSkillExId.ToString());
                    if (skillItemGameObject != null && skillItemGameObject.GetComponent<ShowBarItemLogic>() != null)
                    {
                        skillItemGameObject.GetComponent<ShowBarItemLogic>().InitInfo(tabSkillBase, tabSkillEx, -1, ShowBarItemLogic.ITEMTYPE.TYPE_FORSKILLBAR);
                    }
                }
            }
        }
        m_Grid.Reposition();



        Utils.CleanGrid(m_AutoSkillGird.gameObject);
        // Auto-skill items are named by their list index i, which InitInfo uses to fetch the
        // AutoSkillInfo back from MainPlayerAutoSkillList.
        for (int i = 0; i < GameManager.PlayerDataPool.MainPlayerAutoSkillList.Length; ++i)
        {
            AutoSkillInfo autoSkillInfo = GameManager.PlayerDataPool.MainPlayerAutoSkillList[i];
            if (autoSkillInfo == null || autoSkillInfo.IsVaild() == false)
            {
                continue;
            }

            GameObject skillItemGameObject = AssetManager.InstantiateObjToParent(m_SkillItemGameObject, m_AutoSkillGird.transform, i.ToString());
            if (skillItemGameObject != null && skillItemGameObject.GetComponent<ShowBarItemLogic>() != null)
            {
                skillItemGameObject.GetComponent<ShowBarItemLogic>().InitInfo(null, null, i, ShowBarItemLogic.ITEMTYPE.TYPE_ITEMFORAUTOSKILL);
            }
        }
        m_AutoSkillGird.Reposition();
    }

    public void UpdateRightView()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }


        for (int i = 0; i < m_SkillBarSprite.Length; ++i)
        {
            // Reset pass: every slot gets the default sprite, its lock shown and its back hidden,
            // so slots with no valid SkillBarList entry stay in this empty state.
            m_SkillBarSprite[i].spriteName = "jineng_0";
            m_SkillBarSprite[i].MakePixelPerfect();
        }

        for (int i = 0; i < m_lockGameObj.Length; ++i )
        {
            m_lockGameObj[i].SetActive(true);
        }

        for (int i = 0; i < m_backGameObj.Length; ++i )
        {
            m_backGameObj[i].SetActive(false);
        }

        m_XpSkillBarGameobj.SetActive(false);

        if (m_nCurSelectBar == 1)
        {
            m_Bar2Root.SetActive(false);
            m_Bar1Root.SetActive(true);
            m_ChangeBarSpr.spriteName = "95";
        }
        else
        {
            m_Bar1Root.SetActive(false);
            m_Bar2Root.SetActive(true);
            m_ChangeBarSpr.spriteName = "96";
        }

        // Entry i lands in slot i - 2, so entries 0 and 1 never reach a normal slot; for example
        // entry 5 fills m_SkillBarSprite[3].
        for (int i = 0; i < GameManager.PlayerDataPool.SkillBarList.Length; ++i)
        {
            int nBarInfo = GameManager.PlayerDataPool.SkillBarList[i];
            int nAutoSkillIndex = PlayerData.GetAutoSkillIndexFromBarInfo(nBarInfo);
            // A negative auto-skill index means the entry holds a plain SkillEx id.
            if (nAutoSkillIndex < 0)
            {
                int nSkillExId = GameManager.PlayerDataPool.SkillBarList[i];
                Tab_SkillEx tabSkillEx = TableManager.GetSkillExByID(nSkillExId, 0);
                if (tabSkillEx == null)
                {
                    continue;
                }

                Tab_SkillBase tabSkillBase = TableManager.GetSkillBaseByID(tabSkillEx.SkillBaseId, 0);
                if (tabSkillBase == null)
                {
                    continue;
                }

                if (tabSkillBase.SkillClass == 3)
                {
                    continue;
                }

                if ((tabSkillBase.SkillSubClass & 1) != 0)
                {
                    continue;
                }

                // A subclass bit 2 skill goes to the XP slot whatever its position in the list.
                if ((tabSkillBase.SkillSubClass & 2) != 0)
                {
                    m_XpSkillBarSprite.spriteName = tabSkillBase.Icon;
                    m_XpSkillBarSprite.MakePixelPerfect();
                    m_XpSkillBarGameobj.SetActive(true);
                    continue;
                }

                if (i - 2 >= 0 && i - 2 < m_SkillBarSprite.Length)
                {
                    m_SkillBarSprite[i - 2].spriteName = tabSkillBase.Icon;
                    m_SkillBarSprite[i - 2].MakePixelPerfect();
                    m_lockGameObj[i - 2].SetActive(false);
                }
                if (i - 2 >= 0 && i - 2 < m_backGameObj.Length)
                {
                    m_backGameObj[i - 2].SetActive(true);
                }
            }
            else if (nAutoSkillIndex >= 0 && nAutoSkillIndex < GameManager.PlayerDataPool.MainPlayerAutoSkillList.Length)
            {
                AutoSkillInfo autoSkillInfo = GameManager.PlayerDataPool.MainPlayerAutoSkillList[nAutoSkillIndex];
                if (autoSkillInfo != null)
                {
                    if (i - 2 >= 0 && i - 2 < m_SkillBarSprite.Length)
                    {
                        m_SkillBarSprite[i - 2].spriteName = AutoSkillInfo.GetIconNameByIndex(autoSkillInfo.IconIndex);
                        m_SkillBarSprite[i - 2].MakePixelPerfect();
                        m_lockGameObj[i - 2].SetActive(false);
                    }
                    if (i - 2 >= 0 && i - 2 < m_backGameObj.Length)
                    {
                        m_backGameObj[i - 2].SetActive(true);
                    }
                }

            }

        }
    }


    /// <summary>
    /// Asks the server to put the selected skill at bar index nBarIndex. Nothing is sent for an
    /// item without SkillEx, and the panel itself is not redrawn here.
    /// </summary>
    void AskChangeBarInfo(int nBarIndex)
    {
        if (CurSeleItem != null)
        {
            Tab_SkillEx tabSkillEx = CurSeleItem.SkillEx;
            if (tabSkillEx != null)
            {
                CG_ASK_CHANGESKILLBAR_PAK packet = new CG_ASK_CHANGESKILLBAR_PAK();
                packet.data.barIndex = nBarIndex;
                packet.data.barInfo = tabSkillEx.Id;
                packet.SendPacket();
            }
        }
    }

    /// <summary>
    /// Auto-skill sets are sent as one number: (AutoSkillIndex + 1) * 1000000 plus the first id in
    /// SkillIdInfo. Set 0 whose first id is 123 is sent as 1000123; without the + 1 it would be the
    /// bare id 123.
    /// </summary>
    void AskChangeBarInfoForAutoSkill(int nBarIndex)
    {
        if (CurSeleItem != null)
        {
            if (CurSeleItem.AutoSkillBarInfo != null)
            {                
                CG_ASK_CHANGESKILLBAR_PAK packet = new CG_ASK_CHANGESKILLBAR_PAK();
                packet.data.barIndex = nBarIndex;
                packet.data.barInfo  = (CurSeleItem.AutoSkillIndex + 1) * 1000000 + CurSeleItem.AutoSkillBarInfo.SkillIdInfo[0];
                packet.SendPacket();
            }
        }
    }

    /// <summary>
    /// Runs when a dragged item is released. The drop counts only if the drag icon lies within 0.1
    /// world units of an active slot sprite, and the first such slot wins. Inactive sprites are
    /// skipped.
    /// </summary>
    public void DragOver()
    {
        for (int i = 0; i < m_SkillBarSprite.Length; ++i)
        {
            if (m_SkillBarSprite[i].gameObject.activeInHierarchy == false)
            {
                continue;
            }
            
            float fDis = Vector3.Distance(m_MoveBtTrans.position, m_SkillBarSprite[i].transform.position);
            if (fDis <= 0.1f)
            {
                if ( CurSeleItem != null)
                {
                    // Slot i maps back to bar index i + 2, the inverse of the i - 2 used in
                    // UpdateRightView.
                    int nActionIndex = i + 2;
                    if (CurSeleItem.ItemType == ShowBarItemLogic.ITEMTYPE.TYPE_FORSKILLBAR)
                    {
                        AskChangeBarInfo(nActionIndex);
                    }
                    else if (CurSeleItem.ItemType == ShowBarItemLogic.ITEMTYPE.TYPE_ITEMFORAUTOSKILL)
                    {
                        AskChangeBarInfoForAutoSkill(nActionIndex);
                    }
                }
                break;
            }
        }
        // The drag icon is hidden whether or not a slot was hit.
        m_MoveBtTrans.gameObject.SetActive(false);
    }

    #endregion

    #region MonoBehaviour functions
    /// <summary>
    /// Refreshes both views each time the panel is shown; the bar-switch button appears only when
    /// the second-bar flag is set.
    /// </summary>
    void OnEnable()
    {
        UpdateLeftView();
        UpdateRightView();

        m_ChangeBarGameObj.SetActive(PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_OPENSECONDSKILLBAR)); 
    }
  
    #endregion

    #region UI_EVENT
    /// <summary>
    /// Slot buttons map to bar indexes 2 to 9 and the XP button to 1, matching the i - 2 offset of
    /// the slot sprites.
    /// </summary>
    public void ClickBar1()
    {
        OnClickBarBt(2);
    }

    public void ClickBar2()
    {
        OnClickBarBt(3);
    }

    public void ClickBar3()
    {
        OnClickBarBt(4);
    }

    public void ClickBar4()
    {
        OnClickBarBt(5);
    }

    public void ClickBar5()
    {
        OnClickBarBt(6);
    }

    public void ClickBar6()
    {
        OnClickBarBt(7);
    }

    public void ClickBar7()
    {
        OnClickBarBt(8);
    }

    public void ClickBar8()
    {
        OnClickBarBt(9);
    }

    public void ClickBarXp()
    {
        OnClickBarBt(1);
    }


    /// <summary>
    /// Shows a tip for one bar entry. An index outside SkillBarList is ignored, and a plain entry
    /// of 0 or less counts as empty and shows nothing.
    /// </summary>
    void OnClickBarBt(int nBarIndex)
    {
        if (nBarIndex >= 0 && nBarIndex < GameManager.PlayerDataPool.SkillBarList.Length)
        {
            int nBarInfo = GameManager.PlayerDataPool.SkillBarList[nBarIndex];
            int nAutoSkillIndex = PlayerData.GetAutoSkillIndexFromBarInfo(nBarInfo);

            if (nAutoSkillIndex < 0)
            {
                int nSkillExId = GameManager.PlayerDataPool.SkillBarList[nBarIndex];
                if (nSkillExId > 0)
                {                   
                    SkillTipsInfo.ShowSkillTip(nSkillExId, -1);
                }
            }
            else
            {
                SkillTipsInfo.ShowSkillTip(-1, nAutoSkillIndex);
            }
        }
    }

    /// <summary>
    /// Toggles between bar 1 and bar 2 and shows the matching root and button sprite, as
    /// UpdateRightView does; slot contents are not reloaded.
    /// </summary>
    public void ClickChangeBar()
    {
        m_nCurSelectBar++;
        if (m_nCurSelectBar > 2)
        {
            m_nCurSelectBar = 1;
        }

        if (m_nCurSelectBar == 1)
        {
            m_Bar2Root.SetActive(false);
            m_Bar1Root.SetActive(true);
            m_ChangeBarSpr.spriteName = "95";
        }
        else
        {
            m_Bar1Root.SetActive(false);
            m_Bar2Root.SetActive(true);
            m_ChangeBarSpr.spriteName = "96";
        }
    }
    #endregion
}    
