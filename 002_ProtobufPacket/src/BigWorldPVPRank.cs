/*
 * Drives a ranking panel with three tabs: two preliminary lists (request types 0 and 1) and the
 * final ranking. Enabling the panel or switching tabs sends a request for the chosen list, then
 * redraws from the data already held. The preliminary tabs read the shared BigWorldPVPData page,
 * while the final tab reads RankData for rank type 70 and builds one grid row per entry. Prev and
 * Next either ask for the neighbouring preliminary page or step the local final-ranking page and
 * request it again. A team guid of ulong.MaxValue is treated as no team throughout.
 */
using UnityEngine;
using System;
using Games.Table;

public class BigWorldPVPRank : MonoBehaviour
{
    /// <summary>
    /// The selected tab; FreshRank, ReqRankInfo and the paging handlers all branch on it.
    /// </summary>
    enum RankType
    {
        MYRANK = 0,     //当前排名
        ALLRANK,        //全服排名
        TOPRANK,        //决赛排名
    };

    //当前对阵信息
    public TabController tabRank;
    public UILabel labelPageNum;
    public UIButton btnPrev;
    public UIButton btnNext;
    public GameObject objTabCurrent;
    //顶级排名信息
    public GameObject[] objTopRankItems;
    //当前排名信息
    public GameObject[] objCurRankItems;
    //顶级排名
    public GameObject[] objTopRankIcons;
    public GameObject[] objTopRankCheckState;
    public UILabel[] labelTopRankNames;
    public UILabel[] labelTopRankScores;
    public UISprite[] sprTopRankGrades;
    //当前排名
    public UILabel[] labelCurRankIndex;
    public UILabel[] labelCurRankNames;
    public UILabel[] labelCurRankScores;
    public UISprite[] sprCurRankGrades;
    public GameObject[] objCurRankSelfIcon;
    public GameObject[] objCurRankCheckState;


    public GameObject m_NoGameObj;  //暂无数据
    public GameObject m_MyRankGameObj;  //当前排名界面
    public GameObject m_TotalRankNoGameObj; //暂无数据界面
    public GameObject m_FinalRankGameObj;   //决赛排名界面
    public GameObject m_ResBWPvPFinalItem;  //决赛排行单个
    public UIGrid m_BWFinalGird;
    public BigWorldPvPFinalRankItem m_MyFinalItem;
    public UIScrollView m_FinalScrollView;
    public UIScrollView m_PreScrollView;
    /// <summary>
    /// Starts on the final-ranking tab until OnRankTabChange sets another.
    /// </summary>
    RankType m_rankType = RankType.TOPRANK;      //页面类型

    /// <summary>
    /// Zero-based page of the final ranking. FreshRank overwrites both page fields from RankData,
    /// so they follow the last reply received.
    /// </summary>
    int m_nCurFinalRankPage = 0;        //当前决赛排行页面
    int m_nMaxFinalRankPage = 0;        //决赛排行最大页面

    void Awake()
    {
        // Hooked in Awake so that every tab change sets the type, re-requests and redraws.
        tabRank.delTabChanged = new TabController.TabChangedDelegate(OnRankTabChange);
    }

    void OnEnable()
    {
        m_NoGameObj.SetActive(false);
        m_MyRankGameObj.SetActive(false);
        m_TotalRankNoGameObj.SetActive(false);
        m_FinalRankGameObj.SetActive(false);
        // The current-rank tab is shown only when the player's team guid is not ulong.MaxValue.
        objTabCurrent.SetActive(BigWorldPVPData.m_bwppMatchInfo.m_teamGuid != ulong.MaxValue);

        // The reply is not awaited: FreshRank draws whatever data is held at this moment.
        ReqRankInfo();
        FreshRank();
    }

    private void OnRankTabChange(TabButton curButton)
    {
        // Matched by button object name. Any other name keeps the previous type but still
        // re-requests and redraws.
        if (curButton.name == "ShowMyRank")
        {
            m_rankType = RankType.MYRANK;
        }
        else if (curButton.name == "ShowAllRank")
        {
            m_rankType = RankType.ALLRANK;
        }
        else if (curButton.name == "ShowTopRank")
        {
            m_rankType = RankType.TOPRANK;
        }
        ReqRankInfo();
        FreshRank();
    }

