/*
 * Displays one spirit slot in the formation view: SetSpiritsData stores the spirit id and, for an
 * id found in the spirit table, loads its icon texture and quality frame. The stored id, -1 when
 * cleared, is read back by the owning window through GetSpiritsID. A click forwards this object's
 * name to the window, which parses it as the slot index.
 */
using UnityEngine;

public class OtherRoleSpiritsIcon : MonoBehaviour {

	public UISprite sprQuality;
	public UITexture texIcon;
	public GameObject objSelect;

	public OtherRoleSpirits otherRoleSpiritsWindow;

	/// <summary>
	/// -1 means the slot is empty.
	/// </summary>
	private int m_spiritsID = -1;
	


	public void OnItemClick()
	{
        otherRoleSpiritsWindow.OnMatrixItemClick(gameObject.name);
	}

    public void ShowSelectState(bool bShow)
    {
        objSelect.SetActive(bShow);
    }

    public void SetSpiritsData(int spiritsID)
    {
        m_spiritsID = spiritsID;
        // Clearing hides the icon texture and quality frame.
        if (spiritsID == -1)  //-1为清除
        {
            texIcon.gameObject.SetActive(false);
            sprQuality.gameObject.SetActive(false);
        }

        Games.Table.Tab_Spirits tab_spirits = Games.Table.TableManager.GetSpiritsByID(spiritsID, 0);
        if (tab_spirits == null)
        {
            return;
        }

        // The texture object is hidden while the new icon loads, then shown and resized to the
        // texture's pixel size.
        texIcon.gameObject.SetActive(false);
        SpiritsData.LoadSpiritsTex(texIcon, tab_spirits.IconTexName);
        texIcon.gameObject.SetActive(true);
        texIcon.MakePixelPerfect();

        sprQuality.spriteName = SpiritsData.GetHeadQualityFrameName(tab_spirits.Quality);
        sprQuality.gameObject.SetActive(true);
    }

    public int GetSpiritsID()
    {
        return m_spiritsID;
    }


}
