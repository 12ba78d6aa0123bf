/*
 * Fills the psychic power-up tip panel. On enable it picks the tips-table row that matches the
 * main player's level, VIP level and total psychic combat, then shows that row's target combat and
 * the profession's target slot layout. It then shows the player's own combat and slots.
 * UpdateTipsPsychic stores the chosen row in m_CurTabTips, and UpdatePlayerPsychic reads it to
 * toggle the reached and failed markers, so the first must run before the second. The static
 * IsShowTab and IsReachPower read the same table without an instance.
 */
using System.Collections.Generic;
using Games.LogicObj;
using Games.Psychic;
using Games.Table;
using UnityEngine;

/// <summary>
/// 系统提示->成就提升(灵术提示界面的脚本)
/// </summary>
public class PowerUpTips_PsychicLogic : MonoBehaviour
{
    public UILabel m_TargetCombatLabel;
    public UILabel m_PlayerCombatLabel;

    public GameObject m_TargetReach;
    public GameObject m_TargetFail;

    public List<PsychicSlot> m_TargetPsychic;
    public List<PsychicSlot> m_PlayerPsychic;

    public PsychicTips m_PsychicTips;

    /// <summary>
    /// Set while the panel is enabled and cleared on disable, so Instance() returns null whenever
    /// the panel is hidden.
    /// </summary>
    private static PowerUpTips_PsychicLogic m_Instance = null;
    public static  PowerUpTips_PsychicLogic Instance(){ return m_Instance; }

	/// <summary>
	/// Row chosen by the latest UpdateTipsPsychic. It is null when no row matched, and
	/// UpdatePlayerPsychic then leaves the reach markers alone.
	/// </summary>
	private Games.Table.Tab_PowerUpTipsPsychic m_CurTabTips;

    void OnEnable()
    {
        m_Instance = this;

        // Order matters: UpdateTipsPsychic sets m_CurTabTips before UpdatePlayerPsychic reads it.
        UpdateTipsPsychic();
        UpdatePlayerPsychic();
    }
    
    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// 更新灵术提升
    /// </summary>
    public void UpdateTipsPsychic()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        int nTotalCombat = GameManager.PlayerDataPool.PlayerPsychic.GetPsychicTotalRefixCombat(); // 获取灵术战力
        
        // Player slots are rebuilt from their index alone, before any return below, whether or not a
        // row matched.
        for(int nIndex = 0; nIndex < m_PlayerPsychic.Count; ++nIndex)
        {
            m_PlayerPsychic[nIndex].Init(nIndex);
        }

        var tipsData = TableManager.GetPowerUpTipsPsychic();

		// Cleared first so that a player who matches no row leaves the target side untouched instead
		// of showing the previous row.
		m_CurTabTips = null;
        // A row that passes level and VIP is recorded even when its combat range misses, and the
        // scan goes on; the next row that fails level or VIP stops it. The result is the first
        // in-range row within the first run of level/VIP matches, or else that run's last row.
        // Example: A and B pass level and VIP with combat ranges 0-1000 and 1001-5000, and C fails
        // level; at combat 8000, A then B is recorded and C breaks, leaving B.
        foreach (var fieldInfo in tipsData)
        {
            if ((fieldInfo.Value == null) || (fieldInfo.Value.Count <= 0))
            {}
            else
            {
                // Only the first entry of each row list is examined.
                var curInfo = fieldInfo.Value[0];
                
                if (curInfo == null) continue;
                //玩家等级不符提升
                if (ObjManager.MainPlayer.Level < curInfo.MinLevel || ObjManager.MainPlayer.Level > curInfo.MaxLevel)
                {
                    if(m_CurTabTips != null) break;
                    continue;
                }
                
                //Vip等级不符提升
                if (ObjManager.MainPlayer.VipLevel < curInfo.MinVip || ObjManager.MainPlayer.VipLevel > curInfo.MaxVip)
                {
                    if(m_CurTabTips != null) break;
                    continue;
                }

                m_CurTabTips = fieldInfo.Value[0];
                if(nTotalCombat < curInfo.MinCombatValue || nTotalCombat > curInfo.MaxCombatValue) continue;
                
               break;
            }
        }
        if (m_CurTabTips == null)
        {
            return;
        }
        
        m_TargetCombatLabel.text = StrDictionary.GetClientDictionaryString(
            "#{6550}", m_CurTabTips.TargetCombatValue);        
        
        // Both markers come from the same comparison, so exactly one is active; combat equal to
        // the target counts as reached.
        m_TargetReach.SetActive(nTotalCombat >= m_CurTabTips.TargetCombatValue);
        m_TargetFail.SetActive(nTotalCombat < m_CurTabTips.TargetCombatValue);
        
