/*
 * Handles a player-creation packet in two ways. If the server ID and scene class match
 * CreateMainPlayerCache, the packet describes the main player: its fields are copied into that
 * persistent cache. Then, if the running scene and cache IDs are valid, the main player is either
 * created or re-initialised from the cache (transformation, trans stone, mount, position,
 * scene-entry handling and head info), followed by cull-distance setup. Any other packet describes
 * another player in the running scene: a fresh Obj_Init_Data is filled with the same fields and
 * passed to NewCharacterObj as OBJ_PLAYER.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_CREATE_PLAYER_Handler
{
    public static void ReceivePacket(GC_CREATE_PLAYER packet)
    {
        PlayerData dataPool = GameManager.PlayerDataPool;

        //判断是不是自己的MainPlayer
        //1) 全局缓存的CreateMainPlayerCache的ServerID必须与当前玩家的相同
        //2) 全局缓存的CreateMainPlayerCache的SceneID必须与当前玩家的相同

        if (dataPool.CreateMainPlayerCache.m_ServerID == packet.charBaseAttr.serverId && dataPool.CreateMainPlayerCache.m_SceneID == packet.sceneClass) 
        {
            dataPool.CreateMainPlayerCache.BuildCommonBaseAttr(packet.charBaseAttr);
            dataPool.CreateMainPlayerCache.m_Guid = packet.guid;    
            dataPool.CreateMainPlayerCache.m_nProfession = packet.curProfession;
            dataPool.CreateMainPlayerCache.m_strTitleName = packet.titlename;
           
			
            // The mount ID is kept in two places: the mount parameters and the cache. Only the
            // cache copy is replaced in an air-wedding scene below.
            dataPool.m_objMountParam.MountID = packet.MountID;
		    dataPool.CreateMainPlayerCache.m_MountID = packet.MountID;
            dataPool.CreateMainPlayerCache.m_CurTitleID = packet.CurTitleID;
            dataPool.CreateMainPlayerCache.m_GuildGuid = packet.GuildGuid;
            // The cache persists between packets, so when this optional field is absent the
            // earlier value remains.
            if (packet.has_DigUpTheHatchetGuildGuid)
            {
                dataPool.CreateMainPlayerCache.m_DigUpTheHatchetGuildGuid = packet.DigUpTheHatchetGuildGuid;
            }
            dataPool.CreateMainPlayerCache.m_nSexType = packet.SexType;
            dataPool.CreateMainPlayerCache.m_BodyVisualId = packet.BodyVisualId;  
            dataPool.CreateMainPlayerCache.m_WeaponVisualId = packet.WeaponVisualId; 
            dataPool.CreateMainPlayerCache.m_TalismanVisualId = packet.TalismanVisualId;
            dataPool.CreateMainPlayerCache.m_FaceVisualId = packet.FaceVisualId; 
            dataPool.CreateMainPlayerCache.m_HairVisualId = packet.HairVisualId;
            dataPool.CreateMainPlayerCache.m_interactPartnerID = packet.interactPartnerID;
            dataPool.CreateMainPlayerCache.m_interactState = packet.interactState;
            dataPool.CreateMainPlayerCache.m_interactType = packet.interactType;
			dataPool.CreateMainPlayerCache.m_nPkState = packet.PKState;
            dataPool.CreateMainPlayerCache.m_nPkValue = packet.PKValue;    
            dataPool.CreateMainPlayerCache.m_FamilyGuid = packet.FamilyGuid;
            dataPool.CreateMainPlayerCache.m_SwordTeamGuid = packet.SwordTeamGuid;
            dataPool.CreateMainPlayerCache.m_nTransforId = packet.TransforId;
            // followState 1 means following; any other value means not following.
            dataPool.CreateMainPlayerCache.m_followState = (packet.followState == 1 ? true : false);
            dataPool.CreateMainPlayerCache.m_TeamID = packet.TeamId;
            dataPool.CreateMainPlayerCache.m_IsTeamLeader = packet.IsTeamLeader;
            dataPool.CreateMainPlayerCache.m_TeamBindParent = packet.TeamLeader;
            // The list is cleared and always refilled to exactly four slots. Missing members
            // become -1, and entries past the fourth are ignored. For example, FollowMem [12, 30]
            // becomes [12, 30, -1, -1].
            dataPool.CreateMainPlayerCache.m_TeamBindChildren.Clear();
            for (int i = 0; i < 4; ++i)
            {
                if (i < packet.FollowMem.Count)
                {
                    dataPool.CreateMainPlayerCache.m_TeamBindChildren.Add(packet.FollowMem[i]);
                }
                else
                {
                    dataPool.CreateMainPlayerCache.m_TeamBindChildren.Add(-1);
                }
            }
			dataPool.CreateMainPlayerCache.m_VipLevel = packet.VipLevel;
			dataPool.CreateMainPlayerCache.m_VipCostLevel = packet.VipCostLevel;
            dataPool.CreateMainPlayerCache.m_WeaponRefineVisual = packet.WeaponRefineVisual;
            dataPool.CreateMainPlayerCache.m_WeaponPolishVisual = packet.WeaponPolishVisual;
            dataPool.CreateMainPlayerCache.m_RefineScore = packet.Refine10Times;
            // The fields pair as written: isInTargetfDuelList feeds m_IsInSelfWildDuelList, and
            // isInSelfDuelList feeds m_IsInMainPlayerDuelList.
            dataPool.CreateMainPlayerCache.m_IsInSelfWildDuelList = packet.isInTargetfDuelList;
            dataPool.CreateMainPlayerCache.m_IsInMainPlayerDuelList = packet.isInSelfDuelList;
            dataPool.CreateMainPlayerCache.m_CombatEffect = packet.CombatEffect;
            dataPool.CreateMainPlayerCache.m_LoverEffect = packet.LoverEffect;
            dataPool.CreateMainPlayerCache.m_OriginalWorldName = packet.OriginalWorldName;
            dataPool.CreateMainPlayerCache.m_BodyColorEffectVisual = packet.BodyColorEffectVisual;
            dataPool.CreateMainPlayerCache.m_nWorldId = packet.worldId;
            dataPool.CreateMainPlayerCache.m_TransStoneVisual = packet.TransStoneVisual;
            dataPool.CreateMainPlayerCache.m_TransStoneId = packet.TransStoneId;
            // In an air-wedding scene the cache's mount is forced to 43 whatever the packet says.
            if (null != GameManager.CurActiveScene && GameManager.CurActiveScene.IsAirWeddingScene())
            {
                dataPool.CreateMainPlayerCache.m_MountID = 43;
            }
            // Optional field; when absent, the cache keeps its earlier audience flag.
            if (packet.has_isPvPAudience)
            {
                dataPool.CreateMainPlayerCache.m_bIsPvPAudience = packet.isPvPAudience;
            }
            
            // When these checks fail, only the cache has been updated; no object is created or
            // changed by this packet.
            if (GameManager.RunningScene == GameManager.PlayerDataPool.CreateMainPlayerCache.m_SceneID &&
                GameManager.PlayerDataPool.CreateMainPlayerCache.m_ServerID != -1 &&
                GameManager.PlayerDataPool.CreateMainPlayerCache.m_RoleBaseID != -1 &&
                GameManager.RunningScene != 1)  //登陆场景除外
            {
                // Removes any object already registered under this server ID before the main
                // player is created or updated.
                if (ObjManager.IsObjExist(packet.charBaseAttr.serverId))
                {
                    ObjManager.RemoveObj(packet.charBaseAttr.serverId);
                }

                if (null == ObjManager.MainPlayer)
                {
                    ObjManager.CreateMainPlayer();
                }
                else
                {
                    // The existing main player takes the new server and scene IDs before it is
                    // re-initialised from the cache.
                    ObjManager.MainPlayer.ServerID = packet.charBaseAttr.serverId;
                    ObjManager.MainPlayer.SceneID = packet.sceneClass;

                    // If the cache holds a mount but the player is currently unmounted (-1), the
                    // cache's mount is cleared before Init, and mounting is left to RideOrUnMount.
                    // For example, cache 12 and player -1 give cache -1, then RideOrUnMount(12).
                    if (dataPool.CreateMainPlayerCache.m_MountID > 0 && ObjManager.MainPlayer.MountID == -1)
                    {
                        dataPool.CreateMainPlayerCache.m_MountID = -1;
                    }

                    // Taken from the packet, not the cache, so the clearing above does not affect
                    // it; the air-wedding override mirrors the one applied to the cache.
                    int nMountID = packet.MountID;
                    if (null != GameManager.CurActiveScene && GameManager.CurActiveScene.IsAirWeddingScene())
                    {
                        nMountID = 43;
                    }

                    // The transformation is applied only when it changed, refreshing the enemy
                    // flag on the name board and the visual.
                    if (ObjManager.MainPlayer.TransformationId != dataPool.CreateMainPlayerCache.m_nTransforId)
                    {
                        ObjManager.MainPlayer.TransformationId = dataPool.CreateMainPlayerCache.m_nTransforId;
                        ObjManager.MainPlayer.UpdateNameBordEnemyFlag();
                        ObjManager.MainPlayer.ChangeTransformationVisual();
                    }

                    // Compares only the visual, but when it differs both the stone ID and the
                    // visual are updated.
                    if (ObjManager.MainPlayer.TransStoneVisual != dataPool.CreateMainPlayerCache.m_TransStoneVisual)
                    {
                        ObjManager.MainPlayer.TransStoneId = dataPool.CreateMainPlayerCache.m_TransStoneId;
                        ObjManager.MainPlayer.ChangeTransStoneVisual(dataPool.CreateMainPlayerCache.m_TransStoneVisual);
                    }

                    // Stays false outside seamless scenes, and inside one unless the player is
                    // more than 5 units from the cached position.
                    bool initPosition = false;
                    if (GameManager.CurActiveScene.IsSeamlessScene())
                    {
                        //启动副本若超时，服务器会放回主城界面的坐标，而无缝场景又觉得角色坐标有变，故作保护

                        float fDis = Vector2.Distance(new Vector2(dataPool.CreateMainPlayerCache.m_fX, dataPool.CreateMainPlayerCache.m_fZ),
                                           new Vector2(ObjManager.MainPlayer.Position.x, ObjManager.MainPlayer.Position.z));
                        if (fDis > 5.0f)
                        {
                            initPosition = true;
                        }
                        else
                        {
                            dataPool.CreateMainPlayerCache.m_fX = ObjManager.MainPlayer.Position.x;
                            dataPool.CreateMainPlayerCache.m_fZ = ObjManager.MainPlayer.Position.z;
                        }
                    }

                    // Must run after the mount and position edits to the cache above, because Init
                    // reads the cache.
                    ObjManager.MainPlayer.Init(dataPool.CreateMainPlayerCache);
                    // Mounting runs after Init, so it uses the packet's mount (or 43) even when
                    // the cache's mount was cleared.
                    ObjManager.MainPlayer.RideOrUnMount(nMountID);

                    // Seamless scenes receive the initPosition flag; other scenes use the
                    // plane-scene entry.
                    if (GameManager.CurActiveScene.IsSeamlessScene())
                    {
                        ObjManager.MainPlayer.OnPlayerEnterSeamlessScene(initPosition);
                    }
                    else
                    {
                        ObjManager.MainPlayer.OnPlayerEnterPlaneScene();
                    }

                    ObjManager.MainPlayer.InitHeadInfo();
                }
                // Runs for both the newly created and the updated main player, using its current
                // IsFly state.
                CullShort.InitCullShortDistance(ObjManager.MainPlayer.IsFly, true);
            }            
        }
        else
        {
            // Other players are accepted only for the scene that is currently running.
            if (GameManager.RunningScene != packet.sceneClass)
                return;

            //如果服务器对象ID不为-1
            if (ObjManager.IsObjExist(packet.charBaseAttr.serverId))
            {
                ObjManager.RemoveObj(packet.charBaseAttr.serverId);
            }

            // The copying mirrors the cache branch, but the mount parameters are not touched and
            // the two fight-side audience flags replace the single audience flag.
            Obj_Init_Data data = new Obj_Init_Data();    
            data.BuildCommonBaseAttr(packet.charBaseAttr);
            data.m_Guid = packet.guid;
            data.m_nProfession = packet.curProfession;
            data.m_strTitleName = packet.titlename;
            data.m_MountID = packet.MountID;
            data.m_CurTitleID = packet.CurTitleID;
            data.m_GuildGuid = packet.GuildGuid;
            if (packet.has_DigUpTheHatchetGuildGuid)
            {
                data.m_DigUpTheHatchetGuildGuid = packet.DigUpTheHatchetGuildGuid;
            }
            data.m_nSexType = packet.SexType;
            data.m_BodyVisualId = packet.BodyVisualId;
            data.m_WeaponVisualId = packet.WeaponVisualId;
            data.m_TalismanVisualId = packet.TalismanVisualId;
            data.m_FaceVisualId = packet.FaceVisualId;
            data.m_HairVisualId = packet.HairVisualId;
            data.m_interactPartnerID = packet.interactPartnerID;
            data.m_interactState = packet.interactState;
            data.m_interactType = packet.interactType;
            data.m_followState = (packet.followState == 1 ? true : false);
			data.m_nPkState = packet.PKState;
            data.m_nPkValue = packet.PKValue;
            data.m_FamilyGuid = packet.FamilyGuid;       
            data.m_SwordTeamGuid = packet.SwordTeamGuid;
            data.m_nTransforId = packet.TransforId;
            data.m_TeamID = packet.TeamId;
            data.m_IsTeamLeader = packet.IsTeamLeader;
            data.m_TeamBindParent = packet.TeamLeader;
            data.m_TeamBindChildren.Clear();
            // Same four-slot rule as for the main player: missing followers are padded with -1.
            for (int i = 0; i < 4; ++i)
            {
                if (i < packet.FollowMem.Count)
                {
                    data.m_TeamBindChildren.Add(packet.FollowMem[i]);
                }
                else
                {
                    data.m_TeamBindChildren.Add(-1);
                }
            }
			data.m_VipLevel = packet.VipLevel;
			data.m_VipCostLevel = packet.VipCostLevel;
            data.m_WeaponRefineVisual = packet.WeaponRefineVisual;
            data.m_WeaponPolishVisual = packet.WeaponPolishVisual;
            data.m_RefineScore = packet.Refine10Times;
            data.m_IsInSelfWildDuelList = packet.isInTargetfDuelList;
            data.m_IsInMainPlayerDuelList = packet.isInSelfDuelList;
            data.m_CombatEffect = packet.CombatEffect;
            data.m_LoverEffect = packet.LoverEffect;
            data.m_OriginalWorldName = packet.OriginalWorldName;
            data.m_BodyColorEffectVisual = packet.BodyColorEffectVisual;
            // The air-wedding scene forces mount 43 for other players too.
            if (null != GameManager.CurActiveScene && GameManager.CurActiveScene.IsAirWeddingScene())
            {
                data.m_MountID = 43;
            }
            if (packet.has_IsPvPAudience_FightA)
            {
                data.m_bIsPvPAudience_FightA = packet.IsPvPAudience_FightA;
            }
            if (packet.has_IsPvPAudience_FightB)
            {
                data.m_bIsPvPAudience_FightB = packet.IsPvPAudience_FightB;
            }
            data.m_nWorldId = packet.worldId;
            data.m_TransStoneVisual = packet.TransStoneVisual;
            data.m_TransStoneId = packet.TransStoneId;
            ObjManager.NewCharacterObj(OBJ_TYPE.OBJ_PLAYER, data);
        }
    }
}
