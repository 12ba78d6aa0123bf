/*
 * Search page of the love wall. On each enable it resets to page 0, clears the result grid and
 * refills four popup lists (sex, age, profession, level); each item's data is a POPUP_LIST_ITEM
 * value, and each list starts on its "any" entry. OnClickSearch turns the chosen entries into a
 * LoverFilter and sends it to LoveWallData.AskForInfo with type 3. UpdateResult draws four entries
 * per page from LoveWallData.UserLoveWallData_Search by cloning a template item taken from
 * LoveWallRootLogic, and next/previous page move m_CurPage within the result size and redraw.
 */
using UnityEngine;

public class LoveWallFind : MonoBehaviour
{
    /// <summary>
    /// One enum covers all four lists and is stored as popup item data; the FREE entries match no
    /// case in OnClickSearch, so those filter fields keep their CleanUp values.
    /// </summary>
    public enum POPUP_LIST_ITEM
    {
        SEX_FREE = 0,
        SEX_MALE,
        SEX_FEMALE,
        AGE_FREE,
        AGE_BEFORE18,
        AGE_18TO21,
        AGE_22TO25,
        AGE_26TO29,
        AGE_AFTER30,
        PROFESSION_FREE,
        PROFESSION_QY,
        PROFESSION_HH,
        PROFESSION_GW,
        PROFESSION_TY,
        LEVEL_FREE,
        LEVEL_BEFORE40,
        LEVEL_41TO60,
        LEVEL_61TO80,
        LEVEL_81TO100,
        LEVEL_AFTER101
    }

    public UIGrid m_ResultGrid;
    public UIPopupList m_SexList;
    public UIPopupList m_AgeList;
    public UIPopupList m_ProfessionList;
    public UIPopupList m_LevelList;
    /// <summary>
    /// Template card copied into the grid; it is taken from LoveWallRootLogic on enable and is null
    /// when that root has no instance.
    /// </summary>
    private LoveWallItem m_Standard;

    public LoveWallCheck m_CheckPanel;

    public UILabel m_SexLabel;
    public UILabel m_AgeLabel;
    public UILabel m_ProLabel;
    public UILabel m_LevLabel;

    /// <summary>
    /// Zero-based page index: page n covers search entries n*4 to n*4+3.
    /// </summary>
    private int m_CurPage;

    private static LoveWallFind m_Instance = null;

    public static LoveWallFind Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Init runs on every enable, so leaving and re-entering the page resets all selections and
    /// clears the results.
    /// </summary>
    void OnEnable() { m_Instance = this; Init(); }
    void OnDisable() { m_Instance = null; }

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

        m_CurPage = 0;

        Utils.CleanGrid(m_ResultGrid.gameObject);

        m_SexList.Clear();
        m_SexList.AddItem(StrDictionary.GetDicByID(1988), (int)POPUP_LIST_ITEM.SEX_FREE);
        m_SexList.AddItem(StrDictionary.GetDicByID(3255), (int)POPUP_LIST_ITEM.SEX_MALE);
        m_SexList.AddItem(StrDictionary.GetDicByID(3256), (int)POPUP_LIST_ITEM.SEX_FEMALE);
        // The value is set to the same dictionary text as the first item, so the list shows its
        // "any" entry; OnChangePopupList then copies each value to its label.
        m_SexList.value = StrDictionary.GetDicByID(1988);

        m_AgeList.Clear();
        m_AgeList.AddItem(StrDictionary.GetDicByID(1988), (int)POPUP_LIST_ITEM.AGE_FREE);
        m_AgeList.AddItem(StrDictionary.GetDicByID(1989), (int)POPUP_LIST_ITEM.AGE_BEFORE18);
        m_AgeList.AddItem(StrDictionary.GetDicByID(1990), (int)POPUP_LIST_ITEM.AGE_18TO21);
        m_AgeList.AddItem(StrDictionary.GetDicByID(1991), (int)POPUP_LIST_ITEM.AGE_22TO25);
        m_AgeList.AddItem(StrDictionary.GetDicByID(1992), (int)POPUP_LIST_ITEM.AGE_26TO29);
        m_AgeList.AddItem(StrDictionary.GetDicByID(1993), (int)POPUP_LIST_ITEM.AGE_AFTER30);
        m_AgeList.value = StrDictionary.GetDicByID(1988);

        m_ProfessionList.Clear();
        m_ProfessionList.AddItem(StrDictionary.GetDicByID(1988), (int)POPUP_LIST_ITEM.PROFESSION_FREE);
        m_ProfessionList.AddItem(StrDictionary.GetDicByID(1999), (int)POPUP_LIST_ITEM.PROFESSION_QY);
        m_ProfessionList.AddItem(StrDictionary.GetDicByID(2000), (int)POPUP_LIST_ITEM.PROFESSION_HH);
        m_ProfessionList.AddItem(StrDictionary.GetDicByID(2001), (int)POPUP_LIST_ITEM.PROFESSION_GW);
        m_ProfessionList.AddItem(StrDictionary.GetDicByID(2002), (int)POPUP_LIST_ITEM.PROFESSION_TY);
        m_ProfessionList.value = StrDictionary.GetDicByID(1988);

        m_LevelList.Clear();
        m_LevelList.AddItem(StrDictionary.GetDicByID(1988), (int)POPUP_LIST_ITEM.LEVEL_FREE);
        m_LevelList.AddItem(StrDictionary.GetDicByID(1994), (int)POPUP_LIST_ITEM.LEVEL_BEFORE40);
        m_LevelList.AddItem(StrDictionary.GetDicByID(1995), (int)POPUP_LIST_ITEM.LEVEL_41TO60);
        m_LevelList.AddItem(StrDictionary.GetDicByID(1996), (int)POPUP_LIST_ITEM.LEVEL_61TO80);
        m_LevelList.AddItem(StrDictionary.GetDicByID(1997), (int)POPUP_LIST_ITEM.LEVEL_81TO100);
        m_LevelList.AddItem(StrDictionary.GetDicByID(1998), (int)POPUP_LIST_ITEM.LEVEL_AFTER101);
        m_LevelList.value = StrDictionary.GetDicByID(1988);

