/*
 * Holds a static instance between Awake and OnDestroy; OnClose closes the knapsack UI and then
 * empties the backpack's NewItemList.
 */
using UnityEngine;
using Games.GlobeDefine;

public class KnapsackController : MonoBehaviour
{
    static KnapsackController m_Instance = null;

    static public KnapsackController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.Knapsack);
        // 清除小红点
        GameManager.PlayerDataPool.BackPack.NewItemList.Clear();
    }
}
