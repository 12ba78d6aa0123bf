/*
 * Drives the reserve tab, which lists friends who could become the player's master or apprentice,
 * and offers task, chat, view and add-friend buttons for the selected row. On 01_Button m_bMaster
 * is true and friends at least the configured level gap above the player are listed. On 02_Button
 * the list holds friends at least that gap below. Each rebuild skips the current master, current
 * apprentices and friends whose MasterMissionCount is not positive. A placeholder picture with
 * tab-specific text shows when no row was made. Row clicks store the GUID in m_ClickedGUID, where
 * ulong.MaxValue means none.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;

public class MasterTabReserve : MonoBehaviour {

    public UILabel    m_Title;

    public UILabel m_SliderText;
    public UISlider m_Slider;

    public UIGrid m_Grid;

    public GameObject m_StandardItem;

    public TabController m_Controller;
    public UIScrollView m_Scroll;

    private ulong m_ClickedGUID;//点击的是哪个师徒信息

    /// <summary>
    /// True while 01_Button, the master-seeking tab, is selected, and false on 02_Button.
    /// </summary>
    private bool m_bMaster = true;//只有两个界面，所以不至于设成枚举
    public GameObject m_NonePicture;
    public UILabel m_NoneText;


    static private MasterTabReserve m_Instance = null;
    static public MasterTabReserve Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        InitData();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    void InitData()
    {
        m_ClickedGUID = ulong.MaxValue;

        m_SliderText.text = string.Empty;
        m_Slider.value = 0;

        // The empty-list placeholder shows until UpdateReserve decides otherwise.
        m_NonePicture.SetActive(true);

        // Each enable starts on 01_Button. OnTabChanged ignores tab names other than the two known
        // ones.
        m_Controller.delTabChanged = OnTabChanged;
        m_Controller.ChangeTab("01_Button");
    }

    private void OnTabChanged(TabButton tab)
    {
        if(tab.name == "01_Button")
        {
            m_bMaster = true;
            UpdateReserve();
        }
        if(tab.name == "02_Button")
        {
            m_bMaster = false;
            UpdateReserve();
        }
    }
    
    public void UpdateReserve()
    {
        bool bMaster = m_bMaster;//是否选中师傅选项卡
        if(ObjManager.MainPlayer != null)
        {
            // The slider shows pre-master task progress and is the same on both tabs.
            int nNumber = MasterData.MyMasterData.m_PremasterMissionCount;
            int maxMission = GlobeVar._GameConfig.m_PremasterMissionMax;
            m_Slider.value = (float)nNumber/(float)maxMission;
            m_SliderText.text = String.Format("{0}/{1}",nNumber,maxMission);

            // Builds a level window from the configured gap. For example, level 50 with a gap of
            // 10 gives nLow 40 and nHigh 60. The master tab then lists friends of level 60 or
            // more, the apprentice tab lists friends of level 40 or less, and levels 41 to 59 are
            // never listed.
            int nLevelDif = GlobeVar._GameConfig.m_MasterAndPrenticeDifLevel;
            int nLow = ObjManager.MainPlayer.Level - nLevelDif;
            int nHigh = ObjManager.MainPlayer.Level + nLevelDif;
            
            Utils.CleanGrid(m_Grid.gameObject);
            bool bAnyOne = false;
            RelationList friendList = GameManager.PlayerDataPool.FriendList;
            if(friendList != null)
            {
                if(friendList.RelationDataList != null)
                {
                    foreach(Relation eachPerson in friendList.RelationDataList.Values)
                    {
                        if(eachPerson != null)
                        {
                            // A candidate needs a GUID other than ulong.MaxValue, a positive
                            // MasterMissionCount and no existing master or apprentice link with
                            // the player.
                            if(eachPerson.Guid != ulong.MaxValue && eachPerson.MasterMissionCount >0)
                            {
                                if(!MasterData.IsMyApprentice(eachPerson.Guid) && !MasterData.IsMyMaster(eachPerson.Guid))
                                {
                                    bool bOK = false;
                                    if(eachPerson.Level <= nLow && !bMaster)
                                    {
                                        //我主动找徒
                                        bOK = true;
                                    }
                                    if(eachPerson.Level >= nHigh && bMaster)
                                    {
                                        bOK = true;
                                    }
                                    
                                    if(bOK)
                                    {
                                        GameObject one = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject,m_Grid.gameObject.transform,eachPerson.Guid.ToString());
                                        if(one != null)
                                        {
                                            if(one.GetComponent<MasterInfoItem>() != null)
                                            {
                                                one.GetComponent<MasterInfoItem>().InitAsReal(eachPerson.Guid, "reserve");
                                            }
                                            // bAnyOne is set only when the row object was created,
                                            // so failed instantiations still leave the placeholder
                                            // visible.
                                            bAnyOne = true;
                                        }
                                    }
                                }
                            }
                        }
                        
                    }
                }
                
            }
            
            m_Grid.Reposition();
            
            m_Scroll.DisableSpring();
            m_Scroll.ResetPosition();
            
            m_NonePicture.SetActive(!bAnyOne);
            // The placeholder text is chosen by tab and is set even when the placeholder is
            // hidden.
            if(bMaster)
            {
                m_NoneText.text = StrDictionary.GetDicByID(4913);
            }
            else
            {
                m_NoneText.text = StrDictionary.GetDicByID(4914);
            }
        }
    }
    
    public void OnClickOneInfo(ulong guid)
    {
        m_ClickedGUID = guid;
    }
    
    public void OnClickGotoMission()
    {
        // Checks run in order, and the first failure shows its notice and returns. They are:
        // pre-master task cap reached; left an apprentice or a master today, which share one
        // notice; finished a master task today; has a master but m_MakeApprenticeToday is not
        // positive; can hold apprentices but cannot add one and m_MakeApprenticeToday is not
        // positive. Only if all pass does the player auto-travel for the reserve task.
        int nNumber = MasterData.MyMasterData.m_PremasterMissionCount;
        int maxMission = GlobeVar._GameConfig.m_PremasterMissionMax;
        if(nNumber >= maxMission)
        {
            Utils.CentreNotice(4821);
            return;
        }
        
        if(MasterData.MyMasterData.m_LeaveApprenticeToday > 0)
        {
            Utils.CentreNotice(4888);
            return;
        }
        if(MasterData.MyMasterData.m_LeaveMasterToday > 0)
        {
            Utils.CentreNotice(4888);
            return;
        }
        
        if(MasterData.MyMasterData.m_FinishMasterToday > 0)
        {
            Utils.CentreNotice(4889);
            return;
        }
        if(MasterData.MyMasterData.m_MasterGUID != ulong.MaxValue && MasterData.MyMasterData.m_MakeApprenticeToday <= 0)
        {
            Utils.CentreNotice(4907);
            return;
        }
        
        if(MasterData.GetMyMaxApprentice() > 0 && !MasterData.IsCanAddApprentice())
        {
            if(MasterData.MyMasterData.m_MakeApprenticeToday <= 0)
            {
                Utils.CentreNotice(4909);
                return;
            }
        }
        
        Utils.AutoGoTo(AutoGoToState.RESERVE);
    }
    
    public void OnClickAbandonMission()
    {
        MasterData.AbandonPreMasterMission();
    }

    public void OnClickChat()
    {
        if(m_ClickedGUID != ulong.MaxValue)
        {
            UIManager.ShowUI(UIInfo.SocialRoot,AfterOpenSocialUI);
        }
        else
        {
            Utils.CentreNotice(4949);
        }
    }

    void AfterOpenSocialUI(bool bSuccess, System.Object param)
    {
        if(!bSuccess)
            return;
        
        // A selected player missing from the friend list gets no chat panel.
        Relation target = GameManager.PlayerDataPool.FriendList.GetTargetFriendInfo(m_ClickedGUID);
        if(target == null)
            return;
        if(SocialRootController.Instance() != null)
        {
            SocialRootController.Instance().OpenRelation();
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
            SocialRootController.RelationToFriend.Guid = target.Guid;
            SocialRootController.RelationToFriend.Profession = target.Profession;
            SocialRootController.RelationToFriend.Name = target.Name;
            SocialRootController.Instance().UpdateRelationPanel();
        }
    }

    public void OnClickCheckInfo()
    {
        if(m_ClickedGUID != ulong.MaxValue)
        {
            CG_ASKOTHEROLE_VIEWINFO_PAK pak = new CG_ASKOTHEROLE_VIEWINFO_PAK();
            pak.data.roleguid = m_ClickedGUID;
            pak.SendPacket();
            
            OtherRoleViewController.SetOpenType(OtherRoleViewController.OPEN_TYPE.OPEN_TYPE_MASTER);
            // Records "ReservedMaster" in MasterRootLogic.SavedTabName alongside the master open
            // type.
            MasterRootLogic.SavedTabName = "ReservedMaster";
        }
        else
        {
            Utils.CentreNotice(4949);
        }
    }

    public void OnClickFriend()
    {
        if(m_ClickedGUID != ulong.MaxValue)
        {
            if(ObjManager.MainPlayer != null)
            {
                // An existing friend gets a notice instead of a second request.
                if(GameManager.PlayerDataPool.FriendList.IsExist(m_ClickedGUID))
                {
                    Utils.CentreNotice(107);
                }
                else
                {
                    // Sends the add-friend request with the RETTYPE_TRYADD type.
                    ObjManager.MainPlayer.ReqAddFriend(m_ClickedGUID, AddFrienType.RETTYPE_TRYADD);
                }
            }
        }
        else
        {
            Utils.CentreNotice(4949);
        }
    }
    
}
