/*
 * Fills one collection-skill entry from a Tab_CollectSkill row and, on request, sends the main
 * player toward that collection point. InitCollectInfo shows the background for the collect type
 * and looks up the Tab_Collect row by the skill's CollectNormalId. From that row it writes the
 * product names, scene text, bottom text and lock state, and it stores the id in mCollectId.
 * GoToDstPosion later reads mCollectId, so it has a target only after InitCollectInfo has run with
 * a non-null row.
 */
using UnityEngine;

public class CollectItem : MonoBehaviour 
{
    public GameObject m_MineBg;
    public GameObject m_SkinBg;
    public GameObject m_FishBg;
    public UILabel    m_Product;
    public UILabel    m_SceneShow;
    public UILabel    m_BottomDesc;
    public UILabel    m_LockLv;
    public GameObject m_LockIcon;
    public GameObject m_LockBg;
	public GameObject m_GoToButton;

    /// <summary>
    /// Stays -1 until InitCollectInfo receives a non-null row; GoToDstPosion looks up the collect
    /// row by this id.
    /// </summary>
    private int mCollectId = -1;
    public void InitCollectInfo(Games.GlobeDefine.ECollectType type,Games.Table.Tab_CollectSkill tab)
    {
        // Exactly one background is shown for each of the three listed types; any other type value
        // leaves all three as they were.
        if (Games.GlobeDefine.ECollectType.ECOLLECT_MINING == type)
        {
            m_MineBg.gameObject.SetActive(true);
            m_SkinBg.gameObject.SetActive(false);
            m_FishBg.gameObject.SetActive(false);
        }
        else if (Games.GlobeDefine.ECollectType.ECOLLECT_HUNTING == type)
        {
            m_MineBg.gameObject.SetActive(false);
            m_SkinBg.gameObject.SetActive(true);
            m_FishBg.gameObject.SetActive(false);
        }
        else if (Games.GlobeDefine.ECollectType.ECOLLECT_FISHING == type)
        {
            m_MineBg.gameObject.SetActive(false);
            m_SkinBg.gameObject.SetActive(false);
            m_FishBg.gameObject.SetActive(true);
        }

        // Defaults used when the row or its Tab_Collect entry is missing; in that case the scene
        // label ends up empty.
        int nPro1 = -1;
        int nPro2 = -1;
        int levelLimit = 0;
        string sceneShow = string.Empty;
        if (tab != null)
        {
            mCollectId = tab.CollectNormalId;
            levelLimit = tab.PlayerLevel;
            Games.Table.Tab_Collect collect = Games.Table.TableManager.GetCollectByID(tab.CollectNormalId,0);
            if (collect != null)
            {
                nPro1 = collect.GetProductIdbyIndex(0);
                nPro2 = collect.GetProductIdbyIndex(1);
                sceneShow = collect.SceneDesc;
                m_BottomDesc.text = collect.BottomDesc;
            }
            if (ObjManager.MainPlayer != null)
            {
                // Lock state is refreshed only when a main player exists. Below the row's
                // PlayerLevel the lock widgets show and the go-to button hides; otherwise it is
                // the reverse.
                if( ObjManager.MainPlayer.Level < tab.PlayerLevel)
                {
                    m_LockLv.text = StrDictionary.GetClientDictionaryString("#{1841}", tab.PlayerLevel);
                    m_LockLv.gameObject.SetActive(true);
                    m_LockIcon.SetActive(true);
                    m_LockBg.SetActive(true);
					m_GoToButton.SetActive(false);
                }
                else
                {
                    m_LockLv.gameObject.SetActive(false);
                    m_LockIcon.SetActive(false);
                    m_LockBg.SetActive(false);
					m_GoToButton.SetActive(true);
                }
            }
        }

        Games.Table.Tab_CommonItem tab1 = Games.Table.TableManager.GetCommonItemByID(nPro1, 0);
        Games.Table.Tab_CommonItem tab2 = Games.Table.TableManager.GetCommonItemByID(nPro2, 0);
        // The product label is written only when both product rows are found; otherwise it keeps
        // its previous text.
        if (tab1 != null && tab2 != null)
        {
            m_Product.text = StrDictionary.GetClientDictionaryString("#{2306}", tab1.Name, tab2.Name);
        }
        m_SceneShow.text = sceneShow;
    }

    private bool IsCanAutoPath()
    {
        if (!GameManager.IsInGameScene())
        {
            return false;
        }

        // Auto-pathing is allowed only in scene classes of type 0, 1 or 3; a missing scene class
        // row counts as not allowed.
        Games.Table.Tab_SceneClass ScenceClass = Games.Table.TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
        if (ScenceClass != null)
        {
            switch (ScenceClass.Type)
            {
                case 0:
                case 1:
                case 3:
                    return true;
            }
        }

        return false;
    }
    public void GoToDstPosion()
    {
        // Each refusal shows a centre notice and returns before any path is built.
        if (GameManager.IsInBigWorld)
        {
            Utils.CentreNotice(7392);
            return;
        }
        if (!IsCanAutoPath())
        {
            Utils.CentreNotice(5744);
            return;
        }
        Games.Table.Tab_Collect collect = Games.Table.TableManager.GetCollectByID(mCollectId, 0);
        if (collect != null)
        {
            AutoSearchPoint point = new AutoSearchPoint(collect.SceneID, collect.PosX, collect.PosZ, false, 0f);
            // When MissionManager reports the same point, no new path is built and no event is
            // attached.
            if (Games.Mission.MissionManager.IsTheSamePoint(point))
            {
                return;
            }

            // BuildPath runs first so that Path refers to the new route; the event carrying
            // mCollectId is then set as that path's FinishCallBackEvent.
            GameManager.AutoSearch.BuildPath(point);
            Games.Events.GameEvent autoEvent = new Games.Events.GameEvent();
            autoEvent.Reset();
            autoEvent.EventID = Games.GlobeDefine.EVENT_DEFINE.EVENT_AUTO_COLLECT;
            autoEvent.AddIntParam(mCollectId);
            if (null != GameManager.AutoSearch && GameManager.AutoSearch.Path != null)
            {
                GameManager.AutoSearch.Path.FinishCallBackEvent = autoEvent;
            }
        }
    }
}
