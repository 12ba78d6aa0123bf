/*
 * Branch-mission page that puts each mission under a section for its chapter. The first mission of
 * a chapter creates that section from the prefab, and later missions find it again by its child
 * name. Items go into the section's ChildGrid, or straight into the page's table when the prefab,
 * the mission row or the grid is missing.
 */
using UnityEngine;
using Games.GlobeDefine;

//---[ 支线任务 ]------------------------------------------------------------
/// <summary>
/// The branch page of the mission window (MisTypeInfoPage), one MisBranchInfoItem a mission, in the
/// section (MisBranchSectionItem, from m_ResSectionItem) of its chapter (MisBase.ChapterID, the
/// chapter's name from MisChapter).
/// </summary>
public class MisBranchInfo : MisTypeInfoPage<MisBranchInfo>
{
    /// <summary>
    /// Prefab of a chapter section; when it is unset, every item goes directly into the table.
    /// </summary>
    public GameObject m_ResSectionItem;

    protected override MISTYPE PageMisType { get { return MISTYPE.MISTYPE_BRANCH; } }

    protected override GameObject GetItemParent(int nMisID)
    {
        Games.Table.Tab_MisBase misBase = Games.Table.TableManager.GetMisBaseByID(nMisID, 0);
        if (m_ResSectionItem == null || misBase == null)
        {
            return base.GetItemParent(nMisID);
        }
        // The section is named after the chapter id so FindChild finds it again, for example
        // ChapterID 3 gives a child named "3".
        string strName = misBase.ChapterID.ToString();
        Transform section = m_NodeTable.transform.FindChild(strName);
        if (section == null)
        {
            GameObject goSection = AssetManager.InstantiateObjToParent(m_ResSectionItem, m_NodeTable.transform, strName);
            MisBranchSectionItem item = goSection != null ? goSection.GetComponent<MisBranchSectionItem>() : null;
            // A section built without its component or grid stays under the table with its chapter
            // name, so this and each later mission of that chapter falls back to the table.
            if (item == null || item.ChildGrid == null)
            {
                return base.GetItemParent(nMisID);
            }
            Games.Table.Tab_MisChapter chapter = Games.Table.TableManager.GetMisChapterByID(misBase.ChapterID, 0);
            // A new section shows the chapter's name, empty when no chapter row exists, and plays
            // its unfold.
            item.UpdateUI(chapter != null ? chapter.ChapterName : string.Empty, false);
            item.PlayUnfold();
            section = goSection.transform;
        }
        MisBranchSectionItem sectionItem = section.GetComponent<MisBranchSectionItem>();
        return sectionItem != null && sectionItem.ChildGrid != null ? sectionItem.ChildGrid.gameObject : base.GetItemParent(nMisID);
    }

    protected override bool InitMisItem(GameObject goItem, int nMisID, bool bShow)
    {
        MisBranchInfoItem item = goItem != null ? goItem.GetComponent<MisBranchInfoItem>() : null;
        if (item == null)
        {
            // False tells the base page this mission was not filled, so the next one can still be
            // the shown first mission.
            return false;
        }
        item.IntUI(nMisID);
        if (bShow)
        {
            item.ItemClicK();
        }
        return true;
    }
}
