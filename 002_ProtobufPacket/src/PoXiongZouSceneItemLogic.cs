/*
 * One scene button in the panel: it stores its scene id and description, hands itself to the
 * panel's SeleSceneItem on click, which rebuilds the NPC list, and toggles its own highlight
 * through ShowHove.
 */
using Games.Table;
using UnityEngine;

public class PoXiongZouSceneItemLogic : MonoBehaviour
{
    public UILabel m_SceneDecLable = null;
    public GameObject m_HoveGameObject = null;
    private int m_nSceneId;

    public int SceneId
    {
        get { return m_nSceneId; }
    }

    public void InitItemInfo(int nSceneId, string strSceneDec)
    {
        this.m_nSceneId = nSceneId;
        this.m_SceneDecLable.text = strSceneDec;
        this.m_HoveGameObject.SetActive(false);
    }

    public void ClickItem()
    {
        if (UIControllerBase<PoXiongZouLogic>.Instance() != null)
        {
            UIControllerBase<PoXiongZouLogic>.Instance().SeleSceneItem = this;
        }
    }
    public void ShowHove(bool bShow)
    {
        this.m_HoveGameObject.SetActive(bShow);
    }
}
