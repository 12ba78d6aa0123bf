/*
 * Drives the target frame for the player that the main player has selected. UpdateTarget copies
 * HP, MP, level, name and head icon from ObjManager.MainPlayer.SelectTarget and caches the
 * target's server ID, GUID and team ID. Update then shrinks the background HP bar toward the
 * foreground bar. UpdateTargetImpact fills effect icons from a sync packet. OnClickFrame builds a
 * popup menu whose callbacks re-read the selection and send requests, mostly using the cached GUID
 * or server ID. Because most callbacks refuse the sentinel values that CancelTarget restores,
 * UpdateTarget must have run for the current target before those menu actions work.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;

public class TargetPlayerWindow : MonoBehaviour
{
    public UISprite m_HPSprite;
    public UISprite m_HPSpriteBK;
    public UILabel m_HPLabel;
    public UISprite m_MPSprite;
    public UILabel m_NameLabel;
    public UILabel m_LevelLabel;
    public UISprite m_HeadPic;
    public Vector3 m_vecPopMenu = new Vector3(0.0f, 0.0f);

    public UILabel m_SamsaraLevel;
    public UILabel m_SamsaraName;
    public GameObject m_SamsaraFlag;
    public UISprite m_SamsaraHeadPic;

    /// <summary>
    /// Indexed by profession, so it holds exactly four entries; UpdateSamsaraShow only indexes it
    /// for professions 0 to 3.
    /// </summary>
    public static string[] PROFESSION_HEADICON_SAMSARA = new string[]
    {
        "qingyun-fei",
        "tianyin-fei",
        "guiwang-fei",
        "hehuan-fei",
    };

    public GameObject m_PopMenuPos;

    public UISprite[] m_ImpactIcon;
    public UISprite[] m_ImpactReTimeSpri;

    /// <summary>
    /// Server ID of the target last shown by UpdateTarget, or -1 when there is none; several menu
    /// callbacks refuse to act on -1.
    /// </summary>
    int m_TargetServerID = -1;
    /// <summary>
    /// GUID of the shown target; ulong.MaxValue means no target and blocks the team, friend and PvP
    /// requests.
    /// </summary>
    ulong m_TargetGuid = ulong.MaxValue;
    int m_TeamID = -1;

    /// <summary>
    /// One list is reused: OnClickFrame clears and refills it on every click before handing it to
    /// PopMenuController.
    /// </summary>
    List<PopMenuItemInfo> m_playerPopmenuInfo = new List<PopMenuItemInfo>();

    /// <summary>
    /// True while the background HP bar is still catching down to the foreground bar.
    /// </summary>
    bool m_HPChangeAni = false;
    /// <summary>
    /// HP seen on the previous UpdateTarget call, used to tell whether HP changed since then.
    /// </summary>
    int m_nLastHp = 0;
    /// <summary>
    /// Fill removed from the background bar each frame; going from 0.8 to 0.5 takes 60 frames.
    /// </summary>
    float m_HPChangeSpeed = 0.005f;


    //删除弹出栏信息
    void DelPopMenuItemByName(string szName)
    {
        // Stops at the first entry whose button name matches, so later entries with the same name
        // stay; null entries are skipped.
        for (int i = 0; i < m_playerPopmenuInfo.Count; ++i )
        {
            if ((m_playerPopmenuInfo[i] != null) && (m_playerPopmenuInfo[i].m_BtnName == szName))
            {
                m_playerPopmenuInfo.RemoveAt(i);
                break;
            }
        }
    }

    void Update()
    {
        // The fill drops by a fixed step each frame, not per second, so the animation's length
        // depends on the frame rate.
        if (m_HPChangeAni)
        {
            m_HPSpriteBK.fillAmount -= m_HPChangeSpeed;
            // Clamps so the background never ends below the foreground, then ends the animation.
            if (m_HPSpriteBK.fillAmount <= m_HPSprite.fillAmount)
            {
                m_HPSpriteBK.fillAmount = m_HPSprite.fillAmount;
                m_HPChangeAni = false;
            }
        }
    }

    /// <summary>
    /// Leaves the frame exactly as it was when there is no main player, no selection, or the
    /// selection is not a player.
    /// </summary>
    public void UpdateTarget()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        Obj_Char objChar = ObjManager.MainPlayer.SelectTarget;
        if (objChar == null)
        {
            return;
        }

        if (!objChar.IsPlayer())
        {
            return;
        }

        // Reopens the frame after CancelTarget has hidden it.
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }

        // Read before m_TargetServerID is overwritten below, so it tells whether the selection
        // changed since the last call.
        bool bSameTarget = (objChar.ServerID == m_TargetServerID);
        // The guard avoids dividing by zero; with MaxHP 0 the bar and label keep their old values.
        // Example: HP 300 of 1200 gives fill 0.25 and label "300/1200".
        if (objChar.MaxHP > 0)
        {
            m_HPSprite.fillAmount = (float)objChar.HP / (float)objChar.MaxHP;
            m_HPLabel.text = string.Format("{0}/{1}", objChar.HP, objChar.MaxHP);
        }

        if (objChar.MaxMP > 0)
        {
            m_MPSprite.fillAmount = (float)objChar.MP / (float)objChar.MaxMP;
        }
        m_SamsaraName.text = objChar.RoleName;

        int nLevel = objChar.SamsaraLevel;
        // When RunningScene is 3, the shown level is forced to 60 instead of the target's
        // SamsaraLevel.
        if( GameManager.RunningScene == 3 )
        {
            nLevel = 60;
        }
        // Both level labels get the same text; UpdateSamsaraShow then decides which of them is
        // visible.
        m_LevelLabel.text = StrDictionary.GetClientDictionaryString("#{1869}", nLevel);
        m_SamsaraLevel.text = StrDictionary.GetClientDictionaryString("#{1869}", nLevel);
        UpdateSamsaraShow(objChar);
        // The animation starts only for the same target, with the background still above the
        // foreground and HP changed. Example: same target, HP 1000 to 700 of 1000 gives foreground
        // 0.7 against background 1.0, so Update lowers it. A new target, a heal or unchanged HP
        // snap the background to the foreground instead.
        if (!bSameTarget || m_HPSpriteBK.fillAmount <= m_HPSprite.fillAmount || m_nLastHp == objChar.HP)
        {
            m_HPSpriteBK.fillAmount = m_HPSprite.fillAmount;
            m_HPChangeAni = false;

        }
        else
        {
            m_HPChangeAni = true;
        }

        m_TargetServerID = objChar.ServerID;
        m_nLastHp = objChar.HP;
        // Reset to the sentinels first; the player's real GUID and team ID are written at the end
        // of the method.
        m_TargetGuid = UInt64.MaxValue;
        m_TeamID = -1;
        Obj_Player player = objChar as Obj_Player;
        // Professions outside 0 to 3 leave the previous head sprite in place.
        if (player.Profession >= 0 && player.Profession < 4)
        {
            m_HeadPic.spriteName = Games.GlobeDefine.GlobeVar.PROFESSION_HEADICON[player.Profession];
        }
        // The name text is the colour string from GetNameBoardColor followed by the role name.
        m_NameLabel.text = player.GetNameBoardColor()+objChar.RoleName;

        m_TargetGuid = player.GUID;
        m_TeamID = player.TeamID;
    }

    /// <summary>
    /// Hides the frame and restores the sentinels, so the callbacks that check them do nothing
    /// until the next UpdateTarget.
    /// </summary>
    public void CancelTarget()
    {
        this.gameObject.SetActive(false);
        m_TargetServerID = -1;
        m_TargetGuid = UInt64.MaxValue;
        m_TeamID = -1;
    }



    public void UpdateTargetImpact( ProtobufPacket.GC_SYNSELTRAGET_ATTR pak )
    {
        // A packet without the flag, or with it false, hides every slot. Slots run to the shorter
        // of the two sprite arrays.
        if (   (pak.has_IsshowImp) == false
            || (pak.IsshowImp == false) )
        {
            for (int i = 0; i < m_ImpactIcon.Length && i < m_ImpactReTimeSpri.Length; ++i)
            {
                m_ImpactIcon[i].gameObject.SetActive(false);
                m_ImpactReTimeSpri[i].gameObject.SetActive(false);
            }
            return;
        }

        // If either list is empty, nothing changes and icons already shown stay visible.
        if (pak.impId.Count > 0 && pak.impReTime.Count > 0)
		{
            for (int i = 0; i < m_ImpactIcon.Length && i < m_ImpactReTimeSpri.Length; ++i)
            {
                // Slots past the shorter of the packet's two lists are hidden.
                if (i < pak.impId.Count && i < pak.impReTime.Count)
                {
                    Games.Table.Tab_Impact impactTable = Games.Table.TableManager.GetImpactByID(pak.impId[i], 0);
                    // An ID missing from the impact table leaves that slot as it was.
                    if (impactTable != null)
                    {
                        m_ImpactIcon[i].spriteName = impactTable.ImpactIcon;

                        // Permanent effects get an empty overlay.
                        if (impactTable.IsForever == 1)
                        {
                            m_ImpactReTimeSpri[i].fillAmount = 0.0f;
                        }
                        else
                        {
                            // The overlay fill is 1 minus impReTime/100; a value of 30 gives 0.7.
                            m_ImpactReTimeSpri[i].fillAmount = 1.0f - pak.impReTime[i] * 1.0f / 100.0f;
                        }
                        m_ImpactReTimeSpri[i].gameObject.SetActive(true);
                        m_ImpactIcon[i].gameObject.SetActive(true);
                    }
                }
                else
                {
                    m_ImpactIcon[i].gameObject.SetActive(false);
                    m_ImpactReTimeSpri[i].gameObject.SetActive(false);
                }
            }
		}
    }

    /// <summary>
    /// A target with Samsara above 0 shows the samsara flag and hides the ordinary level and name
    /// labels; null restores the plain layout and clears the samsara icon.
    /// </summary>
    void UpdateSamsaraShow(Obj_Char obj)
    {
        if (obj != null)
        {
            m_LevelLabel.gameObject.SetActive((obj.Samsara <= 0));
            m_NameLabel.gameObject.SetActive((obj.Samsara <= 0));
            m_SamsaraFlag.SetActive((obj.Samsara > 0));
            if (obj.IsPlayer())
            {
                Obj_Player player = obj as Obj_Player;
                if (player.Profession >= 0 && player.Profession < 4)
                {
                    m_SamsaraHeadPic.spriteName = PROFESSION_HEADICON_SAMSARA[player.Profession];
                }
            }

        }
        else
        {
            m_LevelLabel.gameObject.SetActive(true);
            m_NameLabel.gameObject.SetActive(true);
            m_SamsaraFlag.SetActive(false);
            m_SamsaraHeadPic.spriteName = string.Empty;
        }

    }

    /// <summary>
    /// No menu opens when there is no selection, when it is not a player, when it is a zombie
    /// player, or when the cached GUID is the main player's own.
    /// </summary>
    public void OnClickFrame()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        Obj_Char objChar = ObjManager.MainPlayer.SelectTarget;
        if (objChar == null)
        {
            return;
        }

        if (!objChar.IsPlayer())
        {
            return;
        }

		if (objChar.IsZombiePlayer())
		{
			return;
		}

        if (m_TargetGuid == ObjManager.MainPlayer.GUID && m_TargetGuid != UInt64.MaxValue)
        {
            return;
        }

        Obj_Player player = objChar as Obj_Player;

        // Cleared so each click builds a fresh menu from the current team and guild state.
        m_playerPopmenuInfo.Clear();
        // Join is offered only when the main player has no team and the target has one; in every
        // other case invite is offered.
        if (!GameManager.PlayerDataPool.IsHaveTeam() && player.TeamID != -1)
        {
            m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{1870}", OnClickJoinTeam));
        }
        else
        {
            m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{5375}", OnClickInviteTeam));
        }
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{303}", OnClickReqFriend));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{1954}", OnClick_ViewOtherPlayerInfo));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{216}", OnClickPrivateChat));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{1540}", OnClick_CopyPlayerInfo));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{1040}", OnClick_InviteFightPvP));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{6206}", OnClick_InviteMulPvP));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{1951}", OnClick_DeclareWar));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{5376}", OnClick_SendFlower));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{263}", OnClickMakeInteract));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{1226}", OnClickMakeMMount_Invite));
        // The guild invite entry needs both a guild and IsHaveAuthority for the main player's GUID
        // with argument 0.
        if (GameManager.PlayerDataPool.IsHaveGuild() &&
            GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, 0) == true)
        {
            m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{1039}", OnClick_InviteGuild ));
        }
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{3183}", OnClick_RefineForOther ));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{3194}", OnClick_RefineForSelf));

        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{6956}", OnClickJoinSwordTeam));
        m_playerPopmenuInfo.Add(new PopMenuItemInfo("#{6955}", OnClickInviteSwordTeam));

      
        // The menu sits at m_PopMenuPos's world position. Its callbacks run later, when the
        // selection may have changed, so each checks it again.
        PopMenuController.ShowMenu(m_PopMenuPos.transform.position, m_playerPopmenuInfo);

    }

    /// <summary>
    /// Unlike the team handlers, both sword-team handlers take the GUID from the current selection
    /// rather than from the cache.
    /// </summary>
    void OnClickJoinSwordTeam()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        Obj_Player player = ObjManager.MainPlayer.SelectTarget as Obj_Player;
        if (player == null)
        {
            return;
        }

        ObjManager.MainPlayer.ReqJoinOtherPlayerSwordTeam(player.GUID, player.RoleName);
    }
    void OnClickInviteSwordTeam()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        Obj_Player player = ObjManager.MainPlayer.SelectTarget as Obj_Player;
        if (player == null)
        {
            return;
        }

        ObjManager.MainPlayer.ReqInviteSwordTeam(player.GUID);
    }

    /// <summary>
    /// Only opens the interaction type chooser; the target is not passed.
    /// </summary>
    void OnClickMakeInteract()
    {
        if (ObjManager.MainPlayer != null)
        {
            InteractController.ShowType();
        }
    }

    /// <summary>
    /// Uses the cached GUID and refuses the sentinel and the main player's own GUID.
    /// </summary>
    void OnClickInviteTeam()
    {
        if ((ObjManager.MainPlayer == null) || (m_TargetGuid == UInt64.MaxValue))
        {
            return;
        }

        if (ObjManager.MainPlayer.GUID == m_TargetGuid)
        {
            return;
        }

        ObjManager.MainPlayer.ReqInviteTeam(m_TargetGuid);
    }

    void OnClickJoinTeam()
    {
        if ((ObjManager.MainPlayer == null) || (m_TargetGuid == UInt64.MaxValue))
        {
            return;
        }

        if( ObjManager.MainPlayer.GUID == m_TargetGuid )
        {
            return;
        }

        ObjManager.MainPlayer.ReqJoinTeam(m_TargetGuid);
    }

    /// <summary>
    /// Also the OK callback of the box that OnClick_SendFlower opens for targets not on the friend
    /// list.
    /// </summary>
    void OnClickReqFriend()
    {
        if ((ObjManager.MainPlayer != null) && (m_TargetGuid != UInt64.MaxValue) )
        {
            ObjManager.MainPlayer.PopEditAddFriendMsgLogic(m_TargetGuid, AddFrienType.RETTYPE_TRYADD);
        }
    }

    /// <summary>
    /// The social UI loads first; the chat setup continues in OnSocialLoaded.
    /// </summary>
    void OnClickPrivateChat()
    {
        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded, null);
    }

    /// <summary>
    /// Reads the selection when loading finishes, so it uses whichever player is selected at that
    /// moment. The static RelationToFriend fields are set before UpdateRelationPanel, which is
    /// called last to show them.
    /// </summary>
    void OnSocialLoaded(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        Obj_Char objChar = ObjManager.MainPlayer.SelectTarget;
        if (objChar == null)
        {
            return;
        }

        if (objChar.ObjType == OBJ_TYPE.OBJ_PLAYER)
        {
            Obj_Player player = objChar as Obj_Player;
            if (SocialRootController.Instance() != null)
            {
                SocialRootController.Instance().OpenRelation();
                SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
                SocialRootController.RelationToFriend.Guid = player.GUID;
                SocialRootController.RelationToFriend.Profession = player.Profession;
                SocialRootController.RelationToFriend.Name = objChar.RoleName;
                SocialRootController.Instance().UpdateRelationPanel();
            }
        }
    }

    /// <summary>
    /// Each failed check shows its own centre notice and sends nothing; the packet goes out only
    /// after all of them pass.
    /// </summary>
    void OnClickMakeMMount_Invite()
    {
        if ((ObjManager.MainPlayer == null))
        {
            return;
        }

        Obj_Char objChar = ObjManager.MainPlayer.SelectTarget;
        if (objChar == null)
        {
            return;
        }

        if (objChar.ObjType != OBJ_TYPE.OBJ_PLAYER)
        {
            return;
        }

        Obj_Player objPlayer = objChar as Obj_Player;
        if (objPlayer == null)
        {
            return;
        }

        if ((m_TargetGuid == UInt64.MaxValue) || (m_TargetServerID == -1))
        {
            Utils.CentreNotice("#{1220}");
            return;
        }

        if (ObjManager.MainPlayer.IsBindGuest())
        {
            Utils.CentreNotice("#{1391}");
            return;
        }

        int nMountID = ObjManager.MainPlayer.MountID;
        Games.Table.Tab_MountBase mountBaseTable = Games.Table.TableManager.GetMountBaseByID(nMountID, 0);
        // A mount with MemberCount of 1 or less can carry nobody else.
        if ((nMountID <= 0) || (mountBaseTable == null) || (mountBaseTable.MemberCount <= 1))
        {
            Utils.CentreNotice("#{1214}");
            return;
        }

        // The +1 counts the main player. Example: MemberCount 3 with 2 bound children gives 3 >= 3
        // and a full notice; with 1 child, 2 < 3 passes.
        if (ObjManager.MainPlayer.GetBindChildCount() + 1 >= mountBaseTable.MemberCount)
        {
            Utils.CentreNotice("#{1205}");
            return;
        }

        if (objPlayer.IsInteracting())
        {
            Utils.CentreNotice("#{4209}");
            return;
        }

        if (objPlayer.Die)
        {
            Utils.CentreNotice("#{4676}");
            return;
        }

        CG_REQUEST_MMOUNT_PAK pak = new CG_REQUEST_MMOUNT_PAK();
        // This request carries the cached server ID, not the GUID.
        pak.data.targetServerID = m_TargetServerID;
        pak.data.inviteType = 0;
        pak.SendPacket();
    }

    void OnClick_InviteFightPvP()
    {
        if ((ObjManager.MainPlayer == null))
        {
            return;
        }

        Obj_Char objChar = ObjManager.MainPlayer.SelectTarget;
        if (objChar == null)
        {
            return;
        }

        if (objChar.ObjType != OBJ_TYPE.OBJ_PLAYER)
        {
            return;
        }

        Obj_Player objPlayer = objChar as Obj_Player;
        if (objPlayer == null)
        {
            return;
        }

        if ((m_TargetGuid == UInt64.MaxValue) || (m_TargetServerID == -1))
        {
            Utils.CentreNotice("#{1220}");
            return;
        }

        CG_INVITE_PVP_PAK pak = new CG_INVITE_PVP_PAK();
        // The duel invite sends pvpType 1 with the cached GUID.
        pak.data.pvpType = 1;
        pak.data.answerGuid = m_TargetGuid;
        pak.SendPacket();
    }

    void OnClick_InviteMulPvP()
    {
        if ((ObjManager.MainPlayer == null))
        {
            return;
        }

        Obj_Char objChar = ObjManager.MainPlayer.SelectTarget;
        if (objChar == null)
        {
            return;
        }

        if (objChar.ObjType != OBJ_TYPE.OBJ_PLAYER)
        {
            return;
        }

        Obj_Player objPlayer = objChar as Obj_Player;
        if (objPlayer == null)
        {
            return;
        }

        if ((m_TargetGuid == UInt64.MaxValue) || (m_TargetServerID == -1))
        {
            Utils.CentreNotice("#{1220}");
            return;
        }

        CG_MULPVP_INVITE_PAK pak = new CG_MULPVP_INVITE_PAK();
        pak.data.tarPlayerGuid = m_TargetGuid;
        pak.SendPacket();
    }

    void OnClick_CopyPlayerInfo()
    {

        if ((ObjManager.MainPlayer == null))
        {
            return;
        }

        Obj_Char objChar = ObjManager.MainPlayer.SelectTarget;
        if (objChar == null)
        {
            return;
        }

        if (objChar.ObjType != OBJ_TYPE.OBJ_PLAYER)
        {
            return;
        }

        Obj_Player objPlayer = objChar as Obj_Player;
        if (objPlayer == null)
        {
            return;
        }

        if ((m_TargetGuid == UInt64.MaxValue) || (m_TargetServerID == -1))
        {
            Utils.CentreNotice("#{1220}");
            return;
        }

        // Goes through PlayerDataPool rather than building a packet here.
        GameManager.PlayerDataPool.PlayerCopyInfo.AskCopyPlayerInfo(m_TargetGuid);
    }

	void OnClick_ViewOtherPlayerInfo()
	{
		if ((ObjManager.MainPlayer == null))
		{
			return;
		}
		
		Obj_Char objChar = ObjManager.MainPlayer.SelectTarget;
		if (objChar == null)
		{
			return;
		}
		
		if (objChar.ObjType != OBJ_TYPE.OBJ_PLAYER)
		{
			return;
		}
		
		Obj_Player objPlayer = objChar as Obj_Player;
		if (objPlayer == null)
		{
			return;
		}
		
		if ((m_TargetGuid == UInt64.MaxValue) || (m_TargetServerID == -1))
		{
			Utils.CentreNotice("#{1220}");
			return;
		}

		CG_ASKOTHEROLE_VIEWINFO_PAK pak = new CG_ASKOTHEROLE_VIEWINFO_PAK();
		pak.data.roleguid = m_TargetGuid;
		pak.SendPacket();
	}

    void OnClick_DeclareWar()
    {
        if ((ObjManager.MainPlayer == null))
        {
            return;
        }

        Obj_Char objChar = ObjManager.MainPlayer.SelectTarget;
        if (objChar == null)
        {
            return;
        }

        if (objChar.ObjType != OBJ_TYPE.OBJ_PLAYER)
        {
            return;
        }

        Obj_Player objPlayer = objChar as Obj_Player;
        if (objPlayer == null)
        {
            return;
        }

        if ((m_TargetGuid == UInt64.MaxValue) || (m_TargetServerID == -1))
        {
            Utils.CentreNotice("#{1220}");
            return;
        }

        ObjManager.MainPlayer.ReqWildSceneDuel( m_TargetGuid );
    }

    /// <summary>
    /// Uses the selected player's GUID directly and does not check the cached sentinels.
    /// </summary>
    void OnClick_InviteGuild()
    {
        if ((ObjManager.MainPlayer == null))
        {
            return;
        }

        Obj_Char objChar = ObjManager.MainPlayer.SelectTarget;
        if (objChar == null)
        {
            return;
        }

        if (objChar.ObjType != OBJ_TYPE.OBJ_PLAYER)
        {
            return;
        }

        Obj_Player objPlayer = objChar as Obj_Player;
        if (objPlayer == null)
        {
            return;
        }

        ObjManager.MainPlayer.ReqInviteGuild(objPlayer.GUID);
    }

    /// <summary>
    /// Checks run in order: permission to refine for others, main player level 60, target level 60,
    /// CheckForRefine(true), then target team follow. The packet sets forother.
    /// </summary>
    void OnClick_RefineForOther()
    {
        if ((ObjManager.MainPlayer == null))
        {
            return;
        }

        if (ObjManager.MainPlayer.IsCanRefineForOther() == false)
        {
            Utils.CentreNotice("#{4296}");
            return;
        }

        if (ObjManager.MainPlayer.Level < 60)
        {
            Utils.CentreNotice("#{4295}");
            return;
        }

        if (ObjManager.MainPlayer.SelectTarget == null)
        {
            return;
        }
        if (ObjManager.MainPlayer.SelectTarget.IsPlayer() == false)
        {
            return;
        }

        Obj_Player player = ObjManager.MainPlayer.SelectTarget as Obj_Player;
        if (player == null)
        {
            return;
        }

        if (player.Level < 60)
        {
            Utils.CentreNotice("#{4297}");
            return;
        }

        if (CheckForRefine(true) == false)
        {
            return;
        }

        if (player.IsInTeamFollow)
        {
            Utils.CentreNotice("#{4426}");
            return;
        }

        CG_ASK_FORREFINE_PAK pak = new CG_ASK_FORREFINE_PAK();
        pak.data.target    = player.GUID;
        pak.data.forother  = 1;
        pak.SendPacket();
    }

	void OnClick_SendFlower()
	{
		if ((ObjManager.MainPlayer == null))
		{
			return;
		}
    
		if (ObjManager.MainPlayer.SelectTarget == null)
		{
			return;
		}
		if (ObjManager.MainPlayer.SelectTarget.IsPlayer() == false)
		{
			return;
		}

		Obj_Player player = ObjManager.MainPlayer.SelectTarget as Obj_Player;
		if (player == null)
		{
			return;
		}
        
		// Friends go straight to the gift UI with a Relation as its parameter; others get an
		// OK/Cancel box whose OK sends a friend request.
		if (GameManager.PlayerDataPool.FriendList.IsExist(player.GUID))
		{
			Relation relation = new Relation();
			relation.Guid = player.GUID;
			relation.Name = player.RoleName;
			UIManager.ShowUI(UIInfo.Giveflower, OnFlowerUIOpened, relation); 
		}
		else
		{
			string outTitle = StrDictionary.GetClientDictionaryString("#{4615}");
			MessageBoxController.OpenOKCancelBox(outTitle, string.Empty, OnClickReqFriend, null);
		}
    }

    void OnFlowerUIOpened(bool bSuccess, object info)
	{
		if (bSuccess)
		{
			// The Relation passed to ShowUI comes back here as info.
			Relation relation = info as Relation;
			if ((relation != null) && (GiveFlowersLogic.GetGiveFlowersLogicIns() != null))
			{
				GiveFlowersLogic.GetGiveFlowersLogicIns().InitGiveFlowerPanel(relation.Guid, relation.Name);
			}
		}
	}



    /// <summary>
    /// Same chain as refining for others, but with no permission check and with
    /// CheckForRefine(false), so the daily count does not apply. The packet sets forself.
    /// </summary>
    void OnClick_RefineForSelf()
    {
        if ((ObjManager.MainPlayer == null))
        {
            return;
        }

        if (ObjManager.MainPlayer.Level < 60)
        {
            Utils.CentreNotice("#{4295}");
            return;
        }

        if (ObjManager.MainPlayer.SelectTarget == null)
        {
            return;
        }
        if (ObjManager.MainPlayer.SelectTarget.IsPlayer() == false)
        {
            return;
        }

        Obj_Player player = ObjManager.MainPlayer.SelectTarget as Obj_Player;
        if (player == null)
        {
            return;
        }

        if (player.Level < 60)
        {
            Utils.CentreNotice("#{4298}");
            return;
        }

        if (CheckForRefine(false) == false)
        {
            return;
        }

        if (player.IsInTeamFollow)
        {
            Utils.CentreNotice("#{4426}");
            return;
        }

        CG_ASK_FORREFINE_PAK pak = new CG_ASK_FORREFINE_PAK();
        pak.data.target = player.GUID;
        pak.data.forself = 1;
        pak.SendPacket();
    }

    /// <summary>
    /// Shared preconditions for both refine requests; true only when every check passes. isOperator
    /// adds the daily-count limit. RunningScene must be 5, the target within 5 units, in the main
    /// player's team, and the team not following.
    /// </summary>
    bool CheckForRefine(bool isOperator)
    {
        if ((ObjManager.MainPlayer == null))
        {
            return false;
        }

        if (ObjManager.MainPlayer.SelectTarget == null)
        {
            return false;
        }
        if (ObjManager.MainPlayer.SelectTarget.IsPlayer() == false)
        {
            return false;
        }

        if (GameManager.RunningScene != 5)
        {
            Utils.CentreNotice("#{3195}");
            return false;
        }

        if ((isOperator == true) &&
            PlayerCommonData.GetCommonData(COMMONDATA.CD_LEFT_FOR_REFINE_TIEMS) >= 10)
        {    //今日已洗练10次
            Utils.CentreNotice("#{3211}");
            return false;
        }

        if (ObjManager.MainPlayer.IsInCombat)
        {
            Utils.CentreNotice("#{3196}");
            return false;
        }

        if (ObjManager.MainPlayer.IsDie())
        {
            Utils.CentreNotice("#{3198}");
            return false;
        }

        // Example: a distance of exactly 5 passes and 5.1 fails.
        if (Vector3.Distance(ObjManager.MainPlayer.Position, ObjManager.MainPlayer.SelectTarget.Position) > 5)
        {
            Utils.CentreNotice("#{3204}");
            return false;
        }

        // All three team checks show the same notice.
        if (GameManager.PlayerDataPool.IsHaveTeam() == false)
        {
            Utils.CentreNotice("#{3205}");
            return false;
        }

        Obj_Player player = ObjManager.MainPlayer.SelectTarget as Obj_Player;
        if (player == null)
        {
            Utils.CentreNotice("#{3205}");
            return false;
        }

        if (GameManager.PlayerDataPool.IsTeamMem(player.GUID) == false)
        {
            Utils.CentreNotice("#{3205}");
            return false;
        }

        if (GameManager.PlayerDataPool.IsInTeamFollow)
        {
            Utils.CentreNotice("#{4425}");
            return false;
        }

        return true;
    }
}
