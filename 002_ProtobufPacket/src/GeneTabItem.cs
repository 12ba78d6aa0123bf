/*
 * Three UI components drive a gene panel. GeneStageListItem shows up to three stage buttons and
 * forwards a clicked stage to its parent GeneStageListWindow. GeneStageItem builds one stage's
 * GenePointItems, computing each point id as (stage-1)*10+1+index, and then simulates a click on a
 * default point. That click goes back through the stage to update highlights, then to the
 * GeneWindow singleton. Fill state comes from the player's current gene and exp in
 * GameManager.PlayerDataPool.GeneInfo.
 */
using Games.Table;
using UnityEngine;

public class GenePointItem : MonoBehaviour
{
    public GameObject m_FullPoint;
    public GameObject m_HighLight;

    private GeneStageItem m_ParentStage = null;
    private int m_GeneId = -1;
    public int GeneId
    {
        get { return m_GeneId; }
    }

    /// <summary>
    /// If either the requested point or the player's current point is missing from the table, this
    /// returns before storing anything. GeneId then stays -1 and no stage id match will select this
    /// item.
    /// </summary>
    public void Init(int geneid, GeneStageItem parentStage)
    {
        Tab_GenePoint curGenePoint = TableManager.GetGenePointByID(geneid, 0);
        if (curGenePoint == null)
        {
            return;
        }
        Tab_GenePoint curPlayerGenePoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (curPlayerGenePoint == null)
        {
            return;
        }

        m_GeneId = geneid;
        m_ParentStage = parentStage;
        // The player's current point shows as full only once exp reaches its NeedExp; every other
        // point uses the trained flag.
        if (m_GeneId == GameManager.PlayerDataPool.GeneInfo.CurGene)
        {
            m_FullPoint.SetActive(GameManager.PlayerDataPool.GeneInfo.GeneExp >= curPlayerGenePoint.NeedExp);            
        }
        else
        {
            m_FullPoint.SetActive(GameManager.PlayerDataPool.GeneInfo.IsGenePointTrain(m_GeneId));
        }
    }

    /// <summary>
    /// The stage's highlight pass runs before the window is told; m_ParentStage stays null if Init
    /// returned early, and then only the window is notified.
    /// </summary>
    public void OnGeneItemClick()
    {
        if (m_ParentStage != null)
        {
            m_ParentStage.HandleGeneItemClick(m_GeneId);
        }
        if (GeneWindow.Instance() != null)
        {
            GeneWindow.Instance().HandleGeneItemClick(m_GeneId);
        }
    }

    public void UpdateChoose(bool bChoose)
    {
        m_HighLight.SetActive(bChoose);
    }

    private int GetStage()
    {
        Tab_GenePoint curGenePoint = TableManager.GetGenePointByID(m_GeneId, 0);
        if (curGenePoint == null)
        {
            return -1;
        }
        return curGenePoint.Stage;
    }

    /// <summary>
    /// Scans ids 10*Stage+1 through 10*Stage+9 and returns the first one whose Branch is not -1;
    /// for example, Stage 2 scans 21 to 29. Returns -1 when none is found or the own row is
    /// missing.
    /// </summary>
    private int GetBranchPoint()
    {
        Tab_GenePoint curGenePoint = TableManager.GetGenePointByID(m_GeneId, 0);
        if (curGenePoint == null)
        {
            return -1;
        }
        for (int geneid = 10 * curGenePoint.Stage + 1; geneid < 10 * (curGenePoint.Stage + 1); geneid++)
        {
            Tab_GenePoint genePoint = TableManager.GetGenePointByID(geneid, 0);
            if ((genePoint != null) && (genePoint.Branch != -1))
            {
                return geneid;
            }
        }
        return -1;
    }
}

public class GeneStageItem : MonoBehaviour
{
    public GenePointItem[] m_GenePoint;

    private int m_StageId = -1;

