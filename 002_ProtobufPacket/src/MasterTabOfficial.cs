/*
 * Drives the official master/apprentice task tab, a two-tab view with a grid of MasterInfoItem
 * rows, a task progress slider and a master-point line. The 01_Button tab shows the player's own
 * master, and the other tab shows the apprentice slots. OnEnable registers the static instance and
 * picks the starting tab from whether the player already has apprentices. Every tab change goes
 * through UpdateOfficial, which rebuilds the grid from MasterData and clears the selected player.
 * OnClickOneInfo stores a GUID in m_ClickedGUID, which the chat, view-info and break-relation
 * buttons then act on, and ulong.MaxValue means no row is chosen.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;

/// <summary>
/// 收徒任务和拜师任务
/// </summary>

public class MasterTabOfficial : MonoBehaviour
{
    public UILabel    m_Title;

    public UILabel m_SliderText;
    public UISlider m_Slider;

    public UIGrid m_Grid;

    public GameObject m_StandardItem;

    public TabController m_Controller;
    public UIScrollView m_Scroll;

    public TabController m_MasterTabController;

    private ulong m_ClickedGUID;//点击的是哪个师徒信息
    private bool  m_bMyMaster;//只有两个界面，所以不至于设成枚举----当前是否选中师傅选项卡

    public UILabel m_MasterPointShowText;

    /// <summary>
    /// Set only while the component is enabled, so Instance() returns null whenever this tab is
    /// inactive.
    /// </summary>
    static private MasterTabOfficial m_Instance = null;
    static public MasterTabOfficial Instance()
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
        
        // Hooked before switching tabs so that later tab clicks reach OnClickMasterTabController.
        // UpdateOfficial is still called explicitly at the end of InitData.
        m_MasterTabController.delTabChanged = OnClickMasterTabController;
        // A player who already has apprentices opens on 02_Button with m_bMyMaster false, which is
        // the apprentice view. Anyone else opens on 01_Button, which shows their master.
        if(MasterData.GetApprenticeCount() > 0)
        {
            m_MasterTabController.ChangeTab("02_Button");//切换到我是师傅
            m_bMyMaster = false;
        }
        else
        {
            m_MasterTabController.ChangeTab("01_Button");
            m_bMyMaster = true;
        }
        UpdateOfficial();
    }
    
    public void OnClickMasterTabController(TabButton tab)
    {
        // Any tab name other than 01_Button is treated as the apprentice view.
        m_bMyMaster = (tab.name == "01_Button");
        
        UpdateOfficial();
    }
    
    public void UpdateOfficial()
    {
        if(m_bMyMaster)
        {
            UpdateMyMasterShow();
        }
        else
        {
            UpdateMyApprenticeShow();
        }
        // Each redraw drops the previous selection because the grid rows it referred to have just
        // been rebuilt.
        m_ClickedGUID = ulong.MaxValue;

        m_MasterPointShowText.text = StrDictionary.GetClientDictionaryString("#{4946}",MasterData.MyMasterData.m_CurMasterPoint,MasterData.MyMasterData.m_TotalMasterPoint);
    }
    
    public void UpdateMyMasterShow()
    {
        m_SliderText.text = string.Empty;
        m_Slider.value = 0;
        
        if(ObjManager.MainPlayer != null)
        {
            // ulong.MaxValue in m_MasterGUID means the player has no master. Only with a master is
            // the slider filled, from m_MasterMissionCount against m_ApprenticeMissionMax. For
            // example, 3 of 10 gives a value of 0.3 and the text "3/10".
            if(MasterData.MyMasterData.m_MasterGUID != ulong.MaxValue)
            {
                int nNumber = MasterData.MyMasterData.m_MasterMissionCount;
                int max = GlobeVar._GameConfig.m_ApprenticeMissionMax;
                m_Slider.value = (float)nNumber/(float)max;
                m_SliderText.text = String.Format("{0}/{1}",nNumber,max);
                
                Utils.CleanGrid(m_Grid.gameObject);
                if(MasterData.MyMasterData.m_MasterGUID != ulong.MaxValue)
                {
                    // The row object is named after the master's GUID and is initialised with the
                    // "official" context string.
                    GameObject one = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject,m_Grid.gameObject.transform,MasterData.MyMasterData.m_MasterGUID.ToString());
                    if(one != null)
                    {
                        if(one.GetComponent<MasterInfoItem>() != null)
                        {
                            one.GetComponent<MasterInfoItem>().InitAsReal(MasterData.MyMasterData.m_MasterGUID, "official");
                        }
                    }
                }
                m_Grid.Reposition();
                m_Scroll.DisableSpring();
                m_Scroll.ResetPosition();
            }
            else
            {
                // With no master, a single placeholder row named "0" is built. It is unlocked with
                // No_Master when the player has no apprentices, and locked with
                // No_Master_But_Apprentice when they already have some.
                Utils.CleanGrid(m_Grid.gameObject);
                
                GameObject lock_one = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject,m_Grid.gameObject.transform,"0");
                if(lock_one != null)
                {
                    if(lock_one.GetComponent<MasterInfoItem>() != null)
                    {
                        if(MasterData.GetApprenticeCount() <= 0)
                        {
                            lock_one.GetComponent<MasterInfoItem>().InitAsUnLock(MasterInfoItem.Lock_Type.No_Master);
                        }
                        else
                        {
                            lock_one.GetComponent<MasterInfoItem>().InitAsLock(MasterInfoItem.Lock_Type.No_Master_But_Apprentice);
                        }
                    }
                }
                m_Grid.Reposition();
                m_Scroll.DisableSpring();
                m_Scroll.ResetPosition();
            }
            
        }
        
    }
    
    public void UpdateMyApprenticeShow()
    {
        m_SliderText.text = string.Empty;
        m_Slider.value = 0;
        
        if(ObjManager.MainPlayer != null)
        {
            Utils.CleanGrid(m_Grid.gameObject);
            bool bHasApprentice = false;
            // One row is built per entry of m_ApprenticeGUID, and both 0 and ulong.MaxValue count
            // as an empty slot. Filled slots become real rows named by GUID. Empty slots become
            // placeholders named by slot index, whose lock state comes from GetApprenticeStatus.
            for(int i = 0; i < MasterData.MyMasterData.m_ApprenticeGUID.Length; ++i)
            {
                ulong apprenticeGUID = MasterData.MyMasterData.m_ApprenticeGUID[i];
                if(apprenticeGUID != 0 && apprenticeGUID != ulong.MaxValue)
                {
                    GameObject one = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject,m_Grid.gameObject.transform,apprenticeGUID.ToString());
                    if(one != null)
                    {
                        if(one.GetComponent<MasterInfoItem>() != null)
                        {
                            one.GetComponent<MasterInfoItem>().InitAsReal(apprenticeGUID,"official");
                        }
                    }
                    bHasApprentice = true;
                }
                else
                {
                    GameObject lock_one = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject,m_Grid.gameObject.transform,i.ToString());
                    if(lock_one != null)
                    {
                        if(lock_one.GetComponent<MasterInfoItem>() != null)
                        {
                            MasterInfoItem.Lock_Type statu = GetApprenticeStatus(i);
                            if(statu == MasterInfoItem.Lock_Type.No_Apprentice)
                                lock_one.GetComponent<MasterInfoItem>().InitAsUnLock(statu);
                            else
                                lock_one.GetComponent<MasterInfoItem>().InitAsLock(statu);
                        }
                    }
                }
            }
            m_Grid.Reposition();
            m_Scroll.DisableSpring();
            m_Scroll.ResetPosition();
            
            // The slider is filled only when at least one real apprentice row was built. It uses
            // m_MasterMissionCount against m_MasterMissionMax, a different cap from the master
            // view.
            if(bHasApprentice)
            {
                int nNumber = MasterData.MyMasterData.m_MasterMissionCount;
                int max = GlobeVar._GameConfig.m_MasterMissionMax;
                m_Slider.value = (float)nNumber/(float)max;
                m_SliderText.text = String.Format("{0}/{1}",nNumber,max);
            }
        }
    }
    
    /// <summary>
    /// Decides the placeholder state of an empty apprentice slot. Having a master locks every slot
    /// with No_Apprentice_But_Master. Otherwise slot 0 opens at 360 total master points, slot 1 at
    /// 1200 and slot 2 at 2500, and any higher index is open. For example, 1500 points leaves slots
    /// 0 and 1 as No_Apprentice and slot 2 as No_Enough_MasterP3.
    /// </summary>
    MasterInfoItem.Lock_Type GetApprenticeStatus(int index)
    {
        if(MasterData.MyMasterData.m_MasterGUID != ulong.MaxValue)
        {
            return MasterInfoItem.Lock_Type.No_Apprentice_But_Master;
        }
        int totalPoint = MasterData.MyMasterData.m_TotalMasterPoint;
        if(index == 0)
        {
            if(totalPoint >= 360)
            {
                return MasterInfoItem.Lock_Type.No_Apprentice;
            }
            else
                return MasterInfoItem.Lock_Type.No_Enough_MasterP1;
        }
        else if(index == 1)
        {
            if(totalPoint >= 1200)
            {
                return MasterInfoItem.Lock_Type.No_Apprentice;
            }
            else
                return MasterInfoItem.Lock_Type.No_Enough_MasterP2;
        }
        else if(index == 2)
        {
            if(totalPoint >= 2500)
            {
                return MasterInfoItem.Lock_Type.No_Apprentice;
            }
            else
                return MasterInfoItem.Lock_Type.No_Enough_MasterP3;
        }
        return MasterInfoItem.Lock_Type.No_Apprentice;
    }
    
    public void OnClickGotoMission()
    {
        int nMissionCount = 0;
        int nMissionMax = 0;
        
        // The cap depends on the player's role: the apprentice-side cap if they have a master,
        // otherwise the master-side cap if they have apprentices. With neither, nMissionMax stays
        // 0 and the cap check below is skipped.
        if(MasterData.MyMasterData.m_MasterGUID != ulong.MaxValue)
        {
            nMissionCount = MasterData.MyMasterData.m_MasterMissionCount;
            nMissionMax = GlobeVar._GameConfig.m_ApprenticeMissionMax;
        }
        else if(MasterData.GetApprenticeCount() > 0)
        {
            nMissionCount = MasterData.MyMasterData.m_MasterMissionCount;
            nMissionMax = GlobeVar._GameConfig.m_MasterMissionMax;
        }
        if(nMissionMax > 0 && nMissionCount >= nMissionMax)
        {
            Utils.CentreNotice(4821);
            return;
        }
        
        // A master task finished today blocks starting another, whatever the count.
        if(MasterData.MyMasterData.m_FinishMasterToday > 0)
        {
            Utils.CentreNotice(4902);
            return;
        }
        
        Utils.AutoGoTo(AutoGoToState.MASTER);
    }
    
    public void OnClickAbandonMission()
    {
        MasterData.AbandonMasterMission();
    }

    public void OnClickOneInfo(ulong guid)
    {
        m_ClickedGUID = guid;
    }

    public void OnClickChat()
    {
        if(m_ClickedGUID != ulong.MaxValue)
        {
            // The social window is opened first, and the chat target is set in AfterOpenSocialUI
            // once the open reports success.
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
        
        // Only a player present in the friend list can be chatted with. A null lookup ends the
        // callback silently.
        Relation target = GameManager.PlayerDataPool.FriendList.GetTargetFriendInfo(m_ClickedGUID);
        if(target == null)
            return;
        if(SocialRootController.Instance() != null)
        {
            // The relation panel is opened, and the static entry type and RelationToFriend fields
            // are set before UpdateRelationPanel is called.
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
            // Sends a view-info request for the selected player. It then records the master open
            // type and "MyMaster" in MasterRootLogic.SavedTabName.
            CG_ASKOTHEROLE_VIEWINFO_PAK pak = new CG_ASKOTHEROLE_VIEWINFO_PAK();
            pak.data.roleguid = m_ClickedGUID;
            pak.SendPacket();
            
            OtherRoleViewController.SetOpenType(OtherRoleViewController.OPEN_TYPE.OPEN_TYPE_MASTER);
            MasterRootLogic.SavedTabName = "MyMaster";
        }
        else
        {
            Utils.CentreNotice(4949);
        }
    }
    //拜师  收徒  都是这个
    public void OnClickBreakMaster()
    {
        // Needs a main player and a selection. With a master, it proceeds only if the selected
        // GUID is that master. With apprentices and no master, any selected friend is accepted.
        // Each case opens its own confirmation text, and OK leads to OnBreakMasterOK. A selection
        // missing from the friend list, or a player with neither a master nor apprentices, gets no
        // box and no notice.
        if(ObjManager.MainPlayer != null && m_ClickedGUID != ulong.MaxValue)
        {
            if(MasterData.MyMasterData.m_MasterGUID != ulong.MaxValue)
            {
                if(MasterData.MyMasterData.m_MasterGUID == m_ClickedGUID)
                {
                    Relation target = GameManager.PlayerDataPool.FriendList.GetTargetFriendInfo(m_ClickedGUID);
                    if(target != null)
                    {
                        String strWarning = StrDictionary.GetClientDictionaryString("#{4840}",target.Name);
                        MessageBoxController.OpenOKCancelBox(strWarning,String.Empty,OnBreakMasterOK);
                        
                    }
                }
            }
            else if(MasterData.GetApprenticeCount() > 0)
            {
                Relation target = GameManager.PlayerDataPool.FriendList.GetTargetFriendInfo(m_ClickedGUID);
                if(target != null)
                {
                    String strWarning = StrDictionary.GetClientDictionaryString("#{4836}",target.Name);
                    MessageBoxController.OpenOKCancelBox(strWarning,String.Empty,OnBreakMasterOK);
                    
                }
            }
        }
        else
        {
            Utils.CentreNotice(4949);
        }
        
    }
    void OnBreakMasterOK()
    {
        // Checked again because a redraw while the box was open resets m_ClickedGUID to
        // ulong.MaxValue.
        if(m_ClickedGUID != ulong.MaxValue)
        {
            MasterData.BreakMaster(m_ClickedGUID);
            // The master window is closed right after the break request is issued.
            UIManager.CloseUI(UIInfo.MasterRoot);
        }
        else
        {
            Utils.CentreNotice(4949);
        }
    }
}
