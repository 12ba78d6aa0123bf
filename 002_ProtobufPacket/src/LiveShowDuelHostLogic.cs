/*
 * Wraps the shared host window for duel live-show rooms. Awake registers the singleton, Start
 * creates the common host prefab under its root, and UpdateLiveShowHostInfo forwards refreshes
 * only while that window is active in the hierarchy.
 */
using UnityEngine;

public class LiveShowDuelHostLogic : UIControllerBase<LiveShowDuelHostLogic>
{
    public GameObject m_LiveRoomHostGameObj;
    public Transform m_CommonLiveRoomHostRoot;

    private LiveShowHostLogic m_LiveShowHostWnd = null;

    private void Awake()
    {
        SetInstance(this);
    }

    void Start()
    {
        GameObject hostObj = AssetManager.InstantiateObjToParent(m_LiveRoomHostGameObj, m_CommonLiveRoomHostRoot, "HostRoot");
        if (null != hostObj)
        {
            m_LiveShowHostWnd = hostObj.GetComponent<LiveShowHostLogic>();
        }
    }

    public void UpdateLiveShowHostInfo()
    {
        if (null != m_LiveShowHostWnd && m_LiveShowHostWnd.gameObject.activeInHierarchy)
        {
            m_LiveShowHostWnd.UpdateData();
        }
    }
}
