/*
 * One entry in the boss panel's scene list. InitItemInfo stores the boss ID and labels the entry
 * with the description, adding the table's scene name when both lookups succeed. ClickItem makes
 * this entry the panel's selected scene, which starts the refresh and the server request.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;

public class BWSceneBossSceneItemLogic : MonoBehaviour {

    public UILabel m_SceneDecLable;
    public GameObject m_HoveGameObject;

    private int m_nBossId;

    public int BossId
    {
        get {return m_nBossId;}
    }

    public void InitItemInfo(int nBossId, string strSceneDec)
    {
        m_nBossId = nBossId;
        m_SceneDecLable.text = strSceneDec;

        // If either table lookup fails, the label keeps the description alone.
        Games.Table.Tab_BigWorldSceneBoss tabBossInfo = Games.Table.TableManager.GetBigWorldSceneBossByID(nBossId, 0);
        if (tabBossInfo != null)
        {
            Games.Table.Tab_SceneClass tabScene = Games.Table.TableManager.GetSceneClassByID(tabBossInfo.SceneId,0);
            if (tabScene != null)
            {
                m_SceneDecLable.text = string.Format("{0}({1})", strSceneDec, tabScene.Name);
            }
        }
        m_HoveGameObject.SetActive(false);
    }

    public void ClickItem()
    {
        if (UIControllerBase<BWSceneBossLogic>.Instance() != null)
        {
            UIControllerBase<BWSceneBossLogic>.Instance().SeleSceneItem = this;
        }
    }

    public void ShowHove(bool bShow)
    {
        m_HoveGameObject.SetActive(bShow);
    }
}
