using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mission;
using Games.Table;
using UnityEngine;

namespace Games.Events
{
    /// <summary>
    /// The handlers of the events that the code pushes (most are an auto path's FinishCallBackEvent,
    /// pushed on arrival), registered once at the start (GameManager.InitGame). Each does what its
    /// event names through the game's own calls: talk to the mission's NPC (accept or commit), pick
    /// the mission item, use it, start auto-fight, collect, resume the fixed-spot fight, start a
    /// guide, finish the SDK login.
    /// </summary>
    public static class GameEventHandler
    {
        // how far from the arrival point an NPC is looked for (the path stops within its range)
        const float NPC_RANGE = 5f;

        public static void Init()
        {
            EventSystem events = Singleton<EventSystem>.GetInstance();
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_MIS_SYSTEMACCEPT, OnMisSystemAccept);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_MIS_SYSTEMCOMMIT, OnMisSystemCommit);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_MIS_PICKITEM, OnMisPickItem);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_MIS_AUTOUSEMISITEM, OnMisAutoUseItem);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_MIS_AUTOFIGHT, OnMisAutoFight);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_MIS_NEWOPTIONTYPE, OnMisNewOptionType);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_MIS_JIUZUIHONGYAN, OnMisJiuZuiHongYan);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_MIS_RENGDAOSHUILI, OnMisRengDaoShuiLi);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_MIS_FUZHOUNEWGUIDE, OnMisFuZhouNewGuide);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_MIS_CATCHFELLOWGUIDE, OnMisCatchFellowGuide);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_CHEYEBUMIAN_AUTOFIGHT, OnCheYeBuMianAutoFight);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_AUTO_COLLECT, OnAutoCollect);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_POINTAUTOEVENT, OnPointAutoEvent);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_VALENTINE_NPC, OnValentineNpc);
            events.RegisterEventHandler(EVENT_DEFINE.EVENT_WINSDK_LOGIN, OnWinSDKLogin);
        }

        static int IntParam(GameEvent evt, int index)
        {
            return index < evt.IntParams.Count ? evt.IntParams[index] : -1;
        }

        // at the mission's accept NPC: his dialog, as a tap on him opens it (else the mission's
        // accept dialog without him)
        static void OnMisSystemAccept(GameEvent evt)
        {
            int nMisID = IntParam(evt, 0);
            Tab_MisDictionary misDic = TableManager.GetMisDictionaryByID(nMisID, 0);
            if (null == misDic)
            {
                return;
            }
            if (!TalkToNpc(FindNpc(misDic.AceptNpcDataID)))
            {
                MissionManager.ShowMisAcptUI(nMisID);
            }
        }

        // at the mission's commit NPC: his dialog, which offers the commit
        static void OnMisSystemCommit(GameEvent evt)
        {
            int nMisID = IntParam(evt, 0);
            Tab_MisDictionary misDic = TableManager.GetMisDictionaryByID(nMisID, 0);
            if (null == misDic)
            {
                return;
            }
            if (!TalkToNpc(FindNpc(misDic.ComitNpcDataID)))
            {
                MissionManager.ShowMisCommitUI(nMisID);
            }
        }

        // params: the pick item's scene and index (MisPickItem row)
        static void OnMisPickItem(GameEvent evt)
        {
            PickItemsDrawer.MisPickItem(IntParam(evt, 0), IntParam(evt, 1));
        }

        static void OnMisAutoUseItem(GameEvent evt)
        {
            MissionManager.AutoUseMisItem(IntParam(evt, 0));
        }

        // a kill or loot mission's target reached with guided play on: fight by itself
        static void OnMisAutoFight(GameEvent evt)
        {
            if (FunctionButtonController.Instance())
            {
                FunctionButtonController.Instance().StartAutoFightForNewPersForMission();
            }
        }

        // guided play not chosen yet (m_OptionTypeNewPers 2): the choice between guided and normal play
        static void OnMisNewOptionType(GameEvent evt)
        {
            UIManager.ShowUI(UIInfo.ChooseOPtionType);
        }

        // mission 357's place reached: the guide to the tracker's mission 357 (TYPE_FUREN binds to
        // it), and the place counts as reached (its target's mission parameter)
        static void OnMisJiuZuiHongYan(GameEvent evt)
        {
            ReachMultiTarget((int)MIS_SPECIAL.ID_ZUIJIUHONGYAN);
            NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_FUREN, 1);
        }

        static void OnMisRengDaoShuiLi(GameEvent evt)
        {
            ReachMultiTarget((int)MIS_SPECIAL.ID_RENGDAOSHUILI);
        }

        // the first of a mission's places (MisConstVal.MultTarPos) not yet reached, as the path
        // went (IsMultiTarMis): its parameter (index + 1) is set
        static void ReachMultiTarget(int nMisID)
        {
            List<MisConstVal.ScenePos> places;
            if (!MisConstVal.MultTarPos.TryGetValue(nMisID, out places))
            {
                return;
            }
            for (int i = 0; i < places.Count; i++)
            {
                if (MissionManager.GetMisParam(nMisID, i + 1) != 1)
                {
                    MissionManager.AskSetMisParam(nMisID, i + 1, 1);
                    return;
                }
            }
        }

        // mission 43's opening (its parameter 1 still 0): the guide to the mission in the tracker,
        // and the opening is marked as done
        static void OnMisFuZhouNewGuide(GameEvent evt)
        {
            MissionManager.AskSetMisParam(43, 1, 1);
            NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_MISITEM, 1);
        }

        // param: the catch-fellow mission; the trap guide
        static void OnMisCatchFellowGuide(GameEvent evt)
        {
            NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_CATCHFELLOW, 1);
        }

        static void OnCheYeBuMianAutoFight(GameEvent evt)
        {
            if (FunctionButtonController.Instance())
            {
                FunctionButtonController.Instance().OnClickAutoFight();
            }
        }

        // param: the collect id (CollectItem); the main player gathers it
        static void OnAutoCollect(GameEvent evt)
        {
            Obj_Collect collect = ObjManager.FindCollectById(IntParam(evt, 0));
            if (null != collect && null != ObjManager.MainPlayer)
            {
                ObjManager.MainPlayer.PickUpCollect(collect);
            }
        }

        // back at the fixed fighting spot: the fight goes on at once
        static void OnPointAutoEvent(GameEvent evt)
        {
            if (null != GameManager.PlayerDataPool && GameManager.PlayerDataPool.IsOpenAutoCombat)
            {
                GameManager.PlayerDataPool.AutoComabat = true;
            }
        }

        // at the festival's NPC (the path has no target name): the dialog of the NPC standing there
        static void OnValentineNpc(GameEvent evt)
        {
            TalkToNpc(FindNpc(-1));
        }

        // the desktop SDK signed in (its account stored): the login goes on as after any SDK login
        static void OnWinSDKLogin(GameEvent evt)
        {
            if (null != UIControllerBase<LoginController>.Instance())
            {
                UIControllerBase<LoginController>.Instance().OnSDKLogin();
            }
        }

        // the nearest NPC of that data id (any friendly NPC for -1) within reach of the main player
        static Obj_NPC FindNpc(int nDataID)
        {
            Obj_MainPlayer player = ObjManager.MainPlayer;
            if (null == player)
            {
                return null;
            }
            Obj_NPC found = null;
            float best = NPC_RANGE;
            foreach (KeyValuePair<string, Obj> kvp in ObjManager.ObjPools)
            {
                Obj_NPC npc = kvp.Value as Obj_NPC;
                if (null == npc || npc.Die || (nDataID >= 0 ? npc.RoleBaseID != nDataID : Reputation.IsEnemy(npc)))
                {
                    continue;
                }
                float distance = Vector3.Distance(player.Position, npc.Position);
                if (distance <= best)
                {
                    best = distance;
                    found = npc;
                }
            }
            return found;
        }

        // as a tap on the NPC does on arrival (Obj_MainPlayer.OnShowDialog): selected, turned to
        // the player, his dialog
        static bool TalkToNpc(Obj_NPC npc)
        {
            if (null == npc || null == ObjManager.MainPlayer)
            {
                return false;
            }
            if (ObjManager.MainPlayer.SelectTarget != npc)
            {
                ObjManager.MainPlayer.OnSelectTarget(npc.gameObject, false);
            }
            npc.FaceTo(ObjManager.MainPlayer.Position);
            npc.ShowDialog();
            return true;
        }
    }
}
