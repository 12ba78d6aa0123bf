/*
 * Keeps a queue of incoming friend requests, keyed by the requester's Guid, and drives the prompt
 * that answers them. AddApplyInfo stores a request and turns on the apply-message button.
 * PopOneApplyInfo takes one pending entry, asks UIManager to show the social message box with it,
 * and drops it from the queue; the button turns off once the queue is empty. When the window
 * opens, OnOpenWindow gives the entry to the relation confirm logic along with accept and refuse
 * handlers, and each handler sends the matching ReqAddFriend reply through the main player. All
 * state is one static dictionary, created the first time a request is added.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;

public class ApplyAddFriendMsgManager
{
    //申请我为好友的对象信息
    public class ApplyAddFriendInfo
    {
        //关系信息
        public Relation relationInfo = null;
        //通行证防沉迷信息
        private int m_GuardChitCode = 0;
        //请求加好友的附言
        private string m_addFrdmsg = string.Empty;
        public int GuardChitCode
        {
            get { return m_GuardChitCode; }
            set { m_GuardChitCode = value; }
        }
        public string AddFrdMsg
        {
            get { return m_addFrdmsg; }
            set { m_addFrdmsg = value; }
        }
    }
    //申请加好友的玩家信息
    private static Dictionary<ulong, ApplyAddFriendInfo> m_ApplyAddFriendInfos = null;
    public static void AddApplyInfo(Relation applyInfo, int guardCode, string addfrdMsg = "")
    {
        if (null == applyInfo)
        {
            return;
        }
        if(null == m_ApplyAddFriendInfos)
        {
            m_ApplyAddFriendInfos = new Dictionary<ulong, ApplyAddFriendInfo>();
        }
        // A second request from the same Guid is dropped, so the first guard code and message are
        // kept and the button call is skipped.
        if (m_ApplyAddFriendInfos.ContainsKey(applyInfo.Guid))
        {
            return;
        }
        ApplyAddFriendInfo applyInfoTemp = new ApplyAddFriendInfo();
        applyInfoTemp.relationInfo = applyInfo;
        applyInfoTemp.GuardChitCode = guardCode;
        applyInfoTemp.AddFrdMsg = addfrdMsg;
        m_ApplyAddFriendInfos.Add(applyInfo.Guid, applyInfoTemp);
        // The button is turned on for every accepted add; within this class, RemoveApplyInfo is
        // the only place that turns it off again.
        if(null != FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().SetApplyMsgBtn(true);
        }
    }

    public static void RemoveApplyInfo(ulong guid)
    {
        if(null == m_ApplyAddFriendInfos)
        {
            return;
        }
        if(m_ApplyAddFriendInfos.ContainsKey(guid))
        {
            m_ApplyAddFriendInfos.Remove(guid);
        }
        // The count is checked even when the Guid was not present, so removing an unknown id still
        // hides the button if the queue is empty.
        if(m_ApplyAddFriendInfos.Count <= 0)
        {
            if (null != FunctionButtonController.Instance())
            {
                FunctionButtonController.Instance().SetApplyMsgBtn(false);
            }
        }
    }

    //弹出窗口
    public static void PopOneApplyInfo()
    {
        ApplyAddFriendInfo applyInfo = GetOneRelationInfo(0);
        if(null == applyInfo)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.SocialMessageBox, OnOpenWindow, applyInfo);
        // The entry is removed right after the show request, whatever the window callback later
        // reports; OnOpenWindow receives the object itself, so the removal does not affect it.
        RemoveApplyInfo(applyInfo.relationInfo.Guid);
    }

    private static ApplyAddFriendInfo GetOneRelationInfo(ulong destGuid = 0)
    {
        if(null == m_ApplyAddFriendInfos)
        {
            return null;
        }
        if(m_ApplyAddFriendInfos.Count <= 0)
        {
            return null;
        }
        // A non-zero Guid looks up only that request, and zero means take any entry.
        if (destGuid != 0)
        {
            if (m_ApplyAddFriendInfos.ContainsKey(destGuid))
            {
                return m_ApplyAddFriendInfos[destGuid];
            }
            return null;
        }
        
        // Returns the first pair the enumeration yields; Dictionary order is not guaranteed, so
        // which pending request gets popped is not defined.
        foreach(KeyValuePair<ulong, ApplyAddFriendInfo>kv  in m_ApplyAddFriendInfos)
        {
            return kv.Value;
        }
        return null;
    }
    private static void OnOpenWindow(bool bSuccess, object info)
    {
        if (!bSuccess)
        {
            return;
        }
        ApplyAddFriendInfo apply = info as ApplyAddFriendInfo;
        if(null == apply)
        {
            return;
        }
        if (null != RelationConfirmLogic.GetRelationConfirmIns())
        {
            RelationConfirmLogic.GetRelationConfirmIns().
                InitConfirmInfo(apply.relationInfo, DelForConfirmSure, DelForConfirmCancle, apply);
        }
    }
    private static void DelForConfirmSure(object param_)
    {
        ApplyAddFriendInfo apply = param_ as ApplyAddFriendInfo;
        if (null == apply)
        {
            return;
        }
        if (null != ObjManager.MainPlayer)
        {
            // Accepting replies with the guard code saved from the original request.
            ObjManager.MainPlayer.
                ReqAddFriend(apply.relationInfo.Guid, AddFrienType.RETTYPE_AGREETOADD, apply.GuardChitCode, string.Empty);
        }
    }
    private static void DelForConfirmCancle(object param_)
    {
        ApplyAddFriendInfo apply = param_ as ApplyAddFriendInfo;
        if (null == apply)
        {
            return;
        }
        if (null != ObjManager.MainPlayer)
        {
            // Refusing sends 0 in place of the guard code.
            ObjManager.MainPlayer.ReqAddFriend(apply.relationInfo.Guid, AddFrienType.RETTYPE_REFUSETOADD, 0, string.Empty);
        }
    }

    /// <summary>
    /// True exactly when at least one request is pending.
    /// </summary>
    public static bool IsNeedToShowNewAddMsgBtn()
    {
        if (null == m_ApplyAddFriendInfos)
        {
            return false;
        }
        if(m_ApplyAddFriendInfos.Count <= 0)
        {
            return false;
        }
        return true;
    }
}
