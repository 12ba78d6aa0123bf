/*
 * Drives one psychic slot cell in the UI. It finds a slot's stage from its total slot index, shows
 * the stage and class icons, and marks the slot locked or unlocked against the highest unlocked
 * slot. It also shows the icon and level of the psychic placed in the slot. Init reads the local
 * player's psychic data, InitOtherRole takes another role's list and unlock count, and
 * InitStaticPsychicSlot shows a table entry with no owned psychic. Whichever of m_CurPsychic and
 * m_PsychicDataId was set decides where OnSlotClick routes the click.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.Item;
using Games.Psychic;

public class PsychicSlot : MonoBehaviour
{
    public GameObject m_Lock;
    public GameObject m_Choose;
    public UISprite m_EquipIcon;
    public UISprite m_StageIcon;
    public UISprite m_ClassIcon;
    public GameObject m_PsychicUnlockEff;
    public GameObject m_LockTips;

    public UILabel m_LockTipsLabel;
    public UILabel m_LevelLabel;

    /// <summary>
    /// Owned psychic found in this slot by Init or InitOtherRole; null for empty slots, locked
    /// slots and static display.
    /// </summary>
    private Psychic m_CurPsychic = null;
    /// <summary>
    /// Table data ID, set only by InitStaticPsychicSlot; it is -1 whenever the slot shows an owned
    /// or empty slot.
    /// </summary>
    private int m_PsychicDataId = -1;
    /// <summary>
    /// Total slot index across all stages, written only at the end of a completed Init or
    /// InitOtherRole; -1 after an early return or after the object is disabled.
    /// </summary>
    private int m_SlotIndex = -1;
    public int SlotIndex
    {
        get { return m_SlotIndex; }
    }
    /// <summary>
    /// Clears all per-slot state so a re-enabled cell cannot report a stale slot or psychic before
    /// it is initialized again.
    /// </summary>
    void OnDisable()
    {
		m_CurPsychic = null;
		m_PsychicDataId = -1;
		m_SlotIndex = -1;
    }

    public void Init(int slot)
    {
        // Reset first so that any early return below leaves the slot reporting index -1 and no
        // psychic.
        m_CurPsychic = null;
        m_SlotIndex = -1;

        if (slot < 0)
        {
            return;
        }

        if (GameManager.PlayerDataPool.PlayerPsychic == null)
        {
            return;
        }

        List<Psychic> psychicList = GameManager.PlayerDataPool.PlayerPsychic.PsychicList;
        if (psychicList == null)
        {
            return;
        }
        
        // The slot number counts across all stages, so the stage is found first and every
        // per-stage lookup below works from it.
        int stageId = PsychicTool.GetStageIdByTotalSlot(slot);
        Tab_PsychicStage stageData = TableManager.GetPsychicStageByID(stageId, 0);
        if (stageData == null)
        {
            return;
        }
        m_StageIcon.spriteName = stageData.StageIcon;

        if (m_Choose != null)
        {
            m_Choose.SetActive(false);
        }
        m_EquipIcon.spriteName = string.Empty;
        m_LevelLabel.text = string.Empty;

	    // The comparison is inclusive: with CurSlot 5, slots 0 to 5 are open and slot 6 is locked.
	    if (slot <= GameManager.PlayerDataPool.PlayerPsychic.CurSlot)
	    {
		    m_Lock.SetActive(false);
		    
			// Subtracting the slot total of all earlier stages turns the global index into a
			// position inside this stage; if earlier stages hold 6 slots, global slot 8 becomes
			// index 2.
			int preTotalSlot = PsychicTool.GetPsychicTotalSlotCount(stageId-1);
			int slotIndex = slot - preTotalSlot; 

			m_ClassIcon.spriteName = PsychicTool.GetClassIcon(stageData.GetSlotClassbyIndex(slotIndex));
 			
            // Takes the first valid psychic whose TotalSlot matches and stops, so any later entry
            // for the same slot is ignored.
            for (int i = 0; i < psychicList.Count; ++i)
            {
                if (psychicList[i] == null || !psychicList[i].IsValid())
                {
                    continue;
                }

                if (psychicList[i].TotalSlot == slot)
                {
                    // Assigned even when the attribute row is missing; the slot then counts as
                    // filled but shows no icon or level.
                    m_CurPsychic = psychicList[i];

                    Tab_PsychicAttr equipInfo = TableManager.GetPsychicAttrByID(psychicList[i].DataId, 0);
                    if (equipInfo != null)
                    {
                        m_EquipIcon.spriteName = equipInfo.EquipIcon;
                        m_LevelLabel.text = StrDictionary.GetClientDictionaryString("#{6815}", equipInfo.Level);
                    }

                    break;
                }
            }
	    }
        else
        {
            // Locked slots show no class icon; the stage icon set above stays.
            m_Lock.SetActive(true);
            m_ClassIcon.spriteName = string.Empty;
        }

        if(m_PsychicUnlockEff != null)
            m_PsychicUnlockEff.SetActive(false);

        if (m_LockTips != null)
        {
            m_LockTips.SetActive(false);
        }

        if (m_LockTipsLabel != null)
        {
            // The unlock tip reads the slot table one row below the slot, so slot 3 uses row 2;
            // slot 0 gets no tip, and a missing row leaves the label's previous text.
            if (slot > 0)
            {
                Tab_PsychicSlot psychicSloteInfo = TableManager.GetPsychicSlotByID(slot - 1, 0);
                if (psychicSloteInfo != null)
                {
                    m_LockTipsLabel.text = StrDictionary.GetClientDictionaryString("#{7378}", psychicSloteInfo.UnlockLevel);
                }
            }
            else
                m_LockTipsLabel.text = string.Empty;
        }

        // Only a full pass reaches here, which is what makes SlotIndex non-negative.
        m_SlotIndex = slot;
        m_PsychicDataId = -1;
    }

    public void PlayActiveEffect()
    {
        // Switching the effect off before on restarts it even if it is still playing from an
        // earlier call.
        m_PsychicUnlockEff.SetActive(false);
        m_PsychicUnlockEff.SetActive(true);

        GameManager.SoundManager.PlaySoundEffect(637, 1f, null);
    }

    /// <summary>
    /// Updates only the stage icon for a total slot index, leaving the lock, class and equip
    /// widgets untouched.
    /// </summary>
    public void InitStageIcon(int nTotalSlot)
    {
        int stageId = PsychicTool.GetStageIdByTotalSlot(nTotalSlot);
        Tab_PsychicStage stageData = TableManager.GetPsychicStageByID(stageId, 0);
        if (stageData == null)
        {
            return;
        }
        m_StageIcon.spriteName = stageData.StageIcon;
    }

    public void InitStaticPsychicSlot(int nTotalSlot, int nDataId)
    {
        // Shows a psychic by its table ID without an owned instance; nothing changes if the ID or
        // the stage is unknown.
        Tab_PsychicAttr psychicAttrInfo = TableManager.GetPsychicAttrByID(nDataId, 0);
        if (psychicAttrInfo == null)
        {
            return;
        }
        int stageId = PsychicTool.GetStageIdByTotalSlot(nTotalSlot);
        int preTotalSlot = PsychicTool.GetPsychicTotalSlotCount(stageId - 1);
        int slotIndex = nTotalSlot - preTotalSlot;
        Tab_PsychicStage stageData = TableManager.GetPsychicStageByID(stageId, 0);
        if (stageData == null)
        {
            return;
        }
        // The psychic is shown only when its class matches the class required at this position in
        // the stage; a negative class entry also rejects it.
        if (stageData.GetSlotClassbyIndex(slotIndex) < 0 || stageData.GetSlotClassbyIndex(slotIndex) != psychicAttrInfo.ClassID)
        {
            return;
        }

        if (m_Choose != null)
        {
            m_Choose.SetActive(false);
        }
        m_EquipIcon.spriteName = psychicAttrInfo.EquipIcon;
        m_LevelLabel.text = StrDictionary.GetClientDictionaryString("#{6815}", psychicAttrInfo.Level);
        m_Lock.SetActive(false);
        if (m_ClassIcon != null)
        {
            m_ClassIcon.spriteName = string.Empty;
        }
        if (m_StageIcon != null)
        {
            m_StageIcon.spriteName = stageData.StageIcon;
        }
        // Clearing the owned psychic and keeping the data ID makes OnSlotClick send this slot to
        // the target handler; m_SlotIndex is not written here.
        m_CurPsychic = null;
        m_PsychicDataId = nDataId;
    }

    public void SetLock(bool bLock)
    {
        m_Lock.SetActive(bLock);
    }

    /// <summary>
    /// Clears only the visuals; m_CurPsychic is kept, so IsEmpty can still return false after this.
    /// </summary>
    public void SetEmpty()
    {
        if (m_EquipIcon != null)
        {
            m_EquipIcon.spriteName = string.Empty;
        }
        if (m_ClassIcon != null)
        {
            m_ClassIcon.spriteName = string.Empty;
        }
        if (m_LevelLabel != null)
        {
            m_LevelLabel.text = string.Empty;
        }
    }

    public void OnSlotClick()
    {
        // Locked slots ignore clicks; the lock object's active state serves as the lock flag.
        if(m_Lock.activeSelf)
            return;
    
        if (PsychicWindow.Instance() != null)
        {
            // Passes the current psychic, which is null for an empty unlocked slot.
            PsychicWindow.Instance().HandlePsychicSlotClick(m_SlotIndex, m_CurPsychic);
        }
        if (PowerUpTips_PsychicLogic.Instance() != null)
        {
            // An owned, valid psychic takes precedence; otherwise the table ID set by
            // InitStaticPsychicSlot is used, and a slot with neither is not reported to this
            // window.
            if (m_CurPsychic != null && m_CurPsychic.IsValid())
            {
                PowerUpTips_PsychicLogic.Instance().HandlePsychicSlotClick_Player(m_CurPsychic);
            }
            else if (m_PsychicDataId != -1)
            {
                PowerUpTips_PsychicLogic.Instance().HandlePsychicSlotClick_Target(m_PsychicDataId);
            }
        }
    }

    public void UpdateChoose(bool choose)
    {
        m_Choose.SetActive(choose);
    }

    public bool IsEmpty()
    {
        return m_CurPsychic == null || !m_CurPsychic.IsValid();
    }

    public void OnSlotPress()
    {
        // The lock tip is visible only while a locked slot is held down; OnSlotRelease hides it
        // again.
        if (m_Lock != null && m_Lock.activeSelf)
        {
            m_LockTips.SetActive(true);
        }
    }

    public void OnSlotRelease()
    {
        if (m_Lock != null && m_Lock.activeSelf)
        {
            m_LockTips.SetActive(false);
        }
    }

    /// <summary>
    /// Runs the same steps as Init, but takes the psychic list and the highest unlocked slot as
    /// arguments instead of reading the local player's data.
    /// </summary>
    public void InitOtherRole(List<Psychic> psychicList, int curSlot, int slot)
    {
	    m_CurPsychic = null;
	    m_SlotIndex = -1;
	
	    if (slot < 0)
	    {
		    return;
	    }
	
	    if (psychicList == null)
	    {
		    return;
	    }
	
        int stageId = PsychicTool.GetStageIdByTotalSlot(slot);
        Tab_PsychicStage stageData = TableManager.GetPsychicStageByID(stageId, 0);
        if (stageData == null)
        {
            return;
        }
        m_StageIcon.spriteName = stageData.StageIcon;

        if (m_Choose != null)
        {
            m_Choose.SetActive(false);
        }
        m_EquipIcon.spriteName = string.Empty;
        m_LevelLabel.text = string.Empty;

	    if (slot <= curSlot)
	    {
		    m_Lock.SetActive(false);

            int preTotalSlot = PsychicTool.GetPsychicTotalSlotCount(stageId-1);
			int slotIndex = slot - preTotalSlot; 

			m_ClassIcon.spriteName = PsychicTool.GetClassIcon(stageData.GetSlotClassbyIndex(slotIndex));
			
		    for (int p = 0; p < psychicList.Count; p++)
		    {
			    if (psychicList[p] == null || !psychicList[p].IsValid())
				    continue;
			    
			    if (psychicList[p].TotalSlot == slot)
			    {
				    m_CurPsychic = psychicList[p];
                    
			        Tab_PsychicAttr equipInfo = TableManager.GetPsychicAttrByID(psychicList[p].DataId, 0);
			        if (equipInfo != null)
			        {
				        m_EquipIcon.spriteName = equipInfo.EquipIcon;
				        m_LevelLabel.text = StrDictionary.GetClientDictionaryString("#{6815}", equipInfo.Level);
			        }

				    break;
			    }
		    }
	    }
        else
        {
	        m_Lock.SetActive(true);
            m_ClassIcon.spriteName = string.Empty;
        }

        if (m_PsychicUnlockEff != null)
            m_PsychicUnlockEff.SetActive(false);

        if (m_LockTips != null)
        {
            m_LockTips.SetActive(false);
        }

        if (m_LockTipsLabel != null)
        {
            if (slot > 0)
            {
                Tab_PsychicSlot psychicSloteInfo = TableManager.GetPsychicSlotByID(slot-1, 0);
                if (psychicSloteInfo != null)
                {
                    m_LockTipsLabel.text = StrDictionary.GetClientDictionaryString("#{7378}", psychicSloteInfo.UnlockLevel);
                }
            }
            else
                m_LockTipsLabel.text = string.Empty;
        }

		m_SlotIndex = slot;
		m_PsychicDataId = -1;
    }
}
