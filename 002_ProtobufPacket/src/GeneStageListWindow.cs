/*
 * Lists gene stages in rows of three through a ListWrapController. On enable, the highest listed
 * stage is the current stage plus one. It drops back to the current stage when the next stage has
 * no row, or when its OpenLevel is above the level cap in force: SAMSARA_2_MAX_LEVEL when both
 * samsara flags are on, SAMSARA_1_MAX_LEVEL otherwise. Clicking a stage hides the list and asks
 * the open GeneWindow to show that stage.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class GeneStageListWindow : MonoBehaviour
{
    public ListWrapController m_WrapController;

    /// <summary>
    /// Both stay -1 until OnEnable finds the current gene point. If it is not found, the list is
    /// not initialised.
    /// </summary>
    private int m_CurStage = -1;
    private int m_MaxStage = -1;
    private void OnEnable()
    {
        Tab_GenePoint curPoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (null == curPoint)
            return;

        m_CurStage = curPoint.Stage;
        int nStage = curPoint.Stage + 1;
        Tab_GeneStage geneStage = TableManager.GetGeneStageByID(nStage, 0);
        if (null == geneStage)
        {
            nStage = curPoint.Stage;
        }
        else
        {
            if (GlobeVar._GameConfig.m_bOpenSamsara && GlobeVar._GameConfig.m_bOpenSamsaraShow)
            {
                if (geneStage.OpenLevel > GlobeVar.SAMSARA_2_MAX_LEVEL)
                    nStage = curPoint.Stage;
            }
            else
            {
                if (geneStage.OpenLevel > GlobeVar.SAMSARA_1_MAX_LEVEL)
                    nStage = curPoint.Stage;
            }
        }

        // One row per three stages, rounded up: a highest stage of 7 gives ceil(7 / 3) = 3 rows.
        int n = Mathf.CeilToInt(nStage / 3f);

        m_MaxStage = nStage;
        m_WrapController.InitList(n, OnUpdateStageListItem, true);
    }

    /// <summary>
    /// Called by the wrap controller for each row with its zero-based row index.
    /// </summary>
    private void OnUpdateStageListItem(GameObject item, int index)
    {
        GeneStageListItem geneStageListItem = item.GetComponent<GeneStageListItem>();
        if (null == geneStageListItem)
            return;

        geneStageListItem.InitItemInfo();
        for (int i = index * 3; i < (index + 1) * 3; ++i)
        {
            // Row index 2 covers stages 7 to 9; only stages up to m_MaxStage are added, so the
            // last row may be partly empty.
            if (i + 1 <= m_MaxStage)
            {
                // Stage numbers start at 1, so row 0 adds stages 1 to 3.
                geneStageListItem.AddInfo(i + 1);
            }
        }
    }

    /// <summary>
    /// If no GeneWindow is enabled, Instance() is null and the click only hides this list.
    /// </summary>
    public void HandleStageListItemClick(int stage)
    {
        gameObject.SetActive(false);
        if (null != GeneWindow.Instance())
        {
            GeneWindow.Instance().UpdateGeneInfo(stage);
        }
    }

    public void OnClostClick()
    {
        gameObject.SetActive(false);
    }

}
