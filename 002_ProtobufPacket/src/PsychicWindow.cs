/*
 * Drives the psychic panel. When enabled, it registers itself as the static instance and builds
 * four views from GameManager.PlayerDataPool.PlayerPsychic and the tables: a grid of unequipped
 * psychics, the slot widgets with their selection highlight and combat total, one label per stage
 * bonus, and four piece counts. Clicks on items, slots and tips are routed to the tips, level-up
 * and exchange child windows. Equipping sends a CG_PSYCHIC_EQUIP_PAK instead of changing local
 * data. The Handle methods are called after data changes and rebuild only the views each change
 * affects, while the chosen slot and a pending unlock-effect flag are window state cleared on
 * disable.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Games.Psychic;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// Its public fields are wired in the inspector, and its lists are read by position: slot widgets
/// by slot number, stage labels in stage table order, piece labels by class.
/// </summary>
public class PsychicWindow : MonoBehaviour
{
    /// <summary>
    /// Prefab cloned once per unequipped psychic into m_PsychicGrid.
    /// </summary>
    public GameObject m_PsychicItem;
    public UIGrid m_PsychicGrid;
    public UIScrollView m_PsychicScroll;
    public PsychicTips m_PsychicTips;
    /// <summary>
    /// Slot widgets, each initialised with its position in this list; HandlePsychicTipsEquipClick
    /// treats that position as the total slot number.
    /// </summary>
    public List<PsychicSlot> m_PsychicSlotList;
    /// <summary>
    /// One label per usable stage row, filled in stage table order; stages beyond the label count
    /// get no label and, in GetAttrRefix, add no bonus.
    /// </summary>
    public List<UILabel> m_StageAttrLabel;
    public PsychicLevelUpWindow m_PsychicLevelUpWindow;
    public PsychicExchangeWindow m_ExchangePieceWindow;
    public UILabel m_PsychicCombatLabel;
    public GameObject m_PsychicAttrWindow;
    /// <summary>
    /// Rows of the attribute summary, packed with the positive totals first; rows left over are
    /// hidden, and positive totals beyond the row count are dropped.
    /// </summary>
    public List<UILabel> m_AttrLabel;
    /// <summary>
    /// Piece count labels; at most the first four are filled, label i showing class i.
    /// </summary>
    public List<UILabel> m_PieceLabel;
    public GameObject m_StageAttrDesc;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null while the window is
    /// closed and callers must check it before calling the Handle methods.
    /// </summary>
    private static PsychicWindow m_Instance = null;
    public static PsychicWindow Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Slot the player last selected, or -1 for none; the equip click sends to this slot and, when
    /// it is -1, fills it with the first matching empty slot.
    /// </summary>
    private int m_ChoosePsychicSlot = -1;

    /// <summary>
    /// Set when a slot unlocks while the level-up window is open, so the unlock effect waits for
    /// HandlePlayUnlockEffect instead of playing underneath that window.
    /// </summary>
    private bool m_bWaitUnlockEffect = false;

    /// <summary>
    /// Rebuilds every view on each open, because the data may have changed while the window was
    /// closed.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;

        InitPlayerPsychicItem();
        InitPlayerPsychicSlot();
        InitPsychicStageAttr();
        InitPsychicPiece();
    }

    void OnDisable()
    {
        // Resetting here means a reopened window starts with no slot chosen and no pending effect.
        m_Instance = null;
        m_ChoosePsychicSlot = -1;
        m_bWaitUnlockEffect = false;
    }

    /// <summary>
    /// Lists only psychics that sit in no slot (TotalSlot -1), in PsychicCompare order; a null
    /// PlayerPsychic or list returns early and leaves the grid as it was.
    /// </summary>
    public void InitPlayerPsychicItem()
    {
        if (GameManager.PlayerDataPool.PlayerPsychic == null)
            return;

        List<Games.Psychic.Psychic> psychicList = GameManager.PlayerDataPool.PlayerPsychic.PsychicList;

        if (psychicList == null)
            return;

        // List.Sort reorders the list held by PlayerDataPool in place, so any later code indexing
        // PsychicList sees this order.
        psychicList.Sort(new PsychicCompare());

        // Old children are removed first so repeated refreshes do not stack duplicate items.
        Utils.CleanGrid(m_PsychicGrid.gameObject);
        for (int i = 0; i < psychicList.Count; ++i)
        {
            if (psychicList[i] == null || !psychicList[i].IsValid())
                continue;

            if (psychicList[i].TotalSlot != -1)
                continue;

            // Each child is named after its index in the sorted list, so names have gaps where
            // equipped or invalid entries were skipped, e.g. 0, 2, 3.
            GameObject itemObj = AssetManager.InstantiateObjToParent(m_PsychicItem, m_PsychicGrid.transform, i.ToString());
            if (itemObj == null)
                continue;

            PsychicItem psychicItem = itemObj.GetComponent<PsychicItem>();
            if (psychicItem == null)
                continue;

            psychicItem.Init(psychicList[i]);
        }

        // Reposition lays out the new children, then ResetPosition scrolls back to the start to
        // fit the new content size.
        m_PsychicGrid.Reposition();

        m_PsychicScroll.ResetPosition();
    }

    /// <summary>
    /// Re-initialises every slot widget from its list position and reapplies the highlight for
    /// m_ChoosePsychicSlot, so a selection survives data refreshes.
    /// </summary>
    public void InitPlayerPsychicSlot()
    {
        for (int i = 0; i < m_PsychicSlotList.Count; i++)
        {
            m_PsychicSlotList[i].Init(i);

            m_PsychicSlotList[i].UpdateChoose(m_PsychicSlotList[i].SlotIndex == m_ChoosePsychicSlot);
        }

        m_PsychicCombatLabel.text = StrDictionary.GetClientDictionaryString("#{7381}", GameManager.PlayerDataPool.PlayerPsychic.GetPsychicTotalRefixCombat());
    }

    /// <summary>
    /// Writes one label per stage row. It uses the locked text when the player's CurSlot has not
    /// reached the stage or the stage's slots don't qualify, and otherwise the bonus text built
    /// from the matching stage-attr row.
    /// </summary>
    public void InitPsychicStageAttr()
    {
        if (GameManager.PlayerDataPool.PlayerPsychic == null)
            return;

        int index = 0;
        // Only the first row of each stage entry is used, and index advances only for rows that
        // pass the null checks, so the n-th usable stage goes to the n-th label.
        foreach (KeyValuePair<int, List<Tab_PsychicStage>> kvp in TableManager.GetPsychicStage())
        {
            if (kvp.Value == null || kvp.Value.Count <= 0)
                continue;

            Tab_PsychicStage PsyStageData = kvp.Value[0];
            if (PsyStageData == null)
                continue;

            // Stops once the labels run out.
            if (index < 0 || index >= m_StageAttrLabel.Count)
                break;

            //时空未达到属性阶数
            if (PsychicTool.GetStageIdByTotalSlot(GameManager.PlayerDataPool.PlayerPsychic.CurSlot) < PsyStageData.Id)
            {
                m_StageAttrLabel[index].text = StrDictionary.GetClientDictionaryString("#{6808}");
                index++;
                continue;
            }

            //识海是否已经不足以点亮阶数属性
            int TotalPsySlotCount = PsychicTool.GetPsychicTotalSlotCount(PsyStageData.Id - 1);
            int PsySubClassID = -1;
            // The stage qualifies only when every listed slot holds a valid psychic with a table
            // row and all share one SubClassID, and a -1 slot class ends the list early.
            // Sub-classes 7, 7, 7 give 7, while 7, 7, 3 give -1.
            for (int i = 0; i < PsyStageData.getSlotClassCount(); i++)
            {
                if (PsyStageData.GetSlotClassbyIndex(i) == -1)
                    break;

                Games.Psychic.Psychic psychic = GameManager.PlayerDataPool.PlayerPsychic.GetPsychicByTotalSlot(TotalPsySlotCount + i);
                if (psychic == null || !psychic.IsValid())
                {
                    PsySubClassID = -1;
                    break;
                }

                Tab_PsychicAttr attrData = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
                if (attrData == null)
                {
                    PsySubClassID = -1;
                    break;
                }

                if (PsySubClassID != -1)
                {
                    if (PsySubClassID != attrData.SubClassID)
                    {
                        PsySubClassID = -1;
                        break;
                    }
                }
                else
                {
                    PsySubClassID = attrData.SubClassID;
                }
            }

            // -1 also covers a stage whose first slot class is -1, since the loop then never
            // assigns a sub-class.
            if (PsySubClassID == -1)
            {
                m_StageAttrLabel[index].text = StrDictionary.GetClientDictionaryString("#{6808}");
                index++;
                continue;
            }

            string combatattrdesc = string.Empty;
            // Looks for the first stage-attr row whose stage and sub-class both match; the break
            // at the end of the body stops after that one row.
            foreach (KeyValuePair<int, List<Tab_PsychicStageAttr>> kvpStageAttr in TableManager.GetPsychicStageAttr())
            {
                if (kvpStageAttr.Value == null || kvpStageAttr.Value.Count <= 0)
                    continue;

                Tab_PsychicStageAttr PsyStageAttrData = kvpStageAttr.Value[0];
                if (PsyStageAttrData == null)
                    continue;

                if (PsyStageAttrData.StageId != PsyStageData.Id || PsyStageAttrData.PsychicSubClass != PsySubClassID)
                    continue;

                // Each positive field adds its name from GlobeVar followed by +value, separated by
                // spaces; zero or negative fields are left out. For example, MaxHP 100 and Attack
                // 20 give the two names with +100 and +20.
                if (PsyStageAttrData.MaxHP > 0)
                {
                    string strMaxHp = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.MAXHP);
                    combatattrdesc += string.Format("{0}+{1}", strMaxHp, PsyStageAttrData.MaxHP);
                }

                if (PsyStageAttrData.MaxMP > 0)
                {
                    combatattrdesc += " ";
                    string strMaxMp = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.MAXMP);
                    combatattrdesc += string.Format("{0}+{1}", strMaxMp, PsyStageAttrData.MaxMP);
                }

                if (PsyStageAttrData.Attack > 0)
                {
                    combatattrdesc += " ";
                    string strAtk = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ATTACK);
                    combatattrdesc += string.Format("{0}+{1}", strAtk, PsyStageAttrData.Attack);
                }

                if (PsyStageAttrData.Defense > 0)
                {
                    combatattrdesc += " ";
                    string strDef = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DEFENSE);
                    combatattrdesc += string.Format("{0}+{1}", strDef, PsyStageAttrData.Defense);
                }

                if (PsyStageAttrData.Hit > 0)
                {
                    combatattrdesc += " ";
                    string strHit = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HIT);
                    combatattrdesc += string.Format("{0}+{1}", strHit, PsyStageAttrData.Hit);
                }

                if (PsyStageAttrData.Dodge > 0)
                {
                    combatattrdesc += " ";
                    string strDodge = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DODGE);
                    combatattrdesc += string.Format("{0}+{1}", strDodge, PsyStageAttrData.Dodge);
                }

                if (PsyStageAttrData.Critical > 0)
                {
                    combatattrdesc += " ";
                    string strCrit = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRITICAL);
                    combatattrdesc += string.Format("{0}+{1}", strCrit, PsyStageAttrData.Critical);
                }

                if (PsyStageAttrData.Decritical > 0)
                {
                    combatattrdesc += " ";
                    string strDecrit = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DECRITICAL);
                    combatattrdesc += string.Format("{0}+{1}", strDecrit, PsyStageAttrData.Decritical);
                }

                if (PsyStageAttrData.CritDamageAdd > 0)
                {
                    combatattrdesc += " ";
                    string strcridmgadd = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRIDAMAGEADD);
                    combatattrdesc += string.Format("{0}+{1}", strcridmgadd, PsyStageAttrData.CritDamageAdd);
                }

                if (PsyStageAttrData.CritDamageDec > 0)
                {
                    combatattrdesc += " ";
                    string strcridmgdec = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CRIDAMAGEDEC);
                    combatattrdesc += string.Format("{0}+{1}", strcridmgdec, PsyStageAttrData.CritDamageDec);
                }

                if (PsyStageAttrData.DizzyAttack > 0)
                {
                    combatattrdesc += " ";
                    string strDizzyAtk = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DIZZYATTACK);
                    combatattrdesc += string.Format("{0}+{1}", strDizzyAtk, PsyStageAttrData.DizzyAttack);
                }

                if (PsyStageAttrData.CharmAttack > 0)
                {
                    combatattrdesc += " ";
                    string strCharmAtk = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CHARMATTACK);
                    combatattrdesc += string.Format("{0}+{1}", strCharmAtk, PsyStageAttrData.CharmAttack);
                }

                if (PsyStageAttrData.LethargyAttack > 0)
                {
                    combatattrdesc += " ";
                    string strLethargyAtk = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.LETHARGYATTACK);
                    combatattrdesc += string.Format("{0}+{1}", strLethargyAtk, PsyStageAttrData.LethargyAttack);
                }

                if (PsyStageAttrData.HaltAttack > 0)
                {
                    combatattrdesc += " ";
                    string strHaltAtk = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HALTATTCAK);
                    combatattrdesc += string.Format("{0}+{1}", strHaltAtk, PsyStageAttrData.HaltAttack);
                }

                if (PsyStageAttrData.DizzyDef > 0)
                {
                    combatattrdesc += " ";
                    string stDizzyDef = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.DIZZYDEF);
                    combatattrdesc += string.Format("{0}+{1}", stDizzyDef, PsyStageAttrData.DizzyDef);
                }

                if (PsyStageAttrData.CharmDef > 0)
                {
                    combatattrdesc += " ";
                    string strCharmDef = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.CHARMDEF);
                    combatattrdesc += string.Format("{0}+{1}", strCharmDef, PsyStageAttrData.CharmDef);
                }

                if (PsyStageAttrData.LethargyDef > 0)
                {
                    combatattrdesc += " ";
                    string strLethargyDef = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.LETHARGYDEF);
                    combatattrdesc += string.Format("{0}+{1}", strLethargyDef, PsyStageAttrData.LethargyDef);
                }

                if (PsyStageAttrData.HaltDef > 0)
                {
                    combatattrdesc += " ";
                    string strHaltDef = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.HALTDEF);
                    combatattrdesc += string.Format("{0}+{1}", strHaltDef, PsyStageAttrData.HaltDef);
                }

                if (PsyStageAttrData.AllDebuffAtt > 0)
                {
                    combatattrdesc += " ";
                    string strAllDebuffAtt = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ALLDEBUFFATTACK);
                    combatattrdesc += string.Format("{0}+{1}", strAllDebuffAtt, PsyStageAttrData.AllDebuffAtt);
                }

                if (PsyStageAttrData.AllDebuffDef > 0)
                {
                    combatattrdesc += " ";
                    string strAllDebuffDef = GlobeVar.GetCombatAttrNameByType((int)COMBATATTRTYPE.ALLDEBUFFDEF);
                    combatattrdesc += string.Format("{0}+{1}", strAllDebuffDef, PsyStageAttrData.AllDebuffDef);
                }

                break;
            }
            // If no stage-attr row matched, combatattrdesc stays empty and the unlocked text is
            // shown with an empty argument.
            m_StageAttrLabel[index].text = StrDictionary.GetClientDictionaryString("#{6809}",combatattrdesc);

            index++;
        }

    }

    /// <summary>
    /// Every grid item is unequipped, so the tips open in UnEquiped mode; invalid psychics are
    /// ignored.
    /// </summary>
    public void HandlePsychicItemClick(Games.Psychic.Psychic psychic)
    {
        if (psychic == null || !psychic.IsValid())
            return;

        m_PsychicTips.Show(psychic, PsychicTips.ShowType.UnEquiped);
    }

    /// <summary>
    /// A negative slot is ignored. Otherwise the highlight moves to that slot and it becomes the
    /// equip target, and the level-up window opens only when the slot holds a valid psychic, so
    /// clicking an empty slot just selects it.
    /// </summary>
    public void HandlePsychicSlotClick(int slot, Games.Psychic.Psychic psychic)
    {
        if (slot < 0)
            return;

        for (int i = 0; i < m_PsychicSlotList.Count; i++)
        {
            m_PsychicSlotList[i].UpdateChoose(m_PsychicSlotList[i].SlotIndex == slot);
        }

        m_ChoosePsychicSlot = slot;

        if (psychic != null && psychic.IsValid())
            m_PsychicLevelUpWindow.Show(psychic);
    }

    /// <summary>
    /// Sends an equip request only; local data is not changed here, and the views refresh when
    /// HandlePsychicEquip is called.
    /// </summary>
    public void HandlePsychicTipsEquipClick(Games.Psychic.Psychic psychic)
    {
        if (psychic == null || !psychic.IsValid())
            return;

        // The table row supplies ClassID, which an empty slot must match when no slot has been
        // chosen.
        Tab_PsychicAttr attrData = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
        if (attrData == null)
            return;

        // With no selection, the first empty slot whose class equals ClassID is picked, e.g. with
        // slots 0 and 1 filled and slot 2 matching, slot 2 is chosen. The pick stays in
        // m_ChoosePsychicSlot, so later equips reuse it until another slot is clicked or the
        // window closes.
        if (m_ChoosePsychicSlot == -1)
        {
            //寻找第一个可放置处
            int EmptySlot = -1;
            for (int i = 0; i < m_PsychicSlotList.Count; i++)
            {
                if (m_PsychicSlotList[i].IsEmpty() && PsychicTool.GetSlotClassByTotalSlot(i) == attrData.ClassID)
                {
                    EmptySlot = i;
                    break;
                }
            }
            m_ChoosePsychicSlot = EmptySlot;
        }

        // Still -1 means no empty slot of that class exists, so a notice is shown and nothing is
        // sent.
        if (m_ChoosePsychicSlot == -1)
        {
            Utils.CentreNotice(6818);
            return;
        }

        // Called only on the path where a request is actually sent, just before the packet goes
        // out.
        PowerUpLogic.WaitValueChange();

        CG_PSYCHIC_EQUIP_PAK msg = new CG_PSYCHIC_EQUIP_PAK();
        msg.data.PsychicGuid = psychic.Guid;
        // An explicitly selected slot is sent as is; the class match is checked here only when the
        // slot was picked automatically.
        msg.data.TotalSlot = m_ChoosePsychicSlot;

        msg.SendPacket();
    }

    public void HandlePsychicTipsLevelUpClick(Games.Psychic.Psychic psychic)
    {
        if (psychic == null || !psychic.IsValid())
            return;

        m_PsychicLevelUpWindow.Show(psychic);
    }

    public void OnHelpClick()
    {
        Utils.HelpTips(6817);
    }

    /// <summary>
    /// Equipping changes which psychics are in the grid, which slots are filled and which stages
    /// qualify, so these three views are rebuilt; piece counts are left alone.
    /// </summary>
    public void HandlePsychicEquip()
    {
        InitPlayerPsychicItem();
        InitPlayerPsychicSlot();
        InitPsychicStageAttr();
    }

    /// <summary>
    /// Same refresh as equipping, since unequipping changes the same three views.
    /// </summary>
    public void HandlePsychicUnEquip()
    {
        InitPlayerPsychicItem();
        InitPlayerPsychicSlot();
        InitPsychicStageAttr();
    }

    /// <summary>
    /// Refreshes items, slots and piece counts, then lets the level-up window update itself; stage
    /// labels are not rebuilt here.
    /// </summary>
    public void HandlePsychicLevelUp()
    {
        InitPlayerPsychicItem();
        InitPlayerPsychicSlot();
        InitPsychicPiece();

        m_PsychicLevelUpWindow.HandlePsychicLevelUp();
    }

    /// <summary>
    /// Slots refresh at once, but while the level-up window is showing, the effect is deferred
    /// until HandlePlayUnlockEffect is next called.
    /// </summary>
    public void HandlePsychicSlotUnlock()
    {
        InitPlayerPsychicSlot();

        if (m_PsychicLevelUpWindow.gameObject.activeSelf)
            m_bWaitUnlockEffect = true;
        else
            PlayUnlockEffect();

    }

    /// <summary>
    /// A new psychic only adds to the unequipped grid.
    /// </summary>
    public void HandlePsychicAdd()
    {
        InitPlayerPsychicItem();
    }

    public void HandlePsychicPiece()
    {
        InitPlayerPsychicItem();
        InitPsychicPiece();
    }

    /// <summary>
    /// Plays a deferred effect once and clears the flag; calls with nothing pending do nothing.
    /// </summary>
    public void HandlePlayUnlockEffect()
    {
        if (m_bWaitUnlockEffect)
        {
            PlayUnlockEffect();
            m_bWaitUnlockEffect = false;
        }
    }

    /// <summary>
    /// Plays the effect on the widget whose SlotIndex equals PlayerPsychic.CurSlot; if no widget
    /// matches, nothing plays.
    /// </summary>
    private void PlayUnlockEffect()
    {
        for (int i = 0; i < m_PsychicSlotList.Count; i++)
        {
            if (m_PsychicSlotList[i].SlotIndex == GameManager.PlayerDataPool.PlayerPsychic.CurSlot)
            {
                m_PsychicSlotList[i].PlayActiveEffect();

                break;
            }
        }
    }

    /// <summary>
    /// The exchange window updates first, then the piece labels are read again.
    /// </summary>
    public void HandleExchangePiece()
    {
        m_ExchangePieceWindow.HandleExchangePiece();

        InitPsychicPiece();
    }

    /// <summary>
    /// Toggles the summary panel. On opening, it computes totals for each attribute in a fixed
    /// order, so it shows the values as of this click and does not update while open.
    /// </summary>
    public void OnPsychicAttrBtnClick()
    {
        if (m_PsychicAttrWindow.activeSelf)
        {
            m_PsychicAttrWindow.SetActive(false);
            return;
        }
        m_PsychicAttrWindow.SetActive(true);


        COMBATATTRTYPE[] attrType = new COMBATATTRTYPE[]
        {
            COMBATATTRTYPE.MAXHP,
            COMBATATTRTYPE.MAXMP,
            COMBATATTRTYPE.ATTACK,
            COMBATATTRTYPE.DEFENSE,
            COMBATATTRTYPE.HIT,
            COMBATATTRTYPE.DODGE,
            COMBATATTRTYPE.CRITICAL,
            COMBATATTRTYPE.DECRITICAL,
            COMBATATTRTYPE.CRIDAMAGEADD,
            COMBATATTRTYPE.CRIDAMAGEDEC,
            COMBATATTRTYPE.DIZZYATTACK,
            COMBATATTRTYPE.CHARMATTACK,
            COMBATATTRTYPE.LETHARGYATTACK,
            COMBATATTRTYPE.HALTATTCAK,
            COMBATATTRTYPE.DIZZYDEF,
            COMBATATTRTYPE.CHARMDEF,
            COMBATATTRTYPE.LETHARGYDEF,
            COMBATATTRTYPE.HALTDEF,
            COMBATATTRTYPE.ALLDEBUFFATTACK,
            COMBATATTRTYPE.ALLDEBUFFDEF,
        };

        // Rows are filled only for positive totals, packed from index 0. With five rows and only
        // MaxHP, Attack and Dodge positive, rows 0 to 2 show those three and rows 3 and 4 are
        // hidden.
        int AttrLabelIndex = 0;
        int Refix = 0;
        for (int i = 0; i < attrType.Length; i++)
        {
            Refix = GetAttrRefix(attrType[i]);
            if (Refix > 0)
            {
                string strName = GlobeVar.GetCombatAttrNameByType((int)attrType[i]);

                // When more totals are positive than there are rows, the rest are dropped.
                if (AttrLabelIndex < 0 || AttrLabelIndex >= m_AttrLabel.Count)
                    break;

                m_AttrLabel[AttrLabelIndex].gameObject.SetActive(true);
                m_AttrLabel[AttrLabelIndex].text = string.Format("{0} +{1}", strName, Refix);

                AttrLabelIndex++;
            }
        }

        for (; AttrLabelIndex < m_AttrLabel.Count; AttrLabelIndex++)
        {
            m_AttrLabel[AttrLabelIndex].gameObject.SetActive(false);
        }
    }

    public void OnPsychicAttrCloseClick()
    {
        m_PsychicAttrWindow.SetActive(false);
    }

    /// <summary>
    /// Sums one attribute over equipped psychics and over the stage bonuses the player has earned,
    /// counting negative table values as 0 through Mathf.Max. A null PsychicList returns 0 before
    /// stage bonuses are looked at.
    /// </summary>
    public int GetAttrRefix(COMBATATTRTYPE attrtype)
    {
        List<Games.Psychic.Psychic> psychicList = GameManager.PlayerDataPool.PlayerPsychic.PsychicList;

        if (psychicList == null)
            return 0;

        int AttrRefix = 0;
        for (int i = 0; i < psychicList.Count; ++i)
        {
            if (psychicList[i] == null || !psychicList[i].IsValid())
                continue;

            if (psychicList[i].TotalSlot == -1)//识海只计算已装备的
                continue;

            Tab_PsychicAttr attrdata = TableManager.GetPsychicAttrByID(psychicList[i].DataId, 0);
            if (attrdata == null)
                continue;

            // For example, equipped Attack values 10, -5 and 20 add 10 + 0 + 20 = 30; attribute
            // types with no case add nothing.
            switch (attrtype)
            {
                case COMBATATTRTYPE.MAXHP:
                    AttrRefix += Mathf.Max(0, attrdata.MaxHP);
                    break;
                case COMBATATTRTYPE.MAXMP:
                    AttrRefix += Mathf.Max(0, attrdata.MaxMP);
                    break;
                case COMBATATTRTYPE.ATTACK:
                    AttrRefix += Mathf.Max(0, attrdata.Attack);
                    break;
                case COMBATATTRTYPE.DEFENSE:
                    AttrRefix += Mathf.Max(0, attrdata.Defense);
                    break;
                case COMBATATTRTYPE.HIT:
                    AttrRefix += Mathf.Max(0, attrdata.Hit);
                    break;
                case COMBATATTRTYPE.DODGE:
                    AttrRefix += Mathf.Max(0, attrdata.Dodge);
                    break;
                case COMBATATTRTYPE.CRITICAL:
                    AttrRefix += Mathf.Max(0, attrdata.Critical);
                    break;
                case COMBATATTRTYPE.DECRITICAL:
                    AttrRefix += Mathf.Max(0, attrdata.Decritical);
                    break;
                case COMBATATTRTYPE.CRIDAMAGEADD:
                    AttrRefix += Mathf.Max(0, attrdata.CritDamageAdd);
                    break;
                case COMBATATTRTYPE.CRIDAMAGEDEC:
                    AttrRefix += Mathf.Max(0, attrdata.CritDamageDec);
                    break;
                case COMBATATTRTYPE.DIZZYATTACK:
                    AttrRefix += Mathf.Max(0, attrdata.DizzyAttack);
                    break;
                case COMBATATTRTYPE.CHARMATTACK:
                    AttrRefix += Mathf.Max(0, attrdata.CharmAttack);
                    break;
                case COMBATATTRTYPE.LETHARGYATTACK:
                    AttrRefix += Mathf.Max(0, attrdata.LethargyAttack);
                    break;
                case COMBATATTRTYPE.HALTATTCAK:
                    AttrRefix += Mathf.Max(0, attrdata.HaltAttack);
                    break;
                case COMBATATTRTYPE.DIZZYDEF:
                    AttrRefix += Mathf.Max(0, attrdata.DizzyDef);
                    break;
                case COMBATATTRTYPE.CHARMDEF:
                    AttrRefix += Mathf.Max(0, attrdata.CharmDef);
                    break;
                case COMBATATTRTYPE.LETHARGYDEF:
                    AttrRefix += Mathf.Max(0, attrdata.LethargyDef);
                    break;
                case COMBATATTRTYPE.HALTDEF:
                    AttrRefix += Mathf.Max(0, attrdata.HaltDef);
                    break;
                case COMBATATTRTYPE.ALLDEBUFFATTACK:
                    AttrRefix += Mathf.Max(0, attrdata.AllDebuffAtt);
                    break;
                case COMBATATTRTYPE.ALLDEBUFFDEF:
                    AttrRefix += Mathf.Max(0, attrdata.AllDebuffDef);
                    break;
            }
        }

        //同时添加时空阶数属性
        int index = 0;
        // Repeats the stage qualification of InitPsychicStageAttr but adds the matching row's
        // value instead of writing text. It shares the label limit so the total covers the same
        // stages as the labels, and unlike there, the first stage not yet reached ends the scan.
        foreach (KeyValuePair<int, List<Tab_PsychicStage>> kvp in TableManager.GetPsychicStage())
        {
            if (kvp.Value == null || kvp.Value.Count <= 0)
                continue;

            Tab_PsychicStage PsyStageData = kvp.Value[0];
            if (PsyStageData == null)
                continue;

            if (index < 0 || index >= m_StageAttrLabel.Count)
                break;

            //时空未达到属性阶数
            if (PsychicTool.GetStageIdByTotalSlot(GameManager.PlayerDataPool.PlayerPsychic.CurSlot) < PsyStageData.Id)
                break;

            //识海是否已经不足以点亮阶数属性
            int TotalPsySlotCount = PsychicTool.GetPsychicTotalSlotCount(PsyStageData.Id - 1);
            int PsySubClassID = -1;
            for (int i = 0; i < PsyStageData.getSlotClassCount(); i++)
            {
                if (PsyStageData.GetSlotClassbyIndex(i) == -1)
                    break;

                Games.Psychic.Psychic psychic = GameManager.PlayerDataPool.PlayerPsychic.GetPsychicByTotalSlot(TotalPsySlotCount + i);
                if (psychic == null || !psychic.IsValid())
                {
                    PsySubClassID = -1;
                    break;
                }

                Tab_PsychicAttr attrData = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
                if (attrData == null)
                {
                    PsySubClassID = -1;
                    break;
                }

                if (PsySubClassID != -1)
                {
                    if (PsySubClassID != attrData.SubClassID)
                    {
                        PsySubClassID = -1;
                        break;
                    }
                }
                else
                {
                    PsySubClassID = attrData.SubClassID;
                }
            }

            // A stage that does not qualify adds nothing but still advances index toward the label
            // limit.
            if (PsySubClassID == -1)
            {
                index++;
                continue;
            }

            foreach (KeyValuePair<int, List<Tab_PsychicStageAttr>> kvpStageAttr in TableManager.GetPsychicStageAttr())
            {
                if (kvpStageAttr.Value == null || kvpStageAttr.Value.Count <= 0)
                    continue;

                Tab_PsychicStageAttr PsyStageAttrData = kvpStageAttr.Value[0];
                if (PsyStageAttrData == null)
                    continue;

                if (PsyStageAttrData.StageId != PsyStageData.Id || PsyStageAttrData.PsychicSubClass != PsySubClassID)
                    continue; 
                
                switch (attrtype)
                {
                    case COMBATATTRTYPE.MAXHP:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.MaxHP);
                        break;
                    case COMBATATTRTYPE.MAXMP:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.MaxMP);
                        break;
                    case COMBATATTRTYPE.ATTACK:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.Attack);
                        break;
                    case COMBATATTRTYPE.DEFENSE:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.Defense);
                        break;
                    case COMBATATTRTYPE.HIT:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.Hit);
                        break;
                    case COMBATATTRTYPE.DODGE:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.Dodge);
                        break;
                    case COMBATATTRTYPE.CRITICAL:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.Critical);
                        break;
                    case COMBATATTRTYPE.DECRITICAL:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.Decritical);
                        break;
                    case COMBATATTRTYPE.CRIDAMAGEADD:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.CritDamageAdd);
                        break;
                    case COMBATATTRTYPE.CRIDAMAGEDEC:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.CritDamageDec);
                        break;
                    case COMBATATTRTYPE.DIZZYATTACK:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.DizzyAttack);
                        break;
                    case COMBATATTRTYPE.CHARMATTACK:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.CharmAttack);
                        break;
                    case COMBATATTRTYPE.LETHARGYATTACK:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.LethargyAttack);
                        break;
                    case COMBATATTRTYPE.HALTATTCAK:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.HaltAttack);
                        break;
                    case COMBATATTRTYPE.DIZZYDEF:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.DizzyDef);
                        break;
                    case COMBATATTRTYPE.CHARMDEF:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.CharmDef);
                        break;
                    case COMBATATTRTYPE.LETHARGYDEF:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.LethargyDef);
                        break;
                    case COMBATATTRTYPE.HALTDEF:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.HaltDef);
                        break;
                    case COMBATATTRTYPE.ALLDEBUFFATTACK:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.AllDebuffAtt);
                        break;
                    case COMBATATTRTYPE.ALLDEBUFFDEF:
                        AttrRefix += Mathf.Max(0, PsyStageAttrData.AllDebuffDef);
                        break;
                }
                // Only the first matching stage-attr row is added per stage.
                break;
            }

            index++;
        }


        return AttrRefix;
    }

    /// <summary>
    /// Fills up to four labels with the piece count for classes 0 to 3, the same class numbers the
    /// exchange buttons pass.
    /// </summary>
    public void InitPsychicPiece()
    {
        for (int i = 0; i < m_PieceLabel.Count && i < 4; i++)
        {
            m_PieceLabel[i].text = GameManager.PlayerDataPool.PlayerPsychic.GetPsychicPieceByClass(i).ToString();
        }
    }

    /// <summary>
    /// Each exchange button opens the window for one class number, 0 to 3 in the order East, South,
    /// West, North.
    /// </summary>
    public void OnExchangePieceClick_East()
    {
        m_ExchangePieceWindow.Show(0);
    }

    public void OnExchangePieceClick_South()
    {
        m_ExchangePieceWindow.Show(1);
    }

    public void OnExchangePieceClick_West()
    {
        m_ExchangePieceWindow.Show(2);
    }

    public void OnExchangePieceClick_North()
    {
        m_ExchangePieceWindow.Show(3);
    }

    /// <summary>
    /// Shows the stage bonus description panel; OnStageAttrCloseClick hides it again.
    /// </summary>
    public void OnStageAttrClick()
    {
        m_StageAttrDesc.SetActive(true);
    }

    public void OnStageAttrCloseClick()
    {
        m_StageAttrDesc.SetActive(false);
    }
}