        int nProf = -1;
        // Each of the four professions reads its own display column; any other profession leaves
        // nProf at -1 and the target slots are not updated.
        switch (ObjManager.MainPlayer.Profession)
        {
            case (int) eProfession.qingyun:    //青云
                nProf = m_CurTabTips.QingYunDisplay;
                break;
            
            case (int)eProfession.tianyin:    //天音
                nProf = m_CurTabTips.TianYinDisplay;
                break;
            
            case (int)eProfession.guiwang:    //鬼王
                nProf = m_CurTabTips.GuiWangDisplay;
                break;
                
            case (int)eProfession.hehuan:    //合欢
                nProf = m_CurTabTips.HeHuanDisplay;
                break;
                
            default:
                break;
        }
        if (nProf == -1)
        {
            return;
        }
        Tab_PowerUpTipsPsychicDisplay display = TableManager.GetPowerUpTipsPsychicDisplayByID(nProf, 0);
        if (display == null)
        {
            return;
        }
        // Bounded by both the table's slot count and the number of slot widgets, so surplus
        // widgets keep whatever they showed before.
        for (int nIndex = 0; nIndex < display.getSlotDataIdCount() && nIndex < m_TargetPsychic.Count; ++nIndex)
        {
            // A slot id of -1 means no target psychic: the slot is drawn empty and locked, with
            // its stage icon.
            if (display.GetSlotDataIdbyIndex(nIndex) != -1)
            {
                m_TargetPsychic[nIndex].InitStaticPsychicSlot(nIndex, display.GetSlotDataIdbyIndex(nIndex));
            }
            else
            {
                m_TargetPsychic[nIndex].SetEmpty();
                m_TargetPsychic[nIndex].InitStageIcon(nIndex);
                m_TargetPsychic[nIndex].SetLock(true);
            }
        }
    }

    /// <summary>
    /// 更新玩家灵术显示
    /// </summary>
    public void UpdatePlayerPsychic()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        int nTotalAttr = GameManager.PlayerDataPool.PlayerPsychic.GetPsychicTotalRefixCombat(); // 获取灵术战力
        //玩家灵术条件相关显示
        m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}", nTotalAttr);
        
        // Uses the same combat value that UpdateTipsPsychic compared, so the markers agree with
        // it.
        if (m_CurTabTips != null)
        {
            m_TargetReach.SetActive(nTotalAttr >= m_CurTabTips.TargetCombatValue);
            m_TargetFail.SetActive(nTotalAttr < m_CurTabTips.TargetCombatValue);
        }
    }
    
    /// <summary>
    /// 灵术提升页签是否显示
    /// </summary>
    public static bool IsShowTab()
    {
        if (ObjManager.MainPlayer == null)
        {
            return false;
        }
        var tipsData = TableManager.GetPowerUpTipsPsychic();
        // Only the first entry of the enumeration decides. An empty first list returns false, and
        // a null first row moves on to the next entry. The first non-null row returns whether the
        // player's level reaches its MinLevel; MaxLevel and VIP are not checked.
        foreach (var fieldInfo in tipsData)
        {
            if ((fieldInfo.Value == null) || (fieldInfo.Value.Count <= 0))
            {
                return false;
            }
            else
            {
                if (fieldInfo.Value[0] == null) continue;
                return ObjManager.MainPlayer.Level >= fieldInfo.Value[0].MinLevel;
            }
        }

        return false;
    }

    /// <summary>
    /// 是否达成提升要求
    /// </summary>
    /// <returns></returns>
    public static bool IsReachPower()
    {
        if (ObjManager.MainPlayer == null)
        {
            return false;
        }
        
        var tipsData = TableManager.GetPowerUpTipsPsychic();
        // Takes the first row whose level and VIP ranges contain the player and ignores the combat
        // range that UpdateTipsPsychic also uses, so the row compared here can differ from the one
        // the panel shows.
        foreach (var fieldInfo in tipsData)
        {
            if ((fieldInfo.Value == null) || (fieldInfo.Value.Count <= 0))
            {}
            else
            {
                var curInfo = fieldInfo.Value[0];
                
                if (curInfo == null) continue;
                //玩家等级不符提升
                if (ObjManager.MainPlayer.Level < curInfo.MinLevel || ObjManager.MainPlayer.Level > curInfo.MaxLevel)
                {
                    continue;
                }
                
                //Vip等级不符提升
                if (ObjManager.MainPlayer.VipLevel < curInfo.MinVip || ObjManager.MainPlayer.VipLevel > curInfo.MaxVip)
                {
                    continue;
                }

                // Reaching the target exactly counts; no matching row gives false.
                return GameManager.PlayerDataPool.PlayerPsychic.GetPsychicTotalRefixCombat() >= curInfo.TargetCombatValue; // 获取灵术战力
            }
        }

        return false;
    }

    /// <summary>
    /// 处理点击目标灵术栏位事件
    /// </summary>
    /// <param name="dataid"></param>
    public void HandlePsychicSlotClick_Target(int dataid)
    {
        // Target slots carry only a data id, so the tip is built from that id; player slots pass
        // the owned Psychic, shown in Info mode.
        m_PsychicTips.Show(dataid);
    }
    
    /// <summary>
    /// 处理点击玩家灵术栏位事件
    /// </summary>
    /// <param name="psychic">灵术</param>
    public void HandlePsychicSlotClick_Player(Psychic psychic)
    {
        m_PsychicTips.Show(psychic, PsychicTips.ShowType.Info);
    }
}
