/*
 * One row of the boss list panel, showing a boss's active state, its position and a respawn hint,
 * with a go-to button. The panel calls InitInfo with an EliteNpcInfo, which looks up the boss
 * table row by NPC data ID and switches to FILL. SetItemState redraws every label from the state,
 * and the EMPTY, FIND and FAILD states drop both references. ClickItem hands this row back to the
 * panel as its selection, and ClickGoToNpcPos starts pathing to the table position. Both of these
 * do nothing unless the row is in FILL.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games;
using Games.LogicObj;

public class BWSceneBossItemLogic : MonoBehaviour {

    public enum ITEMTYPE
    {
        EMPTY = 0,
        FIND,
        FILL,
        FAILD,
    }

    public UILabel m_ActiveLabel;
    public UILabel m_PosLabel;
    public UILabel m_CDTimeLabel;
    public GameObject m_GoToGameObject;
    public GameObject m_HoveGameObject;

    private BWSceneBossLogic.EliteNpcInfo m_EliteInfo = null;
    private Games.Table.Tab_BigWorldSceneBoss m_tabEliteInfo = null;

    private ITEMTYPE m_CurState = ITEMTYPE.EMPTY;

    private float m_fStateChangeTime = 0f;

    public Games.Table.Tab_BigWorldSceneBoss TabEliteInfo
    {
        get { return m_tabEliteInfo; }
    }

    public ITEMTYPE CurState
    {
        get { return m_CurState; }
    }

    public void InitInfo(BWSceneBossLogic.EliteNpcInfo _eliteNpcInfo)
    {
        m_EliteInfo = _eliteNpcInfo;
        // If no table row exists for this ID the reference stays null, and the FILL branch then
        // leaves the labels as they were.
        m_tabEliteInfo = Games.Table.TableManager.GetBigWorldSceneBossByID(_eliteNpcInfo.NpcDataId, 0);
        SetItemState(ITEMTYPE.FILL);
    }

    public void SetItemState(ITEMTYPE nType)
    {
        m_CurState = nType;
        m_fStateChangeTime = Time.realtimeSinceStartup;

        // Every state change clears the highlight; the panel sets it again only for the row it
        // selects.
        SetHoveFlag(false);

        switch (m_CurState)
        {
            case ITEMTYPE.EMPTY:
                m_ActiveLabel.text = string.Empty;
                m_PosLabel.text= string.Empty;
                m_CDTimeLabel.text= string.Empty;
                m_GoToGameObject.SetActive(false);

                m_EliteInfo = null;
                m_tabEliteInfo = null;
                break;
            case ITEMTYPE.FIND:
                m_ActiveLabel.text = StrDictionary.GetClientDictionaryString("#{5675}");
                m_PosLabel.text = string.Empty;
                m_CDTimeLabel.text = string.Empty;
                m_GoToGameObject.SetActive(false);

                m_EliteInfo = null;
                m_tabEliteInfo = null;
                break;
            case ITEMTYPE.FAILD:
                m_ActiveLabel.text = StrDictionary.GetClientDictionaryString("#{5676}");
                m_PosLabel.text = string.Empty;
                m_CDTimeLabel.text = string.Empty;
                m_GoToGameObject.SetActive(false);

                m_EliteInfo = null;
                m_tabEliteInfo = null;
                break;
            case ITEMTYPE.FILL:
                // Both the server info and the table row are needed. If either is missing, the row
                // is still in FILL but its labels are not rewritten.
                if (m_tabEliteInfo != null && m_EliteInfo != null)
                {
                    m_ActiveLabel.text = StrDictionary.GetClientDictionaryString(m_EliteInfo.IsActive? "#{7793}":"#{7794}");
                    string strPos = string.Format("({0},{1})", (int)m_tabEliteInfo.PosX, (int)m_tabEliteInfo.PosZ);
                    // The scene instance ID is zero-based and is shown plus one, so instance 0
                    // appears as 1.
                    m_PosLabel.text = StrDictionary.GetClientDictionaryString("#{5677}", m_EliteInfo.NpcSceneInsId + 1, strPos);

                    string strCDTips = string.Empty;
                    // A row still waiting for the server reply hides the active text and shows
                    // dictionary entry 5676 in the CD label instead.
                    if (m_EliteInfo.IsAskDataState)
                    {
                        m_ActiveLabel.text = string.Empty;
                        strCDTips = StrDictionary.GetDicByID(5676);
                    }
                    else if (m_EliteInfo.IsActive == false)
                    {
                        // For an inactive boss the hint names the next spawn hour, using server
                        // time. From the first configured hour up to, but not including, the
                        // second it shows the second hour; otherwise it shows the first. With
                        // hours 12 and 20, at 15:00 it shows 20, and at 09:00 or 21:00 it shows
                        // 12.
                        System.DateTime curDate = Utils.GetServerDateTime();
                        int show_hour = Games.GlobeDefine.GlobeVar._GameConfig.m_nBigWorldSceneBossCreateTime1;
                        if (curDate.Hour >= Games.GlobeDefine.GlobeVar._GameConfig.m_nBigWorldSceneBossCreateTime1
                            && curDate.Hour < Games.GlobeDefine.GlobeVar._GameConfig.m_nBigWorldSceneBossCreateTime2)
                        {
                            show_hour = Games.GlobeDefine.GlobeVar._GameConfig.m_nBigWorldSceneBossCreateTime2;
                        }

                        strCDTips = StrDictionary.GetClientDictionaryString("#{7795}", show_hour);
                    }
                    m_CDTimeLabel.text = strCDTips;

                    // The go-to button is only visible while the boss is active.
                    m_GoToGameObject.SetActive(m_EliteInfo.IsActive);
                }
                break;
        }
    }

    public void ClickGoToNpcPos()
    {
        if (m_CurState != ITEMTYPE.FILL)
        {
            return;
        }

        if (m_EliteInfo != null)
        {
            // The checks run in order and stop at the first that fails: inside a copy scene, a
            // missing table row, the same scene but a different instance, then a missing scene
            // class row. Only after all of them is a path built.
            if ((null != GameManager.CurActiveScene) && GameManager.CurActiveScene.IsCopyScene())
            {
                Utils.CentreNotice("#{7810}");
                return;
            }

            //当前不是刷新npc所在场景
            Games.Table.Tab_BigWorldSceneBoss tabElite = Games.Table.TableManager.GetBigWorldSceneBossByID(m_EliteInfo.NpcDataId, 0);
            if (tabElite == null)
            {
                return;
            }

            if (tabElite.SceneId == GameManager.RunningScene
                && m_EliteInfo.NpcSceneInsId != SceneData.SceneInst)
            {
                Utils.CentreNotice("#{7796}");
                return;
            }

            Games.Table.Tab_SceneClass tabScene = Games.Table.TableManager.GetSceneClassByID(tabElite.SceneId, 0);
            if (tabScene == null)
            {
                return;
            }

            // Pathing and closing the panel happen only in the big world; anywhere else only a
            // notice is shown and the panel stays open.
            if (GameManager.IsInBigWorld)
            {
                //启动客户端自动寻路
                if (GameManager.AutoSearch)
                {
                    AutoSearchPoint searchPoint = new AutoSearchPoint(tabElite.SceneId, tabElite.PosX, tabElite.PosZ);
                    GameManager.AutoSearch.BuildPath(searchPoint);
                }

                //关闭当前界面
                UIManager.CloseUI(UIInfo.BWSceneBossRoot);
            }
            else
            {
                Utils.CentreNotice("#{7809}");
            }
        }
    }

    public void ClickItem()
    {
        if (m_CurState != ITEMTYPE.FILL)
        {
            return;
        }

        if (UIControllerBase<BWSceneBossLogic>.Instance() != null)
        {
            UIControllerBase<BWSceneBossLogic>.Instance().CurSeleNpcInfo = this;
        }
    }

    public void SetHoveFlag(bool bSele)
    {
        m_HoveGameObject.SetActive(bSele);
    }

}
