/*
 * Fills one row of the title window in one of two modes. InitTitleType makes it a type heading
 * from the TitleType table, and InitTitleItem makes it a single title from the TitleData table.
 * UpdateChoose toggles the selection mark, and a click passes the row to
 * TitleWindow.HandleTitleItemClick when the window exists.
 */
using UnityEngine;
using Games.Table;

/// <summary>
/// One row of the title window: a title the player owns, or a title type the player owns none of.
/// A click hands the row to the window.
/// </summary>
public class TitleItem : MonoBehaviour
{
    public UILabel m_NameLabel;
    public GameObject m_ChooseObj;

    private Tab_TitleType.ENUM_TYPE m_TitleItemType = Tab_TitleType.ENUM_TYPE.TYPE_TITLETYPE;
    public Tab_TitleType.ENUM_TYPE TitleItemType { get { return m_TitleItemType; } }

    private int m_TitleId = -1;
    public int TitleId { get { return m_TitleId; } }

    private int m_TitleType = -1;
    public int TitleType { get { return m_TitleType; } }

    public void InitTitleType(int nTitleType)
    {
        m_TitleItemType = Tab_TitleType.ENUM_TYPE.TYPE_TITLETYPE;
        m_TitleType = nTitleType;
        // An id of -1 marks a type row, so the window can tell it apart from a title row.
        m_TitleId = -1;
        Tab_TitleType typeInfo = TableManager.GetTitleTypeByID(nTitleType, 0);
        if (m_NameLabel != null) m_NameLabel.text = typeInfo != null ? typeInfo.TypeDesc : string.Empty;
    }

    public void InitTitleItem(int nTitleId)
    {
        m_TitleItemType = Tab_TitleType.ENUM_TYPE.TYPE_TITLE;
        m_TitleId = nTitleId;
        Tab_TitleData titleData = TableManager.GetTitleDataByID(nTitleId, 0);
        // If the title row is missing, the id is still kept, but the type becomes -1 and the name
        // is left empty.
        m_TitleType = titleData != null ? titleData.Type : -1;
        if (m_NameLabel != null) m_NameLabel.text = titleData != null ? titleData.TitleName : string.Empty;
    }

    public void UpdateChoose(bool bChoose)
    {
        if (m_ChooseObj != null) m_ChooseObj.SetActive(bChoose);
    }

    void OnClick()
    {
        if (TitleWindow.Instance() != null)
        {
            TitleWindow.Instance().HandleTitleItemClick(this);
        }
    }
}
