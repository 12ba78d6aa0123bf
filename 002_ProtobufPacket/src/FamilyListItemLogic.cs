/*
 * One row in the family list. CreateItem clones a template under a grid and links the new row to
 * its FamilyListLogic, and InitFamilyListItem fills the labels and picks the alternating
 * background from the row's position. Clicks are forwarded to the parent, which drives the
 * highlight through SetSelectState. The row keeps the FamilyPreviewInfo it was given, so the
 * parent can read the selected family's guid.
 */
using UnityEngine;
using Games.GlobeDefine;

public class FamilyListItemLogic : MonoBehaviour
{
    public GameObject m_NormalJiBk;
    public GameObject m_NormalOuBk;

    public UILabel m_FamilyName;
    public UILabel m_CurMemberNum;
    public UILabel m_FamilyCombat;

    public GameObject m_Press;

    private FamilyListLogic m_Parent = null;
    /// <summary>
    /// Replaced by the passed object in InitFamilyListItem; PreviewInfo returns whatever was
    /// assigned last.
    /// </summary>
    private FamilyPreviewInfo m_FamilyInfo = new FamilyPreviewInfo();
    public FamilyPreviewInfo PreviewInfo
    {
        get
        {
            return m_FamilyInfo;
        }
    }
    /// <summary>
    /// 创建家族列表item
    /// </summary>
    /// <param name="grid">要加载的父物体</param>
    /// <param name="resItem">加载进来的模板</param>
    /// <param name="name">控件名称</param>
    /// <param name="parent">父物体的类</param>
    public static FamilyListItemLogic CreateItem(GameObject grid, GameObject resItem, string name, FamilyListLogic parent)
    {
        // Returns null on any missing argument or failed instantiation, and also when the clone
        // lacks this component; only a found component gets its parent set.
        if (null == resItem || null == grid || null == parent)
        {
            return null;
        }
        GameObject item = AssetManager.InstantiateObjToParent(resItem, grid.transform, name);
        if (null != item)
        {
            FamilyListItemLogic vipItem = item.GetComponent<FamilyListItemLogic>();
            if (null != vipItem)
            {
                vipItem.SetParent(parent);
            }
            return vipItem;
        }
        return null;
    }

    private void SetParent(FamilyListLogic parent)
    {
        m_Parent = parent;
    }

    public void InitFamilyListItem(int nId, FamilyPreviewInfo info)
    {
        UpdateNomalBK(nId);

        m_FamilyInfo = info;

        m_FamilyName.text = info.FamilyName;
        m_CurMemberNum.text = StrDictionary.GetClientDictionaryString("#{2241}", info.FamilyCurMemberNum);
        m_FamilyCombat.text = StrDictionary.GetClientDictionaryString("#{2242}", info.FamilyCombatValue);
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

    /// <summary>
    /// The click is ignored when CreateItem never set a parent.
    /// </summary>
    public void OnItemSelect()
    {
        if (null != m_Parent)
        {
            m_Parent.OnSelectItem(this);
        }
    }

    public void UpdateNomalBK(int pos)
    {
        // Even positions show m_NormalOuBk and odd ones show m_NormalJiBk. List ids start at 1, so
        // the first row gets m_NormalJiBk. Either background may be unassigned and is then
        // skipped.
        if (pos % 2 == 0)
        {
            if (m_NormalJiBk)
                m_NormalJiBk.SetActive(false);
            if (m_NormalOuBk)
                m_NormalOuBk.SetActive(true);
        }
        else
        {
            if (m_NormalJiBk)
                m_NormalJiBk.SetActive(true);
            if (m_NormalOuBk)
                m_NormalOuBk.SetActive(false);
        }
    }
}
