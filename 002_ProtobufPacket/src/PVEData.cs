/*
 * Holds the client-side state of the ranked challenge mode in static fields and rebuilds it from
 * server packets. Each list-building Update method clears its list and fills it index by index
 * from the packet's parallel arrays. It then fires the matching static delegate, if one is set, so
 * open windows can redraw. UpdateMyData also tracks remaining fights and notifies other windows. A
 * reward packet sets ChallengeAutoShow, which CheckAutoShowChallengeUI later consumes once to
 * reopen the offline PK window.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;

public class PVEData
{
    /// <summary>
    /// One opponent entry, including the appearance ids used to draw the model. A guid of
    /// UInt64.MaxValue marks the entry as empty; see IsValid and Clear.
    /// </summary>
    public struct OpponentInfo
    {
        public ulong guid;        //玩家ID
        public string name;        //玩家名字
        public int profession;	    //职业
        public int sex;                //性别
        public int level;
        public int fightPower;		//战斗力
        public int rankPos;            //排名
        public int bodyId;            //服装
        public int faceId;            //颜
        public int hairid;            //发型
        public int weaponId;        //武器
        public int talismanId;        //翅膀
        public int WeaponRefineVisual;        //武器打
        public int WeaponPolishVisual;        //武器抛
        public int BodyColorVisual;        //时装染色
        /// <summary>
        /// Parameter order differs from field order: _power fills fightPower and _range fills
        /// rankPos.
        /// </summary>
        public OpponentInfo(ulong _guid, string _name, int _profession, int _sex, int _level, int _power, int _range,int _bodyId, int _faceId,int _hairid,int _weaponId,int _talismanId, int _WeaponRefineVisual, 
            int _WeaponPolishVisual, int _BodyColorVisual)
        {
            guid = _guid;
            name = _name;
            profession = _profession;
            sex = _sex;
            level = _level;
            fightPower = _power;
            rankPos = _range;
            bodyId = _bodyId;
            faceId = _faceId;
            hairid = _hairid;
            weaponId = _weaponId;
            talismanId = _talismanId;
            WeaponRefineVisual = _WeaponRefineVisual;
            WeaponPolishVisual = _WeaponPolishVisual;
            BodyColorVisual = _BodyColorVisual;
        }

        public bool IsValid()
        {
            return guid != UInt64.MaxValue;
        }

        /// <summary>
        /// Only resets guid, so IsValid turns false while the other fields keep their values.
        /// Because this is a struct, calling it on a copy read from a List leaves the stored entry
        /// unchanged.
        /// </summary>
        public void Clear()
        {
            guid = UInt64.MaxValue;
        }
    }

    /// <summary>
    /// One challenge record; isLose and isActive are kept as the ints received.
    /// </summary>
    public struct HistroyData
    {
        public ulong guid;
        public string opponentName;
        public int rankPos;
        public UInt32 occurTime;
        public int isLose;
        public int isActive;
        public int combatNum;
        /// <summary>
        /// name is the sixth parameter but fills opponentName. rankPos is stored as received,
        /// without the +1 used for opponents.
        /// </summary>
        public HistroyData(ulong _guid, int _pos, UInt32 _occurTime, int _lose,int _active, string name,int _combatNum)
        {
            guid = _guid;
            rankPos = _pos;
            occurTime = _occurTime;
            isLose = _lose;
            isActive = _active;
            opponentName = name;
            combatNum = _combatNum;
        }
    }

    public struct PVERankListItemInfo
    {
        public ulong id;
        public string name;
        public int pos;
        public int com;
        public int level;
        public int profession;
        public int fairy;

        public PVERankListItemInfo(ulong _id, string _name, int _pos, int _com, int _level, int _profession, int _fairy)
        {
            id = _id;
            name = _name;
            pos = _pos;
            com = _com;
            level = _level;
            profession = _profession;
            fairy = _fairy;
        }

        /// <summary>
        /// Marks the entry empty by setting id to UInt64.MaxValue and pos to -1; the other fields
        /// are untouched.
        /// </summary>
        public void Cleanup()
        {
            id = UInt64.MaxValue;
            pos = -1;
        }
    }

    public delegate void UpdateOpponentDelegate();
    public delegate void UpdateMyDataDelegate();
    public delegate void UpdatePVERecordListDelegate();//更新循环战记录列表
    public delegate void UpdatePVERankListDelegate();//更新循环战排行榜

    /// <summary>
    /// Static callbacks assigned from outside. Each is invoked only when non-null, and only after
    /// its data is fully rebuilt.
    /// </summary>
    public static UpdateOpponentDelegate delUpdateOpponent;
    public static UpdateMyDataDelegate delUpdateMyData;
    public static UpdatePVERecordListDelegate delegateUpdatePVERecordList;
    public static UpdatePVERankListDelegate delegateUpdatePVERankList;

    /// <summary>
    /// Each list is cleared and rebuilt wholesale by its Update method below, so earlier contents
    /// do not survive an update.
    /// </summary>
    public static List<OpponentInfo> OpponentList = new List<OpponentInfo>();
    public static List<HistroyData> ChallengeHistory = new List<HistroyData>();
    public static List<PVERankListItemInfo> PVERankList = new List<PVERankListItemInfo>();

    public static int MyPVERankPos
    {
        get;
        set;
    }

    public static int LeftFightTime
    {
        get;
        set;
    }

    public static int CurChallTimes
    {
        get;
        set;
    }

    public static int Fairy
    {
        get;
        set;
    }

    public static int NeedCostYuanBao
    {
        get;
        set;
    }

    public static void UpdateOpponentInfo(GC_OPPONENT_LIST data)
    {
        OpponentList.Clear();

        NeedCostYuanBao = data.needCost;
        // The loop bound comes from playerGuid. Every other parallel array is indexed with the
        // same i, so a shorter array would throw.
        for (int i = 0; i < data.playerGuid.Count; i++)
        {
            // One is added to the received rank, so 0 is stored as 1. History and rank-list
            // positions are stored unchanged.
            OpponentList.Add(new OpponentInfo(data.playerGuid[i], data.name[i], data.profession[i], data.sex[i], data.level[i], data.combatNum[i], data.rankPos[i] + 1,data.bodyId[i],data.faceid[i],data.hairid[i],data.weaponId[i],data.talismanId[i]
                , data.WeaponRefineVisual[i], data.WeaponPolishvisual[i], data.BodyColorvisual[i]));
        }

        if (delUpdateOpponent != null)
            delUpdateOpponent();
    }

    public static void UpdateMyData(GC_CHALLENGE_MYDATA data)
    {
        MyPVERankPos = data.rankPos;
        // Captured before overwriting so the zero-crossing check at the end can compare the old
        // and new values.
        int oldLeftTime = LeftFightTime;
        LeftFightTime = data.challengeTimes;

        // The copy-scene notice runs only when the count changes and reaches 15 or more, and only
        // if that root logic instance exists.
        if (CurChallTimes != data.CurChallTimes)
        {
            CurChallTimes = data.CurChallTimes;

            if ((CurChallTimes >= 15) && (CopySceneRootLogic.Instance() != null))
            {
                CopySceneRootLogic.Instance().OnCopySceneCountChange();
            }
        }

        Fairy = data.fairyVal;

        // Refreshes the exchange window's owned value only when it is open and on exchange type 1.
        if ((TokensExchangeWindow.Instance() != null) && (TokensExchangeWindow.GetCurExcType() == 1))
        {
            TokensExchangeWindow.Instance().UpdateExchangeOwnValue();
        }

        if (delUpdateMyData != null)
            delUpdateMyData();

        // True only when the remaining fights cross zero. Old 1 and new 0 gives true, old 0 and
        // new 3 gives true, and old 2 and new 1 gives false. The opponent delegate then fires so
        // the list can be redrawn for the new state.
        bool needUpdateOpponentList = (oldLeftTime > 0 && LeftFightTime <= 0) || (oldLeftTime <= 0 && LeftFightTime > 0);
        if (needUpdateOpponentList && delUpdateOpponent != null)
        {
            delUpdateOpponent();
        }
    }





    public static void UpdateChallengeHistory(GC_CHALLENGE_HISTORY data)
    {
        ChallengeHistory.Clear();

        for (int i = 0; i < data.playerGuid.Count; i++)
        {
            ChallengeHistory.Add(new HistroyData(data.playerGuid[i], data.rankPos[i], data.occurTime[i], data.isLose[i], data.isActive[i], data.name[i],data.combatNum[i]));
        }


        if (delegateUpdatePVERecordList != null)
            delegateUpdatePVERecordList();

    }
    public static int ChallengeIsLose
    {
        get;
        set;
    }
    public static int ChallengeFairy
    {
        get;
        set;
    }
    public static bool UpPos
    {
        get;
        set;
    }
    public static int ChallengePos
    {
        get; 
        set;
    }
    public static void UpdateChallengeReward(GC_CHALLENGE_REWARD data)
    {
        // Set before the reward UI is shown so that CheckAutoShowChallengeUI can reopen the
        // offline PK window afterwards.
        ChallengeAutoShow = true;
        ChallengeIsLose = data.isLose;
        ChallengeFairy = data.fairyVal;
        ChallengePos = data.newPos;
        // Only the value 1 counts as a rank rise; any other value gives false.
        UpPos = data.upPos==1;
        ChallengeRewardLogic.ShowRewardUI(0);
    }
    public static bool ChallengeAutoShow
    {
        get;
        set;
    }
    public static void CheckAutoShowChallengeUI()
    {
        // One-shot: the flag is cleared even when the window is not opened, for example in a
        // battle scene or with no fights left.
        if (ChallengeAutoShow)
        {
            ChallengeAutoShow = false;
            if (GameManager.RunningScene != (int)GlobeVar.SCENE_TYPE.BATTLE && LeftFightTime > 0)
                UIManager.ShowUI(UIInfo.PKOffline);
        }
    }

    public static void UpdatePVERankList(GC_CHALLENGERANKLIST packet)
    {
        PVERankList.Clear();
        for (int i = 0; i < packet.playerGuid.Count; i++)
        {
            // pos is stored as received, and com takes combatNum.
            PVERankList.Add(new PVERankListItemInfo(packet.playerGuid[i], packet.name[i], packet.pos[i], packet.combatNum[i], packet.level[i], packet.profession[i], packet.fairy[i]));
        }

        if (delegateUpdatePVERankList != null)
            delegateUpdatePVERankList();
    }

}