    /// <summary>
    /// stage is 1-based; for stage 2 with three points, the ids are 11, 12 and 13.
    /// </summary>
    public void Init(int stage)
    {
        m_StageId = stage;
        gameObject.SetActive(true);

        int stageid = stage - 1;
        for (int index = 0; index < m_GenePoint.Length; index++)
        {
            m_GenePoint[index].Init(stageid * 10 + 1 + index, this);
        }

        Tab_GenePoint curGenePoint = TableManager.GetGenePointByID(GameManager.PlayerDataPool.GeneInfo.CurGene, 0);
        if (curGenePoint == null)
        {
            return;
        }

        // On the player's current stage, a branching point with full exp preselects its NextPoint,
        // otherwise the current gene; if no item carries that id, nothing is highlighted. Other
        // stages select the first point, so m_GenePoint must not be empty.
        if (stage == curGenePoint.Stage)
        {
            int chooseId = -1;
            if ((curGenePoint.Branch != -1) && (GameManager.PlayerDataPool.GeneInfo.GeneExp >= curGenePoint.NeedExp))
            {
                chooseId = curGenePoint.NextPoint;
            }
            else
            {
                chooseId = GameManager.PlayerDataPool.GeneInfo.CurGene;
            }
            for (int index = 0; index < m_GenePoint.Length; index++)
            {
                if (m_GenePoint[index].GeneId == chooseId)
                {
                    m_GenePoint[index].OnGeneItemClick();
                    break;
                }
            }
        }
        else
        {
            m_GenePoint[0].OnGeneItemClick();
        }
    }

    /// <summary>
    /// Exactly the item whose GeneId equals geneid is highlighted, or none if no item matches.
    /// </summary>
    public void HandleGeneItemClick(int geneid)
    {
        for (int index = 0; index < m_GenePoint.Length; index++)
        {
            m_GenePoint[index].UpdateChoose((m_GenePoint[index].GeneId == geneid));
        }
    }
}

public class GeneStageListItem : MonoBehaviour
{
    public const int STAGECOUNT = 3;
    public GameObject[] m_StageBtn = new GameObject[STAGECOUNT];
    public UILabel[] m_StageNameLabel = new UILabel[STAGECOUNT];

    private int m_InfoIndex = 0;
    private int[] m_StageInfo = new int[]{-1,-1,-1};
    private GeneStageListWindow m_ParentWindow = null;

    /// <summary>
    /// Must run before a batch of AddInfo calls, since AddInfo fills slots from m_InfoIndex onward.
    /// </summary>
    public void InitItemInfo()
    {
        m_InfoIndex = 0;
        for (int index = 0; index < STAGECOUNT; index++)
        {
            m_StageBtn[index].SetActive(false);
            m_StageInfo[index] = -1;
        }
    }

    public void AddInfo(int stage)
    {
        Tab_GeneStage genestage = TableManager.GetGeneStageByID(stage, 0);
        if (genestage == null)
        {
            return;
        }

        // A stage missing from the table does not use a slot, and stages after the third are
        // dropped.
        if (0 <= m_InfoIndex && m_InfoIndex < STAGECOUNT)
        {
            m_StageBtn[m_InfoIndex].SetActive(true);
            m_StageNameLabel[m_InfoIndex].text = genestage.Name;
            m_StageInfo[m_InfoIndex] = stage;
            m_InfoIndex++;
        }        
    }

    public void OnItem1Click()
    {
        // The parent window is looked up once and cached. A slot that was never filled passes -1.
        if (m_ParentWindow == null)
        {
            m_ParentWindow = NGUITools.FindInParents<GeneStageListWindow>(gameObject);
        }
        if (m_ParentWindow != null)
        {
            m_ParentWindow.HandleStageListItemClick(m_StageInfo[0]);
        }
    }

    public void OnItem2Click()
    {
        if (m_ParentWindow == null)
        {
            m_ParentWindow = NGUITools.FindInParents<GeneStageListWindow>(gameObject);
        }
        if (m_ParentWindow != null)
        {
            m_ParentWindow.HandleStageListItemClick(m_StageInfo[1]);
        }
    }

    public void OnItem3Click()
    {
        if (m_ParentWindow == null)
        {
            m_ParentWindow = NGUITools.FindInParents<GeneStageListWindow>(gameObject);
        }
        if (m_ParentWindow != null)
        {
            m_ParentWindow.HandleStageListItemClick(m_StageInfo[2]);
        }
    }
}
