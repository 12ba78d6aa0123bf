/*
 * Runs the settings panel for automatic perfusion of an equipment item. The panel holds a level
 * cap and two toggles, one for gold coin use and one for bless use. Each value is saved through
 * UserConfigData as soon as it changes. InitInfo must run first, because it stores the owning
 * EquipPerfusion and the current level that MaxPerfusionLevelSet uses for the picker's lower
 * bound. The cancel and start buttons pass the user's choice back to the owner through
 * AutoPerfusionSetCallBack.
 */
using Games.Item;

public class AutoPerfusionSet : UnityEngine.MonoBehaviour
{
    private int m_CurLevel;   //装备当前的等级
    private EquipPerfusion m_PerfusionIns;
    public UINumCentrePickUp m_MaxPerfusionLevelSet;
    public UILabel m_MaxPerfusionLevel;//灌注次数称号
    public UnityEngine.GameObject m_CostGoldCoin;//自动灌注消耗元宝的图标
    public UnityEngine.GameObject m_UseBless;//自动灌注使用灵石的图标

    public void InitInfo(EquipPerfusion ins, int curlevel)
    {
        m_PerfusionIns = ins;
        m_CurLevel = curlevel;
        // If the stored cap is at or below the current level, it is reset to 100 and saved.
        int tempLv = UserConfigData.GetAutoPerfusionLevel();
        if (m_CurLevel >= tempLv)
        {
            tempLv = 100;
            UserConfigData.SetAutoPerfusionLevel(tempLv);
        }
        m_MaxPerfusionLevel.text = tempLv.ToString();//读取灌注上限   这一行从写，否则对话的灌注次数很麻烦还要设100
        m_CostGoldCoin.SetActive(UserConfigData.IsAutoPerfusionUseGoldCoin());
        m_UseBless.SetActive(UserConfigData.IsAutoPerfusionUseBless());
    }
    /// <summary>
    /// Flips the gold coin icon, then saves its new active state, so the icon's visibility is
    /// always the stored setting. AutoUseBless follows the same pattern for the bless icon.
    /// </summary>
    public void AutoUseGoldCoinSet()
    {
        if (m_CostGoldCoin.activeSelf)
        {
            m_CostGoldCoin.SetActive(false);
        }
        else
        {
            m_CostGoldCoin.SetActive(true);
        }
        UserConfigData.SetAutoPerfusionUseGoldCoin(m_CostGoldCoin.activeSelf);
    }

    public void AutoUseBless()
    {
        if (m_UseBless.activeSelf)
        {
            m_UseBless.SetActive(false);
        }
        else
        {
            m_UseBless.SetActive(true);
        }
        UserConfigData.SetAutoPerfusionUseBless(m_UseBless.activeSelf);
    }


    public void MaxPerfusionLevelSet()
    {
        m_MaxPerfusionLevelSet.gameObject.SetActive(true);
        // The picker's lower bound is the current level rounded down to a multiple of ten, plus
        // ten. For example, level 37 gives 40 and level 40 gives 50. The upper bound is 100, and
        // the saved cap is the starting value.
        m_MaxPerfusionLevelSet.InitNumAutoPerfusion(this, (m_CurLevel / 10) * 10 + 10, 100, UserConfigData.GetAutoPerfusionLevel());
    }
    public void CloseLevelSet()
    {
        m_MaxPerfusionLevelSet.gameObject.SetActive(false);
    }

    public void SetPerfusionLevel(int max_level)
    {
        m_MaxPerfusionLevel.text = max_level.ToString();
        UserConfigData.SetAutoPerfusionLevel(max_level);
        CloseLevelSet();
    }
    public void CancelClick()
    {
        // Both buttons do nothing if InitInfo was never called or was given null.
        if (m_PerfusionIns != null)
        {
            m_PerfusionIns.AutoPerfusionSetCallBack(false);
        }
    }

    public void StartPerfusionClick()
    {
        if (m_PerfusionIns != null)
        {
            m_PerfusionIns.AutoPerfusionSetCallBack(true);
        }
    }
}