    private void ReqRankInfo()
    {
        if (m_rankType == RankType.MYRANK)
        {
            CG_BIGWORLDPVP_PRE_REQ_LIST_PAK packet = new CG_BIGWORLDPVP_PRE_REQ_LIST_PAK();
            // Types 0 and 1 select the two preliminary lists; each tab switch restarts at page 0.
            packet.data.type = 0;
            packet.data.page = 0;
            packet.SendPacket();
        }
        else if (m_rankType == RankType.ALLRANK)
        {
            CG_BIGWORLDPVP_PRE_REQ_LIST_PAK packet = new CG_BIGWORLDPVP_PRE_REQ_LIST_PAK();
            packet.data.type = 1;
            packet.data.page = 0;
            packet.SendPacket();
        }
        else if (m_rankType == RankType.TOPRANK)
        {
            ReqFinalRank();
        }
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }

    public void ReqFinalRank()
    {
        CG_ASK_RANK_PAK packet = new CG_ASK_RANK_PAK();
        // Rank type 70 is the same value FreshRank and LoadBigPvPFinalItem check before using
        // RankData.
        packet.data.nType = 70;
        packet.data.nPage = m_nCurFinalRankPage;
        packet.SendPacket();
    }

    public void OnClickPrev()
    {
        if (m_rankType == RankType.MYRANK)
        {
            // Preliminary paging reads the page from BigWorldPVPData rather than a local field, so
            // nothing changes here until the reply updates it. Page 0 has no previous page.
            int befPage = BigWorldPVPData.m_bwppCurPage - 1;
            if (befPage < 0)
            {
                return;
            }
            CG_BIGWORLDPVP_PRE_REQ_LIST_PAK packet = new CG_BIGWORLDPVP_PRE_REQ_LIST_PAK();
            packet.data.type = 0;
            packet.data.page = befPage;
            packet.SendPacket();
        }
        else if (m_rankType == RankType.ALLRANK)
        {
            int befPage = BigWorldPVPData.m_bwppCurPage - 1;
            if (befPage < 0)
            {
                return;
            }
            CG_BIGWORLDPVP_PRE_REQ_LIST_PAK packet = new CG_BIGWORLDPVP_PRE_REQ_LIST_PAK();
            packet.data.type = 1;
            packet.data.page = befPage;
            packet.SendPacket();
        }
        else if (m_rankType == RankType.TOPRANK)
        {
            // The final tab moves its local page first and then requests it; FreshRank later
            // replaces the page with the one RankData reports.
            if (m_nCurFinalRankPage > 0)
            {
                m_nCurFinalRankPage--;
                ReqRankInfo();
            }
        }
    }

    public void OnClickNext()
    {
        if (m_rankType == RankType.MYRANK)
        {
            // Pages are zero-based, so with 5 total pages the last is 4, and a next page of 5 is
            // refused.
            int befPage = BigWorldPVPData.m_bwppCurPage + 1;
            if (befPage >= BigWorldPVPData.m_bwppTotalPage)
            {
                return;
            }
            CG_BIGWORLDPVP_PRE_REQ_LIST_PAK packet = new CG_BIGWORLDPVP_PRE_REQ_LIST_PAK();
            packet.data.type = 0;
            packet.data.page = befPage;
            packet.SendPacket();
        }
        else if (m_rankType == RankType.ALLRANK)
        {
            int befPage = BigWorldPVPData.m_bwppCurPage + 1;
            if (befPage >= BigWorldPVPData.m_bwppTotalPage)
            {
                return;
            }
            CG_BIGWORLDPVP_PRE_REQ_LIST_PAK packet = new CG_BIGWORLDPVP_PRE_REQ_LIST_PAK();
            packet.data.type = 1;
            packet.data.page = befPage;
            packet.SendPacket();
        }
        else if (m_rankType == RankType.TOPRANK)
        {
            // Bounded by the page count from the last final-ranking reply; FreshRank also disables
            // the Next button on the last page.
            if (m_nCurFinalRankPage < m_nMaxFinalRankPage)
            {
                m_nCurFinalRankPage++;
                ReqRankInfo();
            }
        }
    }

