/*
 * Shows the win panel of the result screen from TianDiBaoKuResult.m_Packet. OnEnable runs Clear
 * and then Init. Exp, silver and gold rows appear only for positive amounts, and reward items fill
 * the bonus slots from the front. For scene 35 below MAX_TIER, the next button checks the next
 * tier's table row. It opens the seal window for a sealed tier; otherwise it sends an
 * open-copy-scene request guarded by the CopySceneChange flag.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;

public class TdbkCopySceneWin : MonoBehaviour
{
    /// <summary>
    /// The last tier. At this tier the next button is hidden, and OnNextTierClick shows notice 2213
    /// instead.
    /// </summary>
    const int MAX_TIER = 137;

    public UILabel m_CopySceneName;

    public GameObject m_Exp;
    public UILabel m_ExpLabel;

    public GameObject m_Silver;
    public UILabel m_SilverLabel;

    public GameObject m_Gold;
    public UILabel m_GoldLabel;

    public KnapsackItem[] m_CopySceneBonus;
    public UILabel[] m_BonusItemNames;

    public GameObject m_NextBtn;

    int m_nTier;
    int m_nSceneID;

    void OnEnable()
    {
        Init();

        GameManager.SoundManager.PlaySoundEffect(603, 1f, null);
    }

    void Clear()
    {
        // Defaults that Init overwrites: the tier always comes from the packet, and the scene id
        // only when the packet carries one.
        m_nTier = 1;
        m_nSceneID = 35;

        if (m_CopySceneName)
        {
            m_CopySceneName.text = string.Empty;
        }

        if (m_Exp)
        {
            m_Exp.SetActive(false);
        }
        if (m_ExpLabel)
        {
            m_ExpLabel.text = string.Empty;
        }

        if (m_Silver)
        {
            m_Silver.SetActive(false);
        }
        if (m_SilverLabel)
        {
            m_SilverLabel.text = string.Empty;
        }

        if (m_Gold)
        {
            m_Gold.SetActive(false);
        }
        if (m_GoldLabel)
        {
            m_GoldLabel.text = string.Empty;
        }

        foreach (KnapsackItem item in m_CopySceneBonus)
        {
            if (item == null)
                continue;

            item.Init_Empty(null);
            item.gameObject.SetActive(false);
        }

        foreach (UILabel label in m_BonusItemNames)
        {
            if (label == null)
                continue;
            label.text = string.Empty;
        }
    }

    public void Init()
    {
        Clear();

        m_nTier = TianDiBaoKuResult.m_Packet.Tier;

        if (TianDiBaoKuResult.m_Packet.has_SceneId)
        {
            m_nSceneID = TianDiBaoKuResult.m_Packet.SceneId;
        }

        if (m_NextBtn)
        {
            //目前仅天地宝库(id=35)可以换层挑战
            m_NextBtn.SetActive(m_nSceneID == 35 && m_nTier != MAX_TIER);
        }

        Tab_SceneClass sceneclass = TableManager.GetSceneClassByID(m_nSceneID, 0);
        if (sceneclass != null && sceneclass.Type == 2)
        {
            if (m_CopySceneName)
            {
                m_CopySceneName.text = sceneclass.Name;
            }
        }

        if (m_Exp && m_ExpLabel && TianDiBaoKuResult.m_Packet.Exp > 0)
        {
            m_ExpLabel.text = TianDiBaoKuResult.m_Packet.Exp.ToString();
            m_Exp.SetActive(true);
        }

        if (m_Silver && m_SilverLabel && TianDiBaoKuResult.m_Packet.Silver > 0)
        {
            m_SilverLabel.text = TianDiBaoKuResult.m_Packet.Silver.ToString();
            m_Silver.SetActive(true);
        }

        if (m_Gold && m_GoldLabel && TianDiBaoKuResult.m_Packet.Gold > 0) 
        {
            m_GoldLabel.text = TianDiBaoKuResult.m_Packet.Gold.ToString();
            m_Gold.SetActive(true);
        }

        // i walks the packet's id/count pairs, while index is the next free slot and advances only
        // when a reward is shown. For example, ids [5,0,7] with counts [1,1,2] put item 5 in slot
        // 0 and item 7 in slot 1. Pairs beyond the shorter list are ignored.
        for (int index = 0, i = 0; i < TianDiBaoKuResult.m_Packet.ItemId.Count && i < TianDiBaoKuResult.m_Packet.ItemCount.Count && index < m_CopySceneBonus.Length; ++i)
        {
            if (m_CopySceneBonus[index] == null)
                continue;

            int itemId = TianDiBaoKuResult.m_Packet.ItemId[i];
            int count = TianDiBaoKuResult.m_Packet.ItemCount[i];
            if (itemId > 0 && count > 0)
            {
                // A throwaway Item is built only to feed the slot and its name label, and is never
                // added to an inventory.
                Games.Item.Item copyItem = new Games.Item.Item();
                copyItem.DataID = itemId;
                copyItem.StackCount = count;
                m_CopySceneBonus[index].gameObject.SetActive(true);
                m_CopySceneBonus[index].Init_Item(copyItem, KnapsackItem.ClickOpenInfoTips, true);
                if (index >= 0 && index < m_BonusItemNames.Length && m_BonusItemNames[index] != null)
                {
                    m_BonusItemNames[index].text = copyItem.GetName();
                }
                ++index;
            }
        }
    }

    public void OnClickLeave()
    {
        CG_LEAVE_COPYSCENE_PAK pak = new CG_LEAVE_COPYSCENE_PAK();
        pak.data.Param = 0;
        pak.SendPacket();

        UIManager.CloseUI(UIInfo.TianDiResult);
    }

    public void OnClickClose()
    {   
        UIManager.CloseUI(UIInfo.TianDiResult);
    }

    public void OnNextTierClick()
    {
        if (m_nSceneID != 35)
        {
            return;
        }

        if (m_nTier == MAX_TIER)
        {
            Utils.CentreNotice(2213, false);
            return;
        }

        int nextTier = m_nTier + 1;
        Tab_TianDiBaoKuInfo temp = TableManager.GetTianDiBaoKuInfoByID(nextTier, 0);
        if (temp == null)
        {
            return;
        }

        // A RealTier of -1 marks a sealed tier, which opens the seal window instead of sending a
        // request.
        if (temp.RealTier == -1)
        {
            UIManager.ShowUI(UIInfo.TianDiSeal);
            return;
        }

        // The flag is checked and then set before sending, so repeated clicks while a change is
        // pending send nothing.
        if (GameManager.PlayerDataPool.CopySceneChange)
        {
            return;
        }

        GameManager.PlayerDataPool.CopySceneChange = true;
        CG_OPEN_COPYSCENE_PAK pak = new CG_OPEN_COPYSCENE_PAK();
        pak.data.SceneID = m_nSceneID;
        pak.data.Grade = 0;
        pak.data.Mode = 0;
        // The packet names only the scene, not nextTier.
        pak.data.EnterType = (int)Games.GlobeDefine.ENTER_COPY_TYPE.PERSONAL_CHOOSE;
        pak.SendPacket();

        UIManager.CloseUI(UIInfo.TianDiResult);
    }
}
