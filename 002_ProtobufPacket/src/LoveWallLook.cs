/*
 * Main browsing page of the love wall, listing entries of one sex, six per page. On each enable it
 * takes the template card, sets the apply button text, draws the cached list, then requests fresh
 * data. The first open asks with an empty filter and type 4; later opens filter by the static
 * m_OpenSex and use type 1, or type 2 for female. Paging and drawing read UserLoveWallData_Male
 * when m_OpenSex is 0 and UserLoveWallData_Female otherwise.
 */
using UnityEngine;

public class LoveWallLook : MonoBehaviour
{
    public UIGrid m_ResultGrid;
    public LoveWallApply m_ApplyPanel;
    public LoveWallCheck m_CheckPanel;

    /// <summary>
    /// Static, so a sex chosen through SetOpenSex before the page opens is seen by the next enabled
    /// instance.
    /// </summary>
    private static Games.GlobeDefine.SEXTYPE m_OpenSex;
    private LoveWallItem m_Standard;
    public UILabel m_ApplyButtonText;

    private int m_CurPage;
    
    private static LoveWallLook m_Instance = null;

    public static LoveWallLook Instance()
    {
        return m_Instance;
    }

    void OnEnable() { m_Instance = this; Init(); }
    void OnDisable() { m_Instance = null; }

    public static void SetOpenSex(Games.GlobeDefine.SEXTYPE sex)
    {
        m_OpenSex = sex;
    }

    private void Init()
    {
        if (LoveWallRootLogic.Instance() != null)
        {
            m_Standard = LoveWallRootLogic.Instance().m_StandardItem;
        }
        else
        {
            m_Standard = null;
        }

        UpdateApplyButton();
        // The cached data is drawn before the new request is sent.
        UpdateResult();

        if (LoveWallRootLogic.m_FirstOpen)
        {
            LoveWallData.LoverFilter filter;
            filter = new LoveWallData.LoverFilter();
            filter.CleanUp();
            LoveWallData.AskForInfo(filter, 4);
            // Cleared so only the first open sends the unfiltered type-4 request.
            LoveWallRootLogic.m_FirstOpen = false;
        }
        else
        {
            LoveWallData.LoverFilter filter;
            filter = new LoveWallData.LoverFilter();
            filter.CleanUp();
            filter.m_Sex = (int)m_OpenSex;
            int logicType = 1;
            if (m_OpenSex == Games.GlobeDefine.SEXTYPE.FEMALE)
            {
                logicType = 2;
            }
            LoveWallData.AskForInfo(filter, logicType);
        }

        m_CurPage = 0;
    }

    public void OnClickApply()
    {
        // The same button toggles: a player not on the wall gets the apply panel, and one already
        // on it cancels. UpdateApplyButton picks the label from the same flag.
        if (!LoveWallData.UserOnWall)
        {
            m_ApplyPanel.gameObject.SetActive(true);
        }
        else
        {
            LoveWallData.CancelApply();
        }
    }

    public void OnClickNextPage()
    {
        // Six per page: with 13 entries on page 1, the next start is 12 < 13, so page 2 opens and
        // shows index 12 alone.
        int curStart = (m_CurPage + 1) * 6;
        int count = 0;
        if ((int)m_OpenSex == 0)
        {
            count = LoveWallData.UserLoveWallData_Male.m_Size;
        }
        else
        {
            count = LoveWallData.UserLoveWallData_Female.m_Size; 
        }
        if (count > curStart)
        {
            m_CurPage++;
            UpdateResult();
        }
    }

    public void OnClickPrePage()
    {
        if (m_CurPage > 0)
        {
            m_CurPage--;
            UpdateResult();
        }
    }

    public void UpdateApplyButton()
    {
        if (LoveWallData.UserOnWall)
        {
            m_ApplyButtonText.text = StrDictionary.GetDicByID(3252);
        }
        else
        {
            m_ApplyButtonText.text = StrDictionary.GetDicByID(2796);
        }
    }

    public void UpdateResult()
    {
        Utils.CleanGrid(m_ResultGrid.gameObject);

        int curStart = m_CurPage * 6;
        int maxcol = 6;
        for (int col = 0; col < maxcol; col++)
        {
            int curIndex = curStart + col;
            // Only indices below 60 are read from either list.
            if (curIndex < 60)
            {
                LoveWallData.LoverInfo curInfo;
                if ((int)m_OpenSex == 0)
                {
                    curInfo = LoveWallData.UserLoveWallData_Male.m_data[curIndex];
                }
                else
                {
                    curInfo = LoveWallData.UserLoveWallData_Female.m_data[curIndex];
                }
                if (curInfo.IsValid())
                {
                    GameObject cur = AssetManager.InstantiateObjToParent(m_Standard.gameObject, m_ResultGrid.gameObject.transform, col.ToString());
                    if (cur != null && cur.GetComponent<LoveWallItem>() != null)
                    {
                        cur.GetComponent<LoveWallItem>().Init(curInfo, m_CheckPanel);
                    }
                }
            }
        }

        m_ResultGrid.Reposition();
    }
}