    public void FreshRank()
    {
        if (m_rankType == RankType.MYRANK || m_rankType == RankType.ALLRANK)
        {
            // Example: current page 2 of 5 shows "3/5" with both buttons on. With zero pages, Next
            // is off too, since 0 >= -1.
            btnPrev.isEnabled = (BigWorldPVPData.m_bwppCurPage == 0) ? false : true;
            btnNext.isEnabled = (BigWorldPVPData.m_bwppCurPage >= BigWorldPVPData.m_bwppTotalPage - 1) ? false : true;
            if (BigWorldPVPData.m_bwppTotalPage == 0)
            {
                labelPageNum.text = "0/0";
                m_NoGameObj.SetActive(true);
            }
            else
            {
                labelPageNum.text = (BigWorldPVPData.m_bwppCurPage + 1).ToString() + "/" + BigWorldPVPData.m_bwppTotalPage.ToString();
                m_NoGameObj.SetActive(false);
            }
            // Needs at least three top slots, because indices 0 to 2 are written without further
            // checks.
            if (objTopRankItems.Length >= 3)
            {
                //获得前三名信息
                BigWorldPVPData.BWPPMatchInfo firstInfo = BigWorldPVPData.m_bwppFirstTeam;
                if (firstInfo.m_teamGuid != ulong.MaxValue)
                {
                    SetTopItemData(0, firstInfo.m_teamName, firstInfo.m_score, firstInfo.m_group);
                    objTopRankItems[0].SetActive(true);
                }
                else
                {
                    objTopRankItems[0].SetActive(false);
                }
                BigWorldPVPData.BWPPMatchInfo secondInfo = BigWorldPVPData.m_bwppSecondTeam;
                if (secondInfo.m_teamGuid != ulong.MaxValue)
                {
                    SetTopItemData(1, secondInfo.m_teamName, secondInfo.m_score, secondInfo.m_group);
                    objTopRankItems[1].SetActive(true);
                }
                else
                {
                    objTopRankItems[1].SetActive(false);
                }
                BigWorldPVPData.BWPPMatchInfo thirdInfo = BigWorldPVPData.m_bwppThirdTeam;
                if (thirdInfo.m_teamGuid != ulong.MaxValue)
                {
                    SetTopItemData(2, thirdInfo.m_teamName, thirdInfo.m_score, thirdInfo.m_group);
                    objTopRankItems[2].SetActive(true);
                }
                else
                {
                    objTopRankItems[2].SetActive(false);
                }
            }

            // Each row slot maps to one entry of the current page. Slots past the list, or entries
            // with no team, are hidden.
            for (int i = 0; i < objCurRankItems.Length; i++)
            {
                if (i < BigWorldPVPData.m_bwppMatchTeamList.Count)
                {
                    BigWorldPVPData.BWPPMatchInfo curInfo = BigWorldPVPData.m_bwppMatchTeamList[i];
                    if (curInfo.m_teamGuid == ulong.MaxValue)
                    {
                        objCurRankItems[i].SetActive(false);
                    }
                    else
                    {
                        // The rank number assumes ten rows per page: page 2, row index 3 shows
                        // 2*10 + 3 + 1 = 24. The self icon is shown when the entry's team is the
                        // player's.
                        SetCurItemData(i, i + 1 + BigWorldPVPData.m_bwppCurPage * 10, curInfo.m_teamName, curInfo.m_score, curInfo.m_group, (curInfo.m_teamGuid == BigWorldPVPData.m_bwppMatchInfo.m_teamGuid));
                        objCurRankItems[i].SetActive(true);
                    }
                }
                else
                {
                    objCurRankItems[i].SetActive(false);
                }
            }

            m_MyRankGameObj.SetActive(true);
            m_FinalRankGameObj.SetActive(false);
            m_TotalRankNoGameObj.SetActive(true);
            // Spring motion is stopped before the reset, so the list snaps back to its start for
            // the new page.
            m_PreScrollView.DisableSpring();
            m_PreScrollView.ResetPosition();
        }
        else if (m_rankType == RankType.TOPRANK)
        {

            // Data counts only when RankData holds entries of type 70; otherwise the tab shows the
            // empty state with both buttons off.
            if (RankData.RankDataList.Count <= 0 || RankData.CurRankType != 70)
            {
                labelPageNum.text = "0/0";
                m_NoGameObj.SetActive(true);
                btnPrev.isEnabled = false;
                btnNext.isEnabled = false;
            }
            else
            {
                // The local page fields take the values of the last reply, which keeps Prev and
                // Next in step with the server.
                m_nCurFinalRankPage = RankData.RankCurPage;
                m_nMaxFinalRankPage = RankData.RankTotalPage;

                labelPageNum.text = (m_nCurFinalRankPage + 1).ToString() + "/" + m_nMaxFinalRankPage.ToString();
                m_NoGameObj.SetActive(false);
                btnPrev.isEnabled = (m_nCurFinalRankPage > 0) ? true : false;
                // Next is enabled only while another page follows: page index 3 of 5 gives 4 < 5,
                // but index 4 does not.
                btnNext.isEnabled = ((m_nCurFinalRankPage + 1) < m_nMaxFinalRankPage) ? true : false;

                LoadBigPvPFinalItem();
            }
            m_MyRankGameObj.SetActive(false);
            m_TotalRankNoGameObj.SetActive(false);
            m_FinalRankGameObj.SetActive(true);

        }

    }

