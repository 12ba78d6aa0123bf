using UnityEngine;
using Games.Table;

/// <summary>
/// A title of the player in the chat function window's title page; a click shows the title's tips
/// with their link button, which puts the title into the chat being written.
/// </summary>
public class TitleLinkBtn : MonoBehaviour
{
    public UILabel m_TitleName;

    private int m_TitleId = -1;

    public void Init(int nTitleId)
    {
        m_TitleId = nTitleId;
        Tab_TitleData titleData = TableManager.GetTitleDataByID(nTitleId, 0);
        m_TitleName.text = titleData != null ? titleData.TitleName : string.Empty;
    }

    void OnClick()
    {
        TitleTipsController.ShowTitleTips(m_TitleId, m_TitleName.text, TitleTipsController.ShowType.LinkBtn);
    }
}
