using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps up to a number of spare objects made from one prefab so they can be shown again instead
/// of being built anew; ClearAllPool destroys them (a new scene starts with an empty pool).
/// </summary>
public class GameObjectPool
{
    private string m_PrefabName;
    private int m_MaxCount;
    private List<GameObject> m_Pool = new List<GameObject>();

    public GameObjectPool(string prefabName, int maxCount)
    {
        m_PrefabName = prefabName;
        m_MaxCount = maxCount;
    }

    public string PrefabName { get { return m_PrefabName; } }
    public int MaxCount { get { return m_MaxCount; } }

    public void ClearAllPool()
    {
        foreach (GameObject obj in m_Pool)
        {
            if (null != obj)
            {
                GameObject.Destroy(obj);
            }
        }
        m_Pool.Clear();
    }
}
