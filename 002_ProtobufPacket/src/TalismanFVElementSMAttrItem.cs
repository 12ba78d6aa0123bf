/*
 * Builds the text for a panel showing the player's sun and moon element levels and the attribute
 * bonuses tied to them. InitSMPanelInfo reads the summed sun and moon levels from the player data
 * pool and looks up the cumulation table row the data pool picks for each. It fills a threshold
 * label and per-attribute labels, coloring each by whether the level has reached that row's
 * threshold. It then calls InitTotalDesSun and InitTotalDesMoon, which walk every cumulation row
 * to build full tier lists inside the tips object shown and hidden by the two click handlers.
 */
using UnityEngine;

/// <summary>
/// Unity component whose UILabel and GameObject fields are assigned from outside; every method
/// writes into them, so each must be set before the methods run.
/// </summary>
public class TalismanFVElementSMAttrItem : MonoBehaviour
{
    /// <summary>
    /// Receives the multi-line list of every sun tier built by InitTotalDesSun.
    /// </summary>
    public UILabel m_SunTotalAttrDes;
    public UILabel m_MoonTotalAttrDes;
    //实时属性  日月等级的实时属性
    public UILabel m_CurSunAttrLevel;           //当前阳五行等级
    public UILabel m_FitSunLevelJihuo;          //激活阳五行等级
    /// <summary>
    /// Filled by index from the sun row's attribute slots; labels beyond the row's slot count keep
    /// their earlier text.
    /// </summary>
    public UILabel[] m_CurSunAttrs;             //当前阳五行属性 

    public UILabel m_CurMoonAttrLevel;          //当前阴五行等级
    public UILabel m_FitMoonLevelJihuo;         //激活阴五行等级
    public UILabel[] m_CurMoonAttrs;            //当前阴五行属性

