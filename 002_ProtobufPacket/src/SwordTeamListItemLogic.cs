/*
 * One row of the team list. CreateItem instantiates a copy of a template under the grid and links
 * it to the owning list. InitSwordTeamListItem fills the labels from a SwordTeamPreviewInfo and
 * picks an alternating background. A click is passed up to the list, which decides selection and
 * toggles the pressed highlight through SetSelectState.
 */
using UnityEngine;

public class SwordTeamListItemLogic : MonoBehaviour
{
    public GameObject m_NormalJiBk;
    public GameObject m_NormalOuBk;

    public UILabel m_SwordTeamName;         //战队名称

    public UILabel m_CurMemberNum;          //当前人数     

    public UILabel m_SwordTeamCombat;        //战队战力

    public GameObject m_Press;
    private SwordTeamListLogic m_Parent;
    
    /// <summary>
    /// Starts as an empty instance and is replaced by reference in InitSwordTeamListItem, so
    /// PreviewInfo is non-null unless Init receives null.
    /// </summary>
    private SwordTeamPreviewInfo m_SwordTeamInfo = new SwordTeamPreviewInfo();//战队具体内容
    public SwordTeamPreviewInfo PreviewInfo
    {
        get { return m_SwordTeamInfo; }
    }


    public static SwordTeamListItemLogic CreateItem(GameObject grid, GameObject resItem, string name, SwordTeamListLogic parent)
    {
        if (null == resItem || null == grid || null == parent)
        {
            return null;
        }

        // The list passes the row position as the object name.
        GameObject itemObj = AssetManager.InstantiateObjToParent(resItem, grid.transform, name);

        if (null != itemObj)
        {
            SwordTeamListItemLogic script = itemObj.GetComponent<SwordTeamListItemLogic>();
            if (null != script)
            {
                script.SetParent(parent);
            }

            // If the template lacks this component, null is returned, but the instantiated object
            // stays under the grid.
            return script;
        }
        return null;
    }

    void SetParent(SwordTeamListLogic parent)
    {
        m_Parent = parent;
    }

    public void InitSwordTeamListItem(int nId, SwordTeamPreviewInfo info)
    {
        UpdateNomalBK(nId);

        m_SwordTeamInfo = info;

        m_SwordTeamName.text = info.SwordTeamName;

        // Member count and combat value are formatted through client dictionary strings 2241 and
        // 2242.
        m_CurMemberNum.text = StrDictionary.GetClientDictionaryString("#{2241}", info.SwordTeamCurMemberNum);

        m_SwordTeamCombat.text = StrDictionary.GetClientDictionaryString("#{2242}", info.SwordTeamCombatValue);
    }
    public void SetSelectState(bool bSelect)
    {
        if (bSelect)
        {
            m_Press.SetActive(true);
        }
        else
        {
            m_Press.SetActive(false);
        }
    }

    public void OnItemSelect()
    {
        if (null != m_Parent)
        {
            m_Parent.OnSelectItem(this);
        }
    }
    public void UpdateNomalBK(int pos)
    {
        // The divisor (1 + 1) is 2, so even positions show the Ou background and odd positions the
        // Ji one. The list numbers rows from 1, so the first row gets Ji. Each background is
        // null-checked, so a template may leave either unset.
        if (pos % (1 + 1) == 0)
        {
            if (m_NormalJiBk)
            {
                m_NormalJiBk.SetActive(false);
            }
            if (m_NormalOuBk)
            {
                m_NormalOuBk.SetActive(true);
            }
        }
        else
        {
            if (m_NormalJiBk)
            {
                m_NormalJiBk.SetActive(true);
            }
            if (m_NormalOuBk)
            {
                m_NormalOuBk.SetActive(false);
            }
        }
    }
}
