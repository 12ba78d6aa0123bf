using UnityEngine;
using Games.Table;

/// <summary>
/// One transmit point of the scene map's NPC or monster list, made from its auto-search row.
/// </summary>
public class AutoSearchPointLogic : MonoBehaviour
{
    private Tab_AutoSearch m_AutoSearch = null;

    public void CreateAutoSearchPointInfo(Tab_AutoSearch autoSearch)
    {
        m_AutoSearch = autoSearch;
    }
}
