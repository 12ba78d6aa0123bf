using UnityEngine;
using Games.Table;

/// <summary>
/// One spirit of the spirits icon grid: its icon, quality frame, name and level, greyed while the
/// player doesn't own it. A click hands the spirit to the grid window.
/// </summary>
public class SpiritsIconItem : MonoBehaviour
{
    public UISprite sprQuality;
    public UITexture texIcon;
    public UILabel labelName;
    public UILabel labelLevel;
    public GameObject objNotOwned;

    private int m_spiritsID = -1;

    public void SetSpiritsData(int spiritsID)
    {
        m_spiritsID = spiritsID;
        Tab_Spirits tab_spirits = TableManager.GetSpiritsByID(spiritsID, 0);
        if (tab_spirits == null)
        {
            return;
        }

        texIcon.gameObject.SetActive(false);
        SpiritsData.LoadSpiritsTex(texIcon, tab_spirits.IconTexName);
        texIcon.gameObject.SetActive(true);
        sprQuality.spriteName = SpiritsData.GetHeadQualityFrameName(tab_spirits.Quality);
        labelName.text = tab_spirits.Name;
        FreshData();
    }

    public void FreshData()
    {
        SpiritsInfo info;
        if (!SpiritsData.spiritsMap.TryGetValue(m_spiritsID, out info))
        {
            return;
        }
        labelLevel.text = SpiritsData.GetLevelName(info.orgLevel);
        objNotOwned.SetActive(!info.isOwned);
    }

    void OnClick()
    {
        SpiritsIconBaseWindow window = GetComponentInParent<SpiritsIconBaseWindow>();
        if (window != null)
        {
            window.OnIconClick(m_spiritsID);
        }
    }
}
