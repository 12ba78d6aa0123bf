/*
 * Drives a gene tip panel: it picks a target row by level, VIP and the player's gene refix combat
 * value, then shows the target combat value and gene count next to the player's own values,
 * toggling the reach and fail objects. It keeps its own static instance, set in OnEnable and
 * cleared in OnDisable. UpdatePlayerGene reads m_CurTabTips, which UpdateTipsGene sets, so
 * UpdateTipsGene runs first in OnEnable.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.LogicObj;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;
using Games.Gene;

public class PowerUpTips_GeneLogic : MonoBehaviour
{
    //----------Cur Target Info
    public UILabel m_TargetCombatLabel;
    public UILabel m_TipsGeneLabel;

    //----------Player Info
    public UILabel m_PlayerCombatLabel;
    public UILabel m_PlayerGeneLabel;

    public GameObject m_TargetReach;
    public GameObject m_TargetFail;

    /// <summary>
    /// Null when no row fits the player's level and VIP.
    /// </summary>
    private Tab_PowerUpTipsGene m_CurTabTips;

    /// <summary>
    /// Non-null only while the panel is enabled.
    /// </summary>
    static PowerUpTips_GeneLogic m_Instance = null;
    public static PowerUpTips_GeneLogic Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;

        UpdateTipsGene();
        UpdatePlayerGene();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void UpdateTipsGene()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        int nPlayerCombatVal = GameManager.PlayerDataPool.GeneInfo.GetGeneRefixCombat();
        // Reset so that a row chosen on an earlier opening is not reused.
        m_CurTabTips = null;
        // Rows outside the level or VIP range are skipped until an in-range row has been seen;
        // after that, the next out-of-range row ends the scan. An in-range row is chosen at once,
        // then the scan stops at the first one whose combat range also fits. Otherwise the last
        // in-range row seen is kept.
        foreach (KeyValuePair<int, List<Tab_PowerUpTipsGene>> item in TableManager.GetPowerUpTipsGene())
        {
            if(item.Value == null || item.Value.Count <= 0)
            {
                continue;
            }

            Tab_PowerUpTipsGene TabData = item.Value[0];
            if (TabData == null)
            {
                continue;
            }

            // 等级vip范围检测
            if(ObjManager.MainPlayer.Level < TabData.MinLevel || ObjManager.MainPlayer.Level > TabData.MaxLevel)
            {
                if (m_CurTabTips != null)
                {
                    break;
                }
                continue;
            }

            if(ObjManager.MainPlayer.VipLevel < TabData.MinVip || ObjManager.MainPlayer.VipLevel > TabData.MaxVip)
            {
                if (m_CurTabTips != null)
                {
                    break;
                }
                continue;
            }

            // Assigned before the combat check, so an in-range row still serves as a fallback when
            // no combat range matches.
            m_CurTabTips = TabData;
            // 根据实际战斗力数值判断tabData是否与其相符
            if (nPlayerCombatVal < TabData.MinCombatValue || nPlayerCombatVal > TabData.MaxCombatValue)
            {
                continue;
            }

            break;
        }
        
        if(m_CurTabTips == null)
        {
            return;
        }

        m_TargetCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6550}", m_CurTabTips.TargetCombatValue);
        m_TipsGeneLabel.text = StrDictionary.GetClientDictionaryString("#{6553}", m_CurTabTips.GeneCount);

        // Reach and fail are exact opposites: at or above the target shows reach.
        m_TargetReach.SetActive(nPlayerCombatVal >= m_CurTabTips.TargetCombatValue);
        m_TargetFail.SetActive(nPlayerCombatVal < m_CurTabTips.TargetCombatValue);
    }

    public void UpdatePlayerGene()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        int nPlayerCombatVal = GameManager.PlayerDataPool.GeneInfo.GetGeneRefixCombat();

        m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", nPlayerCombatVal);
        // With no row, the reach and fail objects keep their previous state.
        if(m_CurTabTips != null)
        {
            m_TargetReach.SetActive(nPlayerCombatVal >= m_CurTabTips.TargetCombatValue);
            m_TargetFail.SetActive(nPlayerCombatVal < m_CurTabTips.TargetCombatValue);
        }
        m_PlayerGeneLabel.text = StrDictionary.GetClientDictionaryString("#{6553}", GeneInfo.GetGeneRealCount(GameManager.PlayerDataPool.GeneInfo.CurGene));
    }

    /// <summary>
    /// Decides from the first enumerated entry alone: an empty entry gives false, a null first row
    /// is skipped, and otherwise the result is whether the level reaches that row's MinLevel.
    /// </summary>
    public static bool IsShowTab()
    {
        if (ObjManager.MainPlayer == null)
        {
            return false;
        }

        foreach (KeyValuePair<int, List<Tab_PowerUpTipsGene>> item in TableManager.GetPowerUpTipsGene())
        {
            if(item.Value == null || item.Value.Count <= 0)
            {
                return false;
            }

            Tab_PowerUpTipsGene TabData = item.Value[0];
            if (TabData == null)
            {
                continue;
            }
            return ObjManager.MainPlayer.Level >= TabData.MinLevel;
        }

        return false;
    }

    /// <summary>
    /// Compares against the first row whose level and VIP ranges fit, ignoring the combat range, so
    /// it can pick a different row than UpdateTipsGene.
    /// </summary>
    public static bool IsReachPower()
    {
        if (ObjManager.MainPlayer == null)
        {
            return false;
        }

        foreach (KeyValuePair<int, List<Tab_PowerUpTipsGene>> item in TableManager.GetPowerUpTipsGene())
        {
            if (item.Value == null || item.Value.Count <= 0)
            {
                continue;
            }

            Tab_PowerUpTipsGene TabData = item.Value[0];
            if (TabData == null)
            {
                continue;
            }
            // 等级vip范围检测
            if (ObjManager.MainPlayer.Level < TabData.MinLevel || ObjManager.MainPlayer.Level > TabData.MaxLevel)
            {
                continue;
            }
            if (ObjManager.MainPlayer.VipLevel < TabData.MinVip || ObjManager.MainPlayer.VipLevel > TabData.MaxVip)
            {
                continue;
            }

            return GameManager.PlayerDataPool.GeneInfo.GetGeneRefixCombat() >= TabData.TargetCombatValue;
        }

        return false;
    }
}
