/*
 * A channel row in the scene map. CreateItem instantiates the prefab under a grid, sets its label
 * and stores the SceneMapController. OnItemClick hands the row itself to that controller and
 * ignores clicks when no parent was set.
 */
using UnityEngine;
using Games.GlobeDefine;

public class ChannelListItem : MonoBehaviour
{
    public UILabel LabelText = null;
    SceneMapController m_parent = null;

    /// <summary>
    /// Returns null when instantiation fails or the object lacks a ChannelListItem component.
    /// </summary>
    public static ChannelListItem CreateItem(Transform grid, GameObject resItem, string name,
        SceneMapController parent, string text)
    {
        GameObject go = AssetManager.InstantiateObjToParent(resItem, grid, name);
        if (null != go)
        {
            ChannelListItem item = go.GetComponent<ChannelListItem>();
            if (null != item)
            {
                item.SetData(parent, text);
            }
            return item;
        }
        return null;
    }
    void SetData(SceneMapController parent, string text)
    {
        m_parent = parent;
        LabelText.text = text;
    }
    public void OnItemClick()
    {
        if (null != m_parent)
        {
            m_parent.OnChannelItemClick(this);
        }
    }
}
