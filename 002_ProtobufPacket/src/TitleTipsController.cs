/*
 * Shows a tip panel for a title, optionally with a button that inserts a link to it into a chat
 * input. ShowTitleTips stores the id, name and display mode in static fields before opening the
 * TitleTips UI. Once the UI is open, OnTitleTipsShow fills the labels from those fields and the
 * title table.
 */
using UnityEngine;
using Games.Table;

public class TitleTipsController : MonoBehaviour
{
    public enum ShowType
    {
        Info = 0,       //  只显示内容
        LinkBtn = 1,    //  链接按钮
    }

    /// <summary>
    /// Static so the values last until the UI instance exists. Each ShowTitleTips call overwrites
    /// them.
    /// </summary>
    private static int m_TitleId = -1;
    private static string m_TitleName = string.Empty;
    private static TitleTipsController m_Instance;
    private static ShowType m_ShowType;

    public UILabel m_NameLabel;
    public UILabel m_DescLabel;
    public GameObject m_LinkBtn;
    

    public static TitleTipsController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }
    void OnDestroy()
    {
        m_Instance = null;
    }


    public static void ShowTitleTips(int titleid, string titlename, ShowType showtype)
    {
        m_TitleId = titleid;
        m_TitleName = titlename;
        m_ShowType = showtype;
        UIManager.ShowUI(UIInfo.TitleTips, OnTitleTipsShow);
    }

    static private void OnTitleTipsShow(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }

        // If the title id has no table row, the labels keep whatever they held before.
        Tab_TitleData data = TableManager.GetTitleDataByID(m_TitleId, 0);
        if (data == null)
        {
            return;
        }
        m_Instance.m_NameLabel.text = m_TitleName;
        m_Instance.m_DescLabel.text = data.TitleDesc;
        m_Instance.m_LinkBtn.SetActive(m_ShowType == ShowType.LinkBtn);
    }

    // 关闭(x)按钮
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.TitleTips);
    }

    // 链接按钮
    public void OnLinkBtnClick()
    {
        // The link goes to the first chat surface found open, in this order: chat room, social
        // chat, the loudspeaker send panel, and otherwise the general chat info. The tip then
        // closes.
        if (ChatRoomChatController.Instance() != null)
        {
            ChatRoomChatController.SetTipsBtnLink(m_TitleId, m_TitleName);
        }
        else if (RelationController.Instance() != null && RelationController.Instance().IsChatWndOpenedInSocial())
        {
            RelationController.Instance().SetTipsBtnLink(m_TitleId, m_TitleName);
        }
        else if (LoudSpeakerWindow.Instance() != null && LoudSpeakerWindow.Instance().m_LoudSpeakerSend.activeSelf)
        {
            LoudSpeakerWindow.Instance().SetTipsBtnLink(m_TitleId, m_TitleName);
        }
        else
        {
            ChatInfoController.SetTipsBtnLink(m_TitleId, m_TitleName);
        }
        OnCloseClick();
    }


}
