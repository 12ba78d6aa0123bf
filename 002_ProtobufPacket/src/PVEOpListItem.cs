/*
 * Builds the offline PvE challenge screens: a summary window with the player's level, rank, combat
 * value, attempts and fairy figures, a list of opponents that each render a 3D avatar, a ranking
 * list and a challenge history list. The windows read static PVEData fields and subscribe to its
 * update delegates in OnEnable, unsubscribing in OnDisable. On each update they clear their grid
 * and rebuild every row. Each row comes from a static CreateItem that instantiates a prefab under
 * a grid and fills it. Challenge buttons check the scene, cost and yuanbao balance before sending
 * a CG_REQ_CHALLENGE_PAK that carries the opponent's id.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

/// <summary>
/// One opponent entry: its labels, an avatar model drawn through its own UIViewport, and the
/// challenge flow for that opponent.
/// </summary>
public class PVEOpListItem : MonoBehaviour
{
    public UILabel LabelName;

    public UILabel LabelLevel;

    public UILabel LabelCombat;

    public UILabel LabelPos;

    public UIViewport m_ModelView;

    /// <summary>
    /// Null until CreateModelFakeObj succeeds, so FakeModelOver reports false before then.
    /// </summary>
    Obj_Fake m_ModelFakeObj;

    /// <summary>
    /// Kept from SetData so that OnFightClick and SendChallenge know which opponent to challenge.
    /// </summary>
    PVEData.OpponentInfo m_data;

    public GameObject m_Avatar;

    public UILabel ChallLabel;

    /// <summary>
    /// Returns null if either GameObject is null or instantiation fails. If the prefab lacks the
    /// component, the null GetComponent result is returned and no data is applied.
    /// </summary>
    public static PVEOpListItem CreateItem(GameObject grid, GameObject resObj, PVEData.OpponentInfo data, int index)
    {
        if (null == resObj || null == grid)
        {
            return null;
        }

        GameObject go = AssetManager.InstantiateObjToParent(resObj, grid.transform);
        if (null != go)
        {
            PVEOpListItem comp = go.GetComponent<PVEOpListItem>();
            if (null != comp)
            {
                comp.SetData(data, index);
            }

            return comp;
        }

        return null;
    }

    public void SetData(PVEData.OpponentInfo data, int index)
    {
        if (ChallLabel)
        {
            // The button text switches to a different dictionary string once no free fights are
            // left (LeftFightTime of zero or below).
            ChallLabel.text = PVEData.LeftFightTime <= 0 ? StrDictionary.GetDicByID(6234) : StrDictionary.GetDicByID(1101);
        }
        if (null != LabelName)
        {
            LabelName.text = data.name;
        }

        if (null != LabelLevel)
        {
            LabelLevel.text = StrDictionary.GetClientDictionaryString("#{1219}", Utils.GetLevelName(data.level));
        }

        if (null != LabelPos)
        {
            LabelPos.text = StrDictionary.GetClientDictionaryString("#{1097}", data.rankPos);
        }

        if (null != LabelCombat)
        {
            LabelCombat.text = StrDictionary.GetClientDictionaryString("#{4221}", data.fightPower);
        }

        m_data = data;

        // Gives each entry's viewport its own x offset. Index 1 gives -2000 + 400 = -1600 and
        // index 3 gives -800. Index 0 keeps the position set in the prefab.
        if (null != m_ModelView && index > 0)
        {
            Vector3 vLocalvPos = m_ModelView.gameObject.transform.localPosition;
            vLocalvPos.x = -2000 + index * 400;

            m_ModelView.gameObject.transform.localPosition = vLocalvPos;
        }
        CreateModelFakeObj(data);
    }

    /// <summary>
    /// Does nothing without a viewport or an active scene. Otherwise it points the viewport at the
    /// UI camera and resolves every avatar part and effect from the opponent's ids, profession and
    /// sex.
    /// </summary>
    public void CreateModelFakeObj(PVEData.OpponentInfo data)
    {
        if (null == m_ModelView || null == GameManager.CurActiveScene)
        {
            return;
        }

        m_ModelView.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();

        AvatarLoadInfo modelLoadInfo = new AvatarLoadInfo();
        modelLoadInfo.m_BodyId = Obj_Char.GetModelID(data.bodyId, data.profession, data.sex, "Body");
        modelLoadInfo.m_FaceId = Obj_Char.GetModelID(data.faceId, data.profession, data.sex, "Face");
        modelLoadInfo.m_HairId = Obj_Char.GetModelID(data.hairid, data.profession, data.sex, "Hair");
        modelLoadInfo.m_WeaponId = Obj_Char.GetModelID(data.weaponId, data.profession, data.sex, "Weapon");
        modelLoadInfo.m_TalismanId = Obj_Char.GetModelID(data.talismanId, data.profession, data.sex, "Talisman");

        // The same refine visual is resolved twice, with true for the right-hand effect and false
        // for the left.
        modelLoadInfo.m_WeaponRefineEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineVisual, data.profession, data.sex, true);
        modelLoadInfo.m_WeaponRefineEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineVisual, data.profession, data.sex, false);

        modelLoadInfo.m_WeaponPolishEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaponPolishVisual, data.profession, data.sex, true);
        modelLoadInfo.m_WeaponPolishEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaponPolishVisual, data.profession, data.sex, false);

        modelLoadInfo.m_BodyColorEffect = Obj_Char.GetEffectIdByVisual(data.BodyColorVisual,data.profession, data.sex, true);

        int nFakeObjId = Obj_Char.GetTeamPlayerFakeObjId(data.profession, data.sex);
        // The fake object is parented under the viewport's transform, so it is drawn inside this
        // entry's viewport.
        m_ModelFakeObj = ObjManager.CreateFakeObj(nFakeObjId, modelLoadInfo, data.profession, string.Empty, m_ModelView.transform, 16, data.sex);

    }

    /// <summary>
    /// Runs only for valid opponent data. In the king copy scene it shows notice 474 and stops. A
    /// cost of -1 shows notice 471. A positive cost first asks for confirmation, with SendChallenge
    /// as the OK callback. A cost of 0 sends the challenge at once.
    /// </summary>
    public void OnFightClick()
    {
        if (true == m_data.IsValid() )
        {
            if (GameManager.RunningScene == (int)enSceneType.ENST_KINGCOPYSCENE)
            {
                Utils.CentreNotice(474);
                return;
            }

            if (PVEData.NeedCostYuanBao == -1)
            {
                Utils.CentreNotice(471);
                return;
            }
            else if (PVEData.NeedCostYuanBao > 0)
            {
                string message = StrDictionary.GetClientDictionaryString("#{492}", PVEData.NeedCostYuanBao);
                MessageBoxController.OpenOKCancelBox(message, string.Empty, SendChallenge);
            }
            else
            {
                this.SendChallenge();
            }
        }
    }

    void GoToCharge()
    {
        ShoppingMallController.OpenShoppingMall(2);
    }

    void SendChallenge()
    {
        // Re-checks the balance when the challenge is sent. Normal and bound yuanbao are summed as
        // Int64, so 30 + 50 = 80 against a cost of 100 opens the recharge prompt instead of
        // sending.
        if (PVEData.NeedCostYuanBao > 0)
        {
            Int64 myYuanBao = GameManager.PlayerDataPool.GetMoney_YuanBao();
            myYuanBao = myYuanBao + (Int64)GameManager.PlayerDataPool.GetMoney_YuanBaoBind();
            if (myYuanBao < (Int64)PVEData.NeedCostYuanBao)
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(3683), string.Empty, GoToCharge);
                return;
            }
        }
        CG_REQ_CHALLENGE_PAK challPak = new CG_REQ_CHALLENGE_PAK();
        challPak.data.opponentGuid = m_data.guid;
        challPak.SendPacket();
    }

    /// <summary>
    /// Lets callers poll whether the avatar has finished loading. It stays false while no fake
    /// object exists.
    /// </summary>
    public bool FakeModelOver()
    {
        if (null == m_ModelFakeObj)
        {
            return false;
        }

        return m_ModelFakeObj.ModelOver;
    }

    public void EnableAvatar(bool IsShow)
    {
        if (m_Avatar)
        {
            m_Avatar.SetActive(IsShow);
        }
    }
}

/// <summary>
/// One ranking row: six text columns, plus a challenge button that is hidden on the player's own
/// row.
/// </summary>
public class PVERankListItem : MonoBehaviour
{
    public UILabel m_Label1;

    public UILabel m_Label2;

    public UILabel m_Label3;

    public UILabel m_Label4;

    public UILabel m_Label5;

    public UILabel m_Label6;

    public GameObject ChallBtn;

    PVEData.PVERankListItemInfo m_data;

    public static PVERankListItem CreateItem(GameObject grid, GameObject resItem, string name, PVEData.PVERankListItemInfo data)
    {
        if (null == resItem || null == grid)
        {
            return null;
        }

        // The row GameObject is named after the id passed in by PvERankWindow.
        GameObject go = AssetManager.InstantiateObjToParent(resItem, grid.transform, name);
        if (null != go)
        {
            PVERankListItem comp = go.GetComponent<PVERankListItem>();
            if (null != comp)
            {
                comp.SetData(data);
            }

            return comp;
        }

        return null;
    }
    void CleanUI()
    {
        if (m_Label1)
        {
            m_Label1.text = string.Empty;
        }

        if (m_Label2)
        {
            m_Label2.text = string.Empty;
        }

        if (m_Label3)
        {
            m_Label3.text = string.Empty;
        }

        if (m_Label4)
        {
            m_Label4.text = string.Empty;
        }

        if (m_Label5)
        {
            m_Label5.text = string.Empty;
        }

        if (m_Label6)
        {
            m_Label6.text = string.Empty;
        }
    }
    public void SetData(PVEData.PVERankListItemInfo data)
    {
        // All six labels are blanked before any of them is refilled from the new data.
        CleanUI();

        m_data = data;

        if (m_Label1)
        {
            m_Label1.text = data.pos.ToString();
        }

        if (m_Label2)
        {
            m_Label2.text =  data.name;
        }

        if (m_Label3)
        {
            m_Label3.text = Obj_Player.GetProfessionNameByID(data.profession);
        }

        if (m_Label4)
        {
            m_Label4.text = Utils.GetLevelName(data.level);
        }

        if (m_Label5)
        {
            m_Label5.text = data.com.ToString();
        }

        if (m_Label6)
        {
            m_Label6.text = data.fairy.ToString();
        }

        // With no main player the method returns here, leaving ChallBtn in whatever state it was
        // already in.
        if(ObjManager.MainPlayer == null)
        {
            return;
        }

        // Despite its name, isMe ends up false only when the row's id equals the main player's
        // GUID, and the button is shown while it is true.
        bool isMe = true;
        if (ObjManager.MainPlayer != null && m_data.id == ObjManager.MainPlayer.GUID)
        {
            isMe = false;
        }
        
        if(ChallBtn != null)
        {
            ChallBtn.SetActive(isMe);
        }
    }

    /// <summary>
    /// Requires a main player and a scene other than the king copy. The player's VIP level row must
    /// also have IsChallengeRankTop set to 1. If that row is missing, it is treated the same as
    /// lacking the right. The notice shown then depends on whether VIP is enabled in the game
    /// config.
    /// </summary>
    public void ClickChallenge()
    {
        Obj_MainPlayer Player = ObjManager.MainPlayer;
        if (null == Player)
            return;
        
        if (GameManager.RunningScene == (int)enSceneType.ENST_KINGCOPYSCENE)
        {
            Utils.CentreNotice(474);
            return;
        }

        bool flag = false;
        Games.Table.Tab_VipLevel VipLevel = Games.Table.TableManager.GetVipLevelByID(Player.VipLevel, 0);
        if (VipLevel != null)
        {
            if (VipLevel.IsChallengeRankTop == 1)
            {
                flag = true;
            }
        }

        if(!flag)
        {
            if (GlobeVar._GameConfig.m_bOpenVip == true)
            {
                Utils.CentreNotice(1788);
            }
            else
            {
                Utils.CentreNotice(4205);
            }
            
            return;
        }

        string message = StrDictionary.GetClientDictionaryString("#{1783}");
        MessageBoxController.OpenOKCancelBox(message, string.Empty, SendChallenge);
    }

    /// <summary>
    /// Uses a fixed threshold of 500 rather than PVEData.NeedCostYuanBao. For example, 400 normal
    /// plus 50 bound gives 450, which opens the recharge prompt.
    /// </summary>
    void SendChallenge()
    {
        Int64 myYuanBao = GameManager.PlayerDataPool.GetMoney_YuanBao();
        myYuanBao = myYuanBao + (Int64)GameManager.PlayerDataPool.GetMoney_YuanBaoBind();
        if (myYuanBao < 500)
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(3683), string.Empty, GoToCharge);
            return;
        }

        CG_REQ_CHALLENGE_PAK challPak = new CG_REQ_CHALLENGE_PAK();
        challPak.data.opponentGuid = m_data.id;
        challPak.SendPacket();
    }

    void GoToCharge()
    {
        ShoppingMallController.OpenShoppingMall(2);
    }
}

/// <summary>
/// A single line of challenge history text.
/// </summary>
public class PVERecordListItem : MonoBehaviour
{
    public UILabel LabelTest;

    public static PVERecordListItem CreateItem(GameObject grid, GameObject resItem, string name, PVERecordWindow parent, string text)
    {
        if (null == grid || null == resItem)
        {
            return null;
        }

        GameObject go = AssetManager.InstantiateObjToParent(resItem, grid.transform, name);
        if (null != go)
        {
            PVERecordListItem comp = go.GetComponent<PVERecordListItem>();
            if (null != comp)
            {
                comp.SetData(parent, text);
            }

            return comp;
        }

        return null;
    }

    /// <summary>
    /// Only the text is applied; the parent window argument is not stored.
    /// </summary>
    void SetData(PVERecordWindow parent, string text)
    {
        LabelTest.text = text;
    }
}

public class PVERecordWindow : MonoBehaviour
{
    public GameObject RecordListGrid;

    public GameObject resItem;

    void Start()
    {
        if (null != RecordListGrid && null != RecordListGrid.GetComponent<UIGrid>())
        {
            RecordListGrid.GetComponent<UIGrid>().repositionNow = true;
        }
    }

    /// <summary>
    /// Fills the list immediately, then subscribes so that later data updates rebuild it. OnDisable
    /// removes the handler, so the static delegate stops calling into a disabled window.
    /// </summary>
    void OnEnable()
    {
        UpdateHistoryList();
        PVEData.delegateUpdatePVERecordList += UpdateHistoryList;
    }

    void OnDisable()
    {
        PVEData.delegateUpdatePVERecordList -= UpdateHistoryList;
    }

    private void UpdateHistoryList()
    {
        OnLoadHistoryListItem();
    }

    void OnLoadHistoryListItem()
    {
        if (null == resItem || null == RecordListGrid)
        {
            return;
        }

        // Existing rows are destroyed first, so each update replaces the whole list instead of
        // appending to it.
        Utils.CleanGrid(RecordListGrid);
        int grid_index = 0;
        for (int index = 0; index < PVEData.ChallengeHistory.Count; index++)
        {
            // occurTime is cast to int and converted through Utils.GetAnsiDateTime before it is
            // formatted as text.
            System.DateTime dt = Utils.GetAnsiDateTime((int)PVEData.ChallengeHistory[index].occurTime);
            string strTime = dt.ToString("yyyy-MM-dd HH:mm:ss");
            int rankPos = PVEData.ChallengeHistory[index].rankPos + 1;//战报中的排名显示时需要加一

            // An isActive of 0 selects the entry format with the opponent's name, combat number,
            // rank and time. Any other value uses the shorter format with the rank only.
            if (PVEData.ChallengeHistory[index].isActive == 0)
            {
                string text = StrDictionary.GetClientDictionaryString("#{483}", PVEData.ChallengeHistory[index].opponentName, PVEData.ChallengeHistory[index].combatNum, rankPos, strTime);
                // grid_index and index rise together on every pass, so both branches name rows by
                // their loop position.
                PVERecordListItem.CreateItem(RecordListGrid, resItem,grid_index.ToString(), this, text);
            }
            else
            {
                //主动挑战
                string text = StrDictionary.GetClientDictionaryString("#{476}", rankPos);
                PVERecordListItem.CreateItem(RecordListGrid, resItem, index.ToString(), this, text);
            }

            grid_index++;
        }

        if (RecordListGrid.GetComponent<UIGrid>() != null)
        {
            RecordListGrid.GetComponent<UIGrid>().repositionNow = true;
        }
    }
}

/// <summary>
/// Summary panel for the player's own PvE state, refreshed whenever PVEData raises delUpdateMyData.
/// </summary>
public class PVEWindow : MonoBehaviour
{
    public UILabel LabelLevel;

    public UILabel LabelRankPos;

    public UILabel LabelCom;

    public UILabel LabelFightTime;

    public UILabel LabelFairy;

    public UILabel LabelWinFairy;

    public UILabel LabelLoseFairy;

    public TabController m_TabController = null;

    /// <summary>
    /// Refreshes the labels, subscribes for later updates, and always opens on the "Matching" tab.
    /// </summary>
    void OnEnable()
    {
        UpdatePVEInfo();
        PVEData.delUpdateMyData += UpdatePVEInfo;
        string name = "Matching";
        if (null != m_TabController)
        {
            m_TabController.ChangeTab(name);
        }
    }

    void OnDisable()
    {
        PVEData.delUpdateMyData -= UpdatePVEInfo;
    }

    void UpdatePVEInfo()
    {
        if (null != ObjManager.MainPlayer && null != LabelLevel)
        {
            LabelLevel.text = StrDictionary.GetClientDictionaryString("#{1219}", Utils.GetLevelName(ObjManager.MainPlayer.Level));

        }

        if (null != LabelRankPos)
        {
            // MyPVERankPos is zero-based and -1 means unranked. A value of 0 shows rank 1, and -1
            // shows "4000+".
            if (PVEData.MyPVERankPos != -1)
            {
                LabelRankPos.text = StrDictionary.GetClientDictionaryString("#{1097}", PVEData.MyPVERankPos + 1);
            }
            else
            {
                LabelRankPos.text = StrDictionary.GetClientDictionaryString("#{1097}", "4000+");
            }
        }

        if (null != ObjManager.MainPlayer && null != LabelCom)
        {
            LabelCom.text = StrDictionary.GetClientDictionaryString("#{4221}", ObjManager.MainPlayer.CombatValue);
        }

        if (null != LabelFightTime)
        {
            // At 10 or more challenges the label switches to an extra-attempts format out of 5.
            // For example, CurChallTimes 12 with LeftFightTime 0 shows 15 - 12 - 0 = 3. Below 10
            // it shows LeftFightTime out of 10.
            if (PVEData.CurChallTimes >= 10)
            {
                LabelFightTime.text = StrDictionary.GetClientDictionaryString("#{6235}", 15 - PVEData.CurChallTimes - PVEData.LeftFightTime, 5);
            }
            else
            {
                LabelFightTime.text = StrDictionary.GetClientDictionaryString("#{1098}", PVEData.LeftFightTime, 10);
            }
        }

        if (null != LabelFairy)
        {
            LabelFairy.text = PVEData.Fairy.ToString();
        }
        
        if (null != LabelWinFairy)
        {
            // The win and lose reward figures are fixed at 1000 and 500, not read from PVEData.
            LabelWinFairy.text = StrDictionary.GetClientDictionaryString("#{1215}", 1000);
        }

        if (null != LabelLoseFairy)
        {
            LabelLoseFairy.text = StrDictionary.GetClientDictionaryString("#{1216}", 500);
        }
    }

    /// <summary>
    /// Closes this UI, resets the cached copy scene selection to -1 so none is preselected, and
    /// returns to the copy scene root.
    /// </summary>
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.PKOffline);
        CopySceneRootLogic.m_CachedSelectCopySceneID = -1;
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }
}

/// <summary>
/// Ranking list window. It asks the server for data on enable and builds rows when PVEData raises
/// delegateUpdatePVERankList.
/// </summary>
public class PvERankWindow : MonoBehaviour
{
    public GameObject m_resItem;
    public GameObject RankMemberList;
    public UIScrollView m_ScollView = null;

    /// <summary>
    /// The handler is subscribed before the request is sent, so a reply that raises the delegate
    /// reaches this window.
    /// </summary>
    void OnEnable()
    {
        PVEData.delegateUpdatePVERankList += ShowPVERankList;
        if (null != RankMemberList && null != RankMemberList.GetComponent<UIGrid>())
        {
            RankMemberList.GetComponent<UIGrid>().Reposition();
        }
        ReqPVERankList();
    }

    /// <summary>
    /// Clears the grid on disable, so stale rows are not shown before the next reply arrives.
    /// </summary>
    void OnDisable()
    {
        PVEData.delegateUpdatePVERankList -= ShowPVERankList;
        if (null != RankMemberList)
        {
            Utils.CleanGrid(RankMemberList);
        }
    }

    void ShowPVERankList()
    {
        OnLoadPVERanListItem();
    }

    void OnLoadPVERanListItem()
    {
        if (null == RankMemberList || null == m_resItem)
        {
            return;
        }
        Utils.CleanGrid(RankMemberList);

        // One row per PVERankList entry, each GameObject named after that entry's id.
        for (int i = 0; i < PVEData.PVERankList.Count; i++)
        {
            PVERankListItem.CreateItem(RankMemberList, m_resItem, PVEData.PVERankList[i].id.ToString(), PVEData.PVERankList[i]);
        }

        if (null != RankMemberList.GetComponent<UIGrid>())
        {
            RankMemberList.GetComponent<UIGrid>().repositionNow = true;
        }

        // Scrolls back to the top after the list is rebuilt.
        if (m_ScollView)
        {
            m_ScollView.ResetPosition();
        }
    }

    /// <summary>
    /// Always requests page 1.
    /// </summary>
    void ReqPVERankList()
    {
        CG_CHALLENGERANKLIST_REQ_PAK pk = new CG_CHALLENGERANKLIST_REQ_PAK();
        pk.data.page = 1;
        pk.SendPacket();
    }
}

public class PeiYuanController : UIControllerBase<PeiYuanController> {
    /// <summary>
    /// Registers this instance as the singleton on Awake and clears it on destroy.
    /// </summary>
    void Awake(){
        SetInstance(this);
    }

    void OnDestroy() {
        SetInstance(null);
    }

    public static void OnClickOpen()
    {
    }

    public void OnClickClose()
    {
    }
}
