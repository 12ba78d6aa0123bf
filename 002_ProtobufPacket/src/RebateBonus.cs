/*
 * Fills a scrolling grid with one RebateRankBonusItem per rank reward tier each time the panel is
 * enabled. The static RebateWindow.IsForConsume and IsForEveryday flags pick one of four rank
 * configs in RebateData. The grid is then emptied and copies of m_StandardItem, named by their
 * index, are created under it. Finally the grid is repositioned and the scroll view is reset to
 * its start.
 */
using UnityEngine;

public class RebateBonus : MonoBehaviour
{
    public RebateRankBonusItem m_StandardItem;
    public UIGrid m_Grid;
    public UIScrollView m_Scroll;

    private static RebateBonus m_Instance = null;

    public static RebateBonus Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        Init();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }

    void Init()
    {
        RebateData.RebateRankConfig rankConfig = null;
        if (RebateWindow.IsForConsume)
        {
            if (RebateWindow.IsForEveryday)
            {
                rankConfig = RebateData.RebateConsumeRankDayConfig;
            }
            else
            {
                rankConfig = RebateData.RebateConsumeRankConfig;
            }
        }
        else if (RebateWindow.IsForEveryday)
        {
            rankConfig = RebateData.RebateRechargeRankDayConfig;
        }
        else
        {
            rankConfig = RebateData.RebateRechargeRankConfig;
        }

        Utils.CleanGrid(m_Grid.gameObject);
        // The loop stops at the first tier whose m_RankH is not positive, so later entries never
        // appear even if they hold data.
        for (int i = 0; i < rankConfig.m_RankData.Length; i++)
        {
            if (rankConfig.m_RankData[i].m_RankH <= 0)
            {
                break;
            }
            GameObject newItem = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject, m_Grid.gameObject.transform, i.ToString());
            if (newItem != null)
            {
                RebateRankBonusItem bonusItem = newItem.GetComponent<RebateRankBonusItem>();
                if (bonusItem != null)
                {
                    bonusItem.InitBonusItem(rankConfig.m_RankData[i]);
                }
            }
        }
        m_Grid.Reposition();
        m_Scroll.DisableSpring();
        m_Scroll.ResetPosition();
    }
}