    //全属性加成描述信息
    public GameObject m_TotalTipsInfo;          //全属性加成描述  头
    public void InitSMPanelInfo()
    {
        // With no element data it returns before anything, including the two total-description
        // calls, so every label keeps what it held.
        if (GameManager.PlayerDataPool.TalismanFVElement == null)
            return;
        int curSunLevel = 0;
        int curMoonLevel = 0;
        curSunLevel = GameManager.PlayerDataPool.TalismanFVElement.GetSunLevelTotalCount();
        curMoonLevel = GameManager.PlayerDataPool.TalismanFVElement.GetMoonLevelTotalCount();
        m_CurSunAttrLevel.text = StrDictionary.GetClientDictionaryString("#{7817}", curSunLevel);
        // The data pool maps the summed level to a cumulation row ID, and the lookup takes index 0
        // under that ID.
        int tableIDSun = GameManager.PlayerDataPool.TalismanFVElement.GetSunLevelTotalCountFitTableFix();
        Games.Table.Tab_TalismanWuXingCumulation sunTabel = Games.Table.TableManager.GetTalismanWuXingCumulationByID(tableIDSun,0);
        // When no row matches, the sun threshold and attribute labels keep their old text, yet the
        // moon part below still runs.
        if (sunTabel != null)//表示总级数有对应的
        {
            // Example: a summed sun level of 7 against a threshold of 10 gives the first color
            // tag, while 10 or more gives the second; the same test picks each attribute line's
            // color below.
            string content = (curSunLevel < sunTabel.CumCountSun) ? "[828283]" : "[4B2A16FF]";
            content += StrDictionary.GetClientDictionaryString("#{7819}", sunTabel.CumCountSun);
            m_FitSunLevelJihuo.text = content;
            // Bounded by both the row's slot count and the label array, so neither index overruns.
            for (int i = 0; i < sunTabel.getSunAttrTypeCount() && i < m_CurSunAttrs.Length; i++)
            {
                // A negative type marks an empty slot, whose label is cleared rather than left
                // stale.
                if (sunTabel.GetSunAttrTypebyIndex(i) >= 0)
                {
                    string content1 = string.Empty;
                    if (curSunLevel < sunTabel.CumCountSun)
                        content1 += "[828283]";
                    else
                        content1 += "[4B2A16FF]";
                    content1 += Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(sunTabel.GetSunAttrTypebyIndex(i));
                    content1 += "+ ";
                    // The line reads as the attribute name, then "+ ", then the value, for example
                    // a name followed by "+ 50".
                    content1 += sunTabel.GetSunAttrValuebyIndex(i);
                    m_CurSunAttrs[i].text = content1;
                }
                else
                    m_CurSunAttrs[i].text = string.Empty;
            }
        }
        // Mirrors the sun half but tests CumCountMoon and uses the moon attribute getters.
        m_CurMoonAttrLevel.text = StrDictionary.GetClientDictionaryString("#{7818}", curMoonLevel);
        int tableIDMoon = GameManager.PlayerDataPool.TalismanFVElement.GetMoonLevelTotalCountFitTableFix();
        Games.Table.Tab_TalismanWuXingCumulation moonTable = Games.Table.TableManager.GetTalismanWuXingCumulationByID(tableIDMoon, 0);
        if (moonTable != null)
        {
            string content = (curMoonLevel < moonTable.CumCountMoon) ? "[828283]" : "[4B2A16FF]";
            content += StrDictionary.GetClientDictionaryString("#{7819}", moonTable.CumCountMoon);
            m_FitMoonLevelJihuo.text = content;
            for (int i = 0; i < moonTable.getMoonAttrTypeCount() && i < m_CurMoonAttrs.Length; i++)
            {
                if (moonTable.GetMoonAttrTypebyIndex(i) >= 0)
                {
                    string content1 = string.Empty;
                    if (curMoonLevel < moonTable.CumCountMoon)
                        content1 += "[828283]";
                    else
                        content1 += "[4B2A16FF]";
                    content1 += Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(moonTable.GetMoonAttrTypebyIndex(i));
                    content1 += "+ ";
                    content1 += moonTable.GetMoonAttrValuebyIndex(i);
                    m_CurMoonAttrs[i].text = content1;
                }
                else
                    m_CurMoonAttrs[i].text = string.Empty;
            }
        }
        // Run last; both re-read the data pool and the row themselves, so they do not depend on
        // values computed above.
        InitTotalDesSun();
        InitTotalDesMoon();
    }
    public void OnClickTotalTipsInfo()
    {
        m_TotalTipsInfo.SetActive(true);
    }
    public void OnClickCloseTipsInfo()
    {
        m_TotalTipsInfo.SetActive(false);
    }
    /// <summary>
    /// Builds one string listing every cumulation row: a threshold line, then one space-indented
    /// line per non-negative attribute slot, each ended by a newline.
    /// </summary>
    public void InitTotalDesSun()
    {
        string content = string.Empty;
        int tableIDSun = GameManager.PlayerDataPool.TalismanFVElement.GetSunLevelTotalCountFitTableFix();
        int curSunLevel = GameManager.PlayerDataPool.TalismanFVElement.GetSunLevelTotalCount();
        Games.Table.Tab_TalismanWuXingCumulation sunTabel = Games.Table.TableManager.GetTalismanWuXingCumulationByID(tableIDSun,0);
        // Without a matching row the label is not rewritten.
        if (sunTabel == null)
            return;
        // Order follows the table's enumeration; keys with an empty list are skipped and only the
        // first entry of each is used.
        foreach (var v in Games.Table.TableManager.GetTalismanWuXingCumulation())
        {
            if (v.Value.Count > 0)
            {
                Games.Table.Tab_TalismanWuXingCumulation vSun = v.Value[0];
                // Only the row matching the player's current ID can get the second color, and only
                // once its threshold is met; every other row, including lower tiers already
                // passed, gets the first tag.
                if (tableIDSun == vSun.Id)
                    content += curSunLevel < sunTabel.CumCountSun ? "[828283]" : "[4B2A16FF]";
                else
                    content += "[828283]";
                content += StrDictionary.GetClientDictionaryString("#{7819}", vSun.CumCountSun);
                content += "\n";
                // No label array bounds this loop, since all text goes into one string.
                for (int i = 0; i < vSun.getSunAttrTypeCount(); i++)
                {
                    if (vSun.GetSunAttrTypebyIndex(i) >= 0)
                    {
                        content += " ";
                        string content1 = string.Empty;
                        content1 += Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(vSun.GetSunAttrTypebyIndex(i));
                        content1 += "+ ";
                        content1 += vSun.GetSunAttrValuebyIndex(i);
                        content += content1;
                        content += "\n";
                    }
                }
            }
        }
        m_SunTotalAttrDes.text = content;
    }
    /// <summary>
    /// Moon counterpart of InitTotalDesSun with the same rules, using CumCountMoon and the moon
    /// attribute getters and writing to m_MoonTotalAttrDes.
    /// </summary>
    public void InitTotalDesMoon()
    {
        string content = string.Empty;
        int tableIDMoon = GameManager.PlayerDataPool.TalismanFVElement.GetMoonLevelTotalCountFitTableFix();
        int curMoonLevel = GameManager.PlayerDataPool.TalismanFVElement.GetMoonLevelTotalCount();
        Games.Table.Tab_TalismanWuXingCumulation moonTable = Games.Table.TableManager.GetTalismanWuXingCumulationByID(tableIDMoon,0);
        if (moonTable == null)
            return;
        foreach (var v in Games.Table.TableManager.GetTalismanWuXingCumulation())
        {
            if (v.Value.Count > 0)
            {
                Games.Table.Tab_TalismanWuXingCumulation vMoon = v.Value[0];
                if (tableIDMoon == vMoon.Id)
                    content += curMoonLevel < moonTable.CumCountMoon ? "[828283]" : "[4B2A16FF]";
                else
                    content += "[828283]";
                content += StrDictionary.GetClientDictionaryString("#{7819}", vMoon.CumCountMoon);
                content += "\n";
                for (int i = 0; i < vMoon.getMoonAttrTypeCount(); i++)
                {
                    if (vMoon.GetMoonAttrTypebyIndex(i) >= 0)
                    {
                        content += " ";
                        string content1 = string.Empty;
                        content1 += Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(vMoon.GetMoonAttrTypebyIndex(i));
                        content1 += "+ ";
                        content1 += vMoon.GetMoonAttrValuebyIndex(i);
                        content += content1;
                        content += "\n";
                    }
                }
            }
        }
        m_MoonTotalAttrDes.text = content;
    }
}