    void LoadBigPvPFinalItem()
    {
        // The same type check as FreshRank, repeated so that the grid is never rebuilt from
        // another ranking's data.
        if (RankData.RankDataList.Count <= 0 || RankData.CurRankType != 70)
        {
            return;
        }
        if (m_ResBWPvPFinalItem == null || m_BWFinalGird == null)
        {
            return;
        }
        // Old rows are removed before new ones are added, so each call shows exactly one page.
        Utils.CleanGrid(m_BWFinalGird.gameObject);

        foreach (RankData.RankDataItem vRankDataItem in RankData.RankDataList)
        {
            CreateBigPvPFinalItem(m_BWFinalGird.gameObject, m_ResBWPvPFinalItem, vRankDataItem);
        }
        m_BWFinalGird.Reposition();
        m_FinalScrollView.DisableSpring();
        m_FinalScrollView.ResetPosition();

        //自己排名信息
        m_MyFinalItem.SetData(RankData.MeRankData);
    }

    /// <summary>
    /// Instantiates one ranking row under the grid, named after its rank position, and fills it.
    /// Returns null if the grid, the template or the new object is missing, or if the new object
    /// has no BigWorldPvPFinalRankItem.
    /// </summary>
    public static BigWorldPvPFinalRankItem CreateBigPvPFinalItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
    {
        if (grid == null || resObj == null)
            return null;

        GameObject obj = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
        if (null != obj)
        {
            BigWorldPvPFinalRankItem script = obj.GetComponent<BigWorldPvPFinalRankItem>();
            if (null != script)
            {
                script.SetData(data);
            }
            return script;
        }
        return null;
    }

    /// <summary>
    /// Each array is bounds-checked on its own, so a shorter array only skips that field. The grade
    /// value becomes a sprite name through BigWorldPVPData.GetBWPPGradeName.
    /// </summary>
    private void SetTopItemData(int index, string name, int score, int grade)
    {
        if (index < labelTopRankNames.Length)
        {
            labelTopRankNames[index].text = name;
        }
        if (index < labelTopRankScores.Length)
        {
            labelTopRankScores[index].text = score.ToString();
        }
        if (index < sprTopRankGrades.Length)
        {
            sprTopRankGrades[index].spriteName = BigWorldPVPData.GetBWPPGradeName(grade);
        }
    }

    /// <summary>
    /// place is the displayed rank, and bSelf toggles the marker for the player's own team. As in
    /// SetTopItemData, each field is skipped when its array is too short.
    /// </summary>
    private void SetCurItemData(int index, int place, string name, int score, int grade, bool bSelf)
    {
        if (index < labelCurRankIndex.Length)
        {
           labelCurRankIndex[index].text= place.ToString();
        }

        if (index < labelCurRankNames.Length)
        {
            labelCurRankNames[index].text = name;
        }

        if (index < labelCurRankScores.Length)
        {
            labelCurRankScores[index].text = score.ToString();
        }

        if (index < sprCurRankGrades.Length)
        {
            sprCurRankGrades[index].spriteName = BigWorldPVPData.GetBWPPGradeName(grade);
        }

        if (index < objCurRankSelfIcon.Length)
        {
            objCurRankSelfIcon[index].SetActive(bSelf);
        }
    }
}
