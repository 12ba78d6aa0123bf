/*
 * Drives a panel that compares the main player's PeiYuan combat value and base attribute count
 * with a target row chosen from the PowerUpTipsPeiYuan table. On enable it registers itself as the
 * static instance, fills two fixed caption labels, picks the target row in UpdateTips and then
 * shows the player's own values in UpdatePlayer. UpdateTips must run first, because UpdatePlayer
 * reads the row it stores. Both methods show either the reach or the fail object by comparing the
 * base attribute count with the row's TargetCount.
 */
using Games.Table;
using UnityEngine;

public class PowerUpTips_PeiYuanLogic : MonoBehaviour
{
    public UILabel m_TargetCombatLabel;
    public UILabel m_TargetInfoNameLabel;
    public UILabel m_TargetInfoLabel;
    
    public UILabel m_PlayerCombatLabel;
    public UILabel m_PlayerInfoNameLabel;
    public UILabel m_PlayerInfoLabel;
    
    public GameObject m_TargetReach;
    public UILabel m_TargetReachLabel1;
    public UILabel m_TargetReachLabel2;

    public GameObject m_TargetFail;
    public UILabel m_TargetFailLabel;

    private Tab_PowerUpTipsPeiYuan m_CurTabTips = null;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null while the panel is
    /// disabled.
    /// </summary>
    private static PowerUpTips_PeiYuanLogic m_Instance = null;
    
    public static PowerUpTips_PeiYuanLogic Instance()
    { 
        return m_Instance;
    }
    
    void OnEnable()
    {
        m_Instance = this;
        
        InitData();

        UpdateTips();

        UpdatePlayer();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    private void InitData()
    {
        m_TargetInfoNameLabel.text = StrDictionary.GetClientDictionaryString("#{7200}");
        m_PlayerInfoNameLabel.text = StrDictionary.GetClientDictionaryString("#{7201}");
    }
    
    public void UpdateTips()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        
        
        // Cleared first so a stale row from an earlier call is not reused when nothing matches
        // now.
        m_CurTabTips = null;
        int nCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetBaseAttrCount();
        int nPower = GameManager.PlayerDataPool.PlayerPeiYuan.GetTotalCombatValue();
        // Rows are scanned in the table's enumeration order. A row whose level and VIP ranges both
        // contain the player's values becomes the candidate. Once a candidate exists, the first
        // row that fails either range ends the scan.
        foreach (var tab in TableManager.GetPowerUpTipsPeiYuan())
        {
            // Only the first entry under each key is read; empty or null lists are skipped.
            if (tab.Value == null || tab.Value.Count <= 0 || tab.Value[0] == null)
            {
                continue;
            }

            Tab_PowerUpTipsPeiYuan tips = tab.Value[0];
            if (ObjManager.MainPlayer.Level < tips.MinLevel || ObjManager.MainPlayer.Level > tips.MaxLevel)
            {
                if (m_CurTabTips != null)
                {
                    break;
                }
                else
                {
                    continue;
                }
            }
            if (ObjManager.MainPlayer.VipLevel < tips.MinVip || ObjManager.MainPlayer.VipLevel > tips.MaxVip)
            {
                if (m_CurTabTips != null)
                {
                    break;
                }
                else
                {
                    continue;
                }
            }
            m_CurTabTips = tips;
            // If power is in range the scan stops here; otherwise the next row may replace this
            // one. Example: power 5000 with matching rows 0–3000 then 3001–8000 keeps the second.
            if (nPower < tips.MinCombatValue || nPower > tips.MaxCombatValue)
            {
            }
            else
            {
                break;
            }
        }

        // No row matched both level and VIP, so the target labels and objects keep whatever they
        // showed before.
        if (m_CurTabTips == null)
        {
            return;
        }
        
        m_TargetCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", m_CurTabTips.TargetCombatValue);
        m_TargetInfoLabel.text = StrDictionary.GetClientDictionaryString("#{7202}", m_CurTabTips.TargetCount);

        m_TargetReach.SetActive((nCount >= m_CurTabTips.TargetCount));

        m_TargetFail.SetActive((nCount < m_CurTabTips.TargetCount));
    }

    void UpdatePlayer()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        
        int nCount = GameManager.PlayerDataPool.PlayerPeiYuan.GetBaseAttrCount();
        m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", GameManager.PlayerDataPool.PlayerPeiYuan.GetTotalCombatValue());
        m_PlayerInfoLabel.text = StrDictionary.GetClientDictionaryString("#{7202}", nCount);

        // Skipped when UpdateTips chose no row.
        if (m_CurTabTips != null)
        {
            m_TargetReach.SetActive((nCount >= m_CurTabTips.TargetCount));
            m_TargetFail.SetActive((nCount < m_CurTabTips.TargetCount));
        }
    }

    public static bool IsShowTab()
    {
        if (ObjManager.MainPlayer == null)
        {
            return false;
        }

        if (PeiYuanData.IsOpen())
        {
            return true;
        }
        
        return false;
    }
    
    public static bool IsReachPower()
    {
        bool bOpen = false;
        int nPower = GameManager.PlayerDataPool.PlayerPeiYuan.GetTotalCombatValue();
        // bOpen is overwritten on every valid row, so the result reflects only the last valid row
        // visited; an empty table gives false.
        foreach (var tab in TableManager.GetPowerUpTipsPeiYuan())
        {
            if (tab.Value == null || tab.Value.Count <= 0 || tab.Value[0] == null)
            {
                continue;
            }

            Tab_PowerUpTipsPeiYuan tips = tab.Value[0];
            if (nPower >= tips.TargetCombatValue)
            {
                bOpen = true;
            }
            else
            {
                bOpen = false;
            }
        }

        return bOpen;
    }
}
