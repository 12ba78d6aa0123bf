/*
 * Shows one selectable activity row from the team-platform table, either nested under a
 * JoinTeamClassItem or standing alone as a top-level category when it has no parent. InitUI clears
 * the row, stores the parent and table entry, and lets UpdateUI set the completed mark and restyle
 * parentless rows before setting the label. A click is passed to
 * TeamPlatformWindow.SubClassSelect. The window then drives the highlight through EnableHight and
 * the waiting mark through EnableWait, which also records the AutoTeam flag.
 */
using UnityEngine;
using Games.Table;

public class JoinTeamSubItem : MonoBehaviour
{
    /// <summary>
    /// These sizes, sprite names and font size are applied only to rows without a parent, so they
    /// match the category rows.
    /// </summary>
    private const int classWidth = 260;
    private const int classHeight = 66;
    private const string classSelectSpr = "13";
    private const string classNomalSpr = "14";
    private const int classFontSize = 28;
    //图片
    public UILabel NameLabel = null;//名字
    public UISprite SelectSpr = null;//选中框
    public UISprite NomalSpr = null;//未选中
    public GameObject CompletedSpr = null; // 完成标志
    public GameObject WaitSpr = null; // 等待标志
    // 活动
    JoinTeamClassItem m_Parent = null;//所属父类
    Tab_TeamPlatform nActInfo = null;

    /// <summary>
    /// Mirrors the last EnableWait argument and is reset by CleanUp.
    /// </summary>
    bool m_bAutoTeam = false;

    #region Get
    public JoinTeamClassItem Parent
    {
        get
        {
            return m_Parent;
        }
    }
    public Tab_TeamPlatform ActInfo
    {
        get
        {
            return nActInfo;
        }
    }
    public bool AutoTeam
    {
        get
        {
            return m_bAutoTeam;
        }
    }
    #endregion

    /// <summary>
    /// ui清空
    /// </summary>
    void CleanUp()
    {
        // CleanUp leaves m_Parent as is, because InitUI overwrites it right after.
        nActInfo = null;
        m_bAutoTeam = false;
        if (NameLabel)
        {
            NameLabel.text = string.Empty;
        }
        if (SelectSpr)
        {
            SelectSpr.gameObject.SetActive(false);
        }
        if (WaitSpr)
        {
            WaitSpr.SetActive(false);
        }
        if (CompletedSpr)
        {
            CompletedSpr.SetActive(false);
        }
    }
    void UpdateUI()
    {

        //只 显示活动成员的
        if (nActInfo != null && nActInfo.ActTimes == 1)
        {
            if (CompletedSpr)
            {
                CompletedSpr.SetActive( GameManager.PlayerDataPool.GetCopySceneJoinCount(nActInfo.SceneID, false) == 0 );
            }
        }

        // Child rows keep their prefab styling; only parentless rows are resized and re-skinned.
        if (Parent != null)
        {
            return;
        }
        //通用显示分类按钮
        if (NameLabel)
        {
            NameLabel.fontSize = classFontSize;
        }
        if (SelectSpr)
        {
            SelectSpr.width = classWidth;
            SelectSpr.height = classHeight;
            SelectSpr.spriteName = classSelectSpr;
        }
        if (NomalSpr)
        {
            NomalSpr.width = classWidth;
            NomalSpr.height = classHeight;
            NomalSpr.spriteName = classNomalSpr;
        }

    }
    /// <summary>
    /// ui初始化
    /// </summary>
    /// <param name="parent">所属父类</param>
    /// <param name="actInfo">活动</param>
    public void InitUI(JoinTeamClassItem parent, Tab_TeamPlatform actInfo)
    {
        CleanUp();
        m_Parent = parent;
        nActInfo = actInfo;
        UpdateUI();
        //init name
        if (NameLabel)
        {
            // Parentless rows show Activity and child rows show SubActName, but a SubActivity of
            // -1 replaces either with a dictionary string.
            string strName = (parent == null ? actInfo.Activity : actInfo.SubActName);
            if (actInfo.SubActivity == -1)
            {
                strName = StrDictionary.GetClientDictionaryString("#{65}");
            }

            NameLabel.text = strName;
        }
    }
    /// <summary>
    /// 响应
    /// </summary>
    public void OnItemClick()
    {
        if (TeamPlatformWindow.Instance())
        {
            //选中
            TeamPlatformWindow.Instance().SubClassSelect(this);
        }
    }
    /// <summary>
    /// 开启高亮
    /// </summary>
    public void EnableHight(bool isShow)
    {
        if (SelectSpr)
        {
            SelectSpr.gameObject.SetActive(isShow);
        }
    }
    /// <summary>
    /// 显示等待gif
    /// </summary>
    public void EnableWait(bool isShow)
    {
        // The AutoTeam flag and the wait mark's visibility are always set together.
        m_bAutoTeam = isShow;
        if (WaitSpr)
        {
            WaitSpr.SetActive(isShow);
        }
    }
}
