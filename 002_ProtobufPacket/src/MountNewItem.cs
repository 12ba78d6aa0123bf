using UnityEngine;
using Games.Table;

/// <summary>
/// One mount of a mount page: its icon and name.
/// </summary>
public class MountNewItem : MonoBehaviour
{
    public UISprite m_Icon;
    public UILabel m_Name;

    private int m_MountId = -1;

    public void SetDataById(int nMountId)
    {
        m_MountId = nMountId;
        Tab_MountBase mountBase = TableManager.GetMountBaseByID(nMountId, 0);
        if (mountBase == null)
        {
            return;
        }
        m_Icon.spriteName = mountBase.ICON;
        m_Name.text = mountBase.Name;
    }
}
