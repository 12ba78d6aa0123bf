/*
 * Fills one row of a nearby list, for either a single player or a team, and turns the row's button
 * click into a team invite or join request. CreateItem clones the row prefab under a grid. One of
 * the two InitPlayerListItemInfo overloads then fills the labels and records the target Guid and
 * the row kind, and OnClickJoinBtn reads those two fields to choose the request. The profession
 * label is shared: player rows show the profession there and team rows show the member count.
 */
using System;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class PlayerListItemLogic : MonoBehaviour
{
    public enum PlayerListItemType
    {
        Invalid = -1,
       NearByPlayer = 0,
       NearByTeam = 1,
    }

    public UILabel m_PlayerProLabel;
    public UILabel m_PlayerNameLabel;
    public UILabel m_PlayerLevelLabel;
    public UILabel m_PlayerComLabel;
    public UILabel m_btnLabel;
    public NearByPlayer m_nearByPlayer = null;
    public NearByTeam m_nearByTeam = null;
    /// <summary>
    /// Stays UInt64.MaxValue until an overload runs with non-null data; OnClickJoinBtn treats that
    /// value as having no target and sends nothing.
    /// </summary>
    private UInt64 m_Guid = UInt64.MaxValue;
    /// <summary>
    /// Set by whichever overload last got non-null data; a null argument leaves this and the Guid
    /// from the previous fill in place.
    /// </summary>
    private PlayerListItemType m_ItemType = PlayerListItemType.Invalid;

    /// <summary>
    /// Returns null when either argument is null, when cloning fails, or when the clone lacks this
    /// component, so callers must check the result.
    /// </summary>
    public static PlayerListItemLogic CreateItem(GameObject grid, GameObject resItem)
    {
        if (null == resItem)
        {
            return null;
        }
        if (grid == null)
        {
            return null;
        }
        GameObject obj = AssetManager.InstantiateObjToParent(resItem, grid.transform,null);
        if (obj == null)
        {
            return null;
        }
        PlayerListItemLogic item = obj.GetComponent<PlayerListItemLogic>();
        if (item == null)
        {
            return null;
        }
        return item;
    }

    /// <summary>
    /// Clears the four info labels before each fill so a reused row keeps no text from its previous
    /// kind; the button label is not touched here.
    /// </summary>
    private void HideAllUI()
    {
        if (m_PlayerProLabel != null)
        {
            m_PlayerProLabel.gameObject.SetActive(false);
        }
        if (m_PlayerNameLabel != null)
        {
            m_PlayerNameLabel.gameObject.SetActive(false);
        }
        if (m_PlayerLevelLabel != null)
        {
            m_PlayerLevelLabel.gameObject.SetActive(false);
        }
        if (m_PlayerComLabel != null)
        {
            m_PlayerComLabel.gameObject.SetActive(false);
        }
    }

    public void InitPlayerListItemInfo(NearByPlayer info)
    {
        HideAllUI();
        m_nearByPlayer = info;
        if (info != null)
        {
            // Must be set before UpdateBtnLabel, which chooses its text from this type.
            m_ItemType = PlayerListItemType.NearByPlayer;
            UpdateBtnLabel();
            m_Guid = info.Guid;
            SetName(info.Name);
            SetPro(info.Profession);
            SetCom(info.Com);
            SetLevel(info.Level);
        }
    }

    public void InitPlayerListItemInfo(NearByTeam info)
    {
        HideAllUI();
        m_nearByTeam = info;
        if (info != null)
        {
            m_ItemType = PlayerListItemType.NearByTeam;
            UpdateBtnLabel();
            m_Guid = info.Guid;
            SetName(info.Name);
            SetTeamNum(info.TeamCount);
            SetCom(info.Com);
            SetLevel(info.Level);
        }
    }

    private void SetTeamNum(int Num)
    {
        if (m_PlayerProLabel == null)
        {
            return;
        }
        // The count and 5 are passed as format arguments to dictionary entry 73, so the label text
        // comes from that entry's template.
        m_PlayerProLabel.text = StrDictionary.GetClientDictionaryString("#{73}", Num, 5);
        m_PlayerProLabel.gameObject.SetActive(true);

    }
    private void SetPro(int nProfession)
    {
        if (m_PlayerProLabel == null)
        {
            return;
        }
        // Indexes outside 0..3 fall back to 0 before indexing PROFESSION_DICNUM, so for example 7
        // or -1 show the same text as profession 0.
        if (nProfession < 0 || nProfession >= 4)
        {
            nProfession = 0;
        }
        // The looked-up number is wrapped as "#{n}" so it resolves like the other dictionary keys.
        m_PlayerProLabel.text = StrDictionary.GetClientDictionaryString("#{" + GlobeVar.PROFESSION_DICNUM[nProfession].ToString() + "}");
        m_PlayerProLabel.gameObject.SetActive(true);
    }
    private void SetName(string szName)
    {
        if (m_PlayerNameLabel != null)
        {
            m_PlayerNameLabel.text = szName;
            m_PlayerNameLabel.gameObject.SetActive(true);
        }
    }
    private void SetCom(int com)
    {
        if (m_PlayerComLabel != null)
        {
            m_PlayerComLabel.text = com.ToString();
            m_PlayerComLabel.gameObject.SetActive(true);
        }
    }
    private void SetLevel(int nLevel)
    {
        if (m_PlayerLevelLabel != null)
        {
            m_PlayerLevelLabel.text = Utils.GetLevelName(nLevel);
            m_PlayerLevelLabel.gameObject.SetActive(true);
        }
    }

    private void UpdateBtnLabel()
    {
        if (m_btnLabel == null)
        {
            return;
        }
        else
        {
            // Player rows get entry 637; every other type, team rows included, gets 297.
            if (m_ItemType ==  PlayerListItemType.NearByPlayer)
            {
                m_btnLabel.text = StrDictionary.GetDicByID(637); //邀请组队
            }
            else
            {
                m_btnLabel.text = StrDictionary.GetDicByID(297); //申请组队
            }
        }
    }
    public void OnClickJoinBtn()
    {
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
        {
            return;
        }
        if (m_Guid == UInt64.MaxValue)
        {
            return;
        }
        // An Invalid row type matches neither branch and sends nothing.
        if (m_ItemType ==  PlayerListItemType.NearByPlayer)
        {
            mainPlayer.ReqInviteTeam(m_Guid, 0);
        }
        else if(m_ItemType == PlayerListItemType.NearByTeam)
        {
            mainPlayer.ReqJoinTeam(m_Guid); 
        }
    }

}