        OnChangePopupList();
    }

    public void OnChangePopupList()
    {
        m_SexLabel.text = m_SexList.value;
        m_AgeLabel.text = m_AgeList.value;
        m_ProLabel.text = m_ProfessionList.value;
        m_LevLabel.text = m_LevelList.value;
    }

    public void OnClickNextPage()
    {
        // The next page opens only if entries exist past its start: with m_Size 9 on page 1, the
        // start is 8 < 9, so page 2 opens and shows index 8; with m_Size 8 the page stays.
        int curStart = (m_CurPage + 1) * 4;
        if (LoveWallData.UserLoveWallData_Search.m_Size > curStart)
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

    public void OnClickSearch()
    {
        LoveWallData.LoverFilter filter;
        filter = new LoveWallData.LoverFilter();
        filter.CleanUp();

        // Popup data holds the POPUP_LIST_ITEM value given to AddItem, boxed as int.
        int sex = (int)m_SexList.data;
        int age = (int)m_AgeList.data;
        int profession = (int)m_ProfessionList.data;
        int level = (int)m_LevelList.data;

        // Male maps to sex 0 and female to 1, the same codes the cards use for their icons;
        // SEX_FREE falls through and leaves the filter's default.
        switch (sex)
        {
            case (int)POPUP_LIST_ITEM.SEX_MALE:
                {
                    filter.m_Sex = 0;
                }
                break;
            case (int)POPUP_LIST_ITEM.SEX_FEMALE:
                {
                    filter.m_Sex = 1;
                }
                break;
        }

        // -1 on one side leaves that side open: "before 18" sets only a maximum of 17, and "after
        // 30" sets only a minimum of 30. The bands 18–21 and 22–25 indicate inclusive bounds.
        switch (age)
        {
            case (int)POPUP_LIST_ITEM.AGE_BEFORE18:
                {
                    filter.m_MinAge = -1;
                    filter.m_MaxAge = 17;
                }
                break;
            case (int)POPUP_LIST_ITEM.AGE_18TO21:
                {
                    filter.m_MinAge = 18;
                    filter.m_MaxAge = 21;
                }
                break;
            case (int)POPUP_LIST_ITEM.AGE_22TO25:
                {
                    filter.m_MinAge = 22;
                    filter.m_MaxAge = 25;
                }
                break;
            case (int)POPUP_LIST_ITEM.AGE_26TO29:
                {
                    filter.m_MinAge = 26;
                    filter.m_MaxAge = 29;
                }
                break;
            case (int)POPUP_LIST_ITEM.AGE_AFTER30:
                {
                    filter.m_MinAge = 30;
                    filter.m_MaxAge = -1;
                }
                break;
        }

        // The lowest band's maximum is 40 and the next band starts at 41, so each level falls in
        // one band.
        switch (level)
        {
            case (int)POPUP_LIST_ITEM.LEVEL_BEFORE40:
                {
                    filter.m_MinLevel = -1;
                    filter.m_MaxLevel = 40;
                }
                break;
            case (int)POPUP_LIST_ITEM.LEVEL_41TO60:
                {
                    filter.m_MinLevel = 41;
                    filter.m_MaxLevel = 60;
                }
                break;
            case (int)POPUP_LIST_ITEM.LEVEL_61TO80:
                {
                    filter.m_MinLevel = 61;
                    filter.m_MaxLevel = 80;
                }
                break;
            case (int)POPUP_LIST_ITEM.LEVEL_81TO100:
                {
                    filter.m_MinLevel = 81;
                    filter.m_MaxLevel = 100;
                }
                break;
            case (int)POPUP_LIST_ITEM.LEVEL_AFTER101:
                {
                    filter.m_MinLevel = 101;
                    filter.m_MaxLevel = -1;
                }
                break;
        }

        // The popup order maps to profession ids 0, 3, 2, 1, not in sequence.
        switch (profession)
        {
            case (int)POPUP_LIST_ITEM.PROFESSION_QY:
                {
                    filter.m_Profession = 0;
                }
                break;
            case (int)POPUP_LIST_ITEM.PROFESSION_HH:
                {
                    filter.m_Profession = 3;
                }
                break;
            case (int)POPUP_LIST_ITEM.PROFESSION_GW:
                {
                    filter.m_Profession = 2;
                }
                break;
            case (int)POPUP_LIST_ITEM.PROFESSION_TY:
                {
                    filter.m_Profession = 1;
                }
                break;
        }

        // The page is reset before the request, so the next draw starts at the first four results.
        m_CurPage = 0;
        // Type 3 is the request used by this search page; LoveWallLook sends 1, 2 or 4.
        LoveWallData.AskForInfo(filter, 3);
    }

    public void UpdateResult()
    {
        Utils.CleanGrid(m_ResultGrid.gameObject);

        int curStart = m_CurPage * 4;
        int maxcol = 4;
        for (int col = 0; col < maxcol; col++)
        {
            int curIndex = curStart + col;
            // Only indices below 60 are read from the data array, which at four per page allows 15
            // pages.
            if (curIndex < 60)
            {
                LoveWallData.LoverInfo curInfo = LoveWallData.UserLoveWallData_Search.m_data[curIndex];
                // Invalid entries get no card, and Reposition closes the gap in the grid.
                if (curInfo.IsValid())
                {
                    // Each clone is named by its column index within the page.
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
