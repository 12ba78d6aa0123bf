/*
 * Keeps mercenary data received from the server in static lists and opens or refreshes the related
 * team UI. ShowMercenaryList rebuilds the hireable list and the remaining hire count. It then
 * shows the team window on its info tab, unless the mercenary window is already open.
 * ShowMercenaryEmployed converts hired entries into TeamMember objects for the team view, and
 * SetMercenaryLeftTimes only updates the count.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;

public class PVPData
{
    public struct MercenaryInfo
    {
        public ulong guid;
        public string name;
        public int relationship;
        public int cost;
        public int level;
        public int pro;
        public int com;
        /// <summary>
        /// Takes _pro before _level, matching the call in ShowMercenaryList. relationship is filled
        /// from the packet's source array.
        /// </summary>
        public MercenaryInfo(ulong _guid, string _name, int _relationship, int _cost,int _pro, int _level, int _com)
        {
            guid = _guid;
            name = _name;
            relationship = _relationship;
            cost = _cost;
            pro = _pro;
            level = _level;
            com = _com;
        }
    }

    public static List<MercenaryInfo> MercenaryList = new List<MercenaryInfo>();
    /// <summary>
    /// Holds hired mercenaries as TeamMember objects typed as mercenary targets, so they fit the
    /// team member view.
    /// </summary>
    public static List<TeamMember> MercenaryEmployedList = new List<TeamMember>();
    public static int MercenaryTimesLeft
    {
        get;
        set;
    }

    /// <summary>
    /// 查看佣兵列表回复
    /// </summary>
    public static void ShowMercenaryList(GC_MERCENARY_LIST_RES msg)
    {
        MercenaryList.Clear();
        MercenaryTimesLeft = msg.lefttimes;
        for (int i = 0; i < msg.guid.Count; i++)
        {
            MercenaryList.Add(new MercenaryInfo(msg.guid[i], msg.name[i], msg.source[i], msg.cost[i], msg.profession[i], msg.level[i], msg.combat[i]));
        }

        // If the mercenary window already exists, the data update is enough and no UI is opened.
        // Otherwise the flag is set before switching the tab or opening the team UI.
        if (MercenaryWindow.Instance() != null)
            return;
        GameManager.PlayerDataPool.ShowMercenaryUI = true;
        if (TeamController.Instance() != null)
            TeamController.Instance().ChangeTeamTab(TeamController.TeamTab.TeamTab_TeamInfo);
        else
            UIManager.ShowUI(UIInfo.Team);
    }

    public static void SetMercenaryLeftTimes(GC_MERCENARY_LEFTTIMES msg)
    {
        MercenaryTimesLeft = msg.lefttimes;
    }

    public static void ShowMercenaryEmployed(GC_MERCENARY_EMPLOYLIST msg)
    {
        MercenaryEmployedList.Clear();
        for (int i = 0; i < msg.guid.Count; i++)
        {
            // Entries with guid UInt64.MaxValue are skipped, so the list can be shorter than the
            // packet and its indexes need not match the packet's.
            if (msg.guid[i] != UInt64.MaxValue)
            {
                TeamMember data = new TeamMember();
                data.MemType = (int)ObjManager.TargetType.TARGET_MERCREAN;
                data.Guid = msg.guid[i];
                data.MemberName = msg.name[i];
                data.Level = msg.level[i];
                data.Profession = msg.profession[i];
                data.Sex = msg.sex[i];
                data.BodyId = msg.bodyId[i];
                data.FaceId = msg.faceId[i];
                data.HairId = msg.hairId[i];
                data.WeaponId = msg.weaponId[i];
                data.TalismanId = msg.talismanId[i];
                data.WeaponRefineVisual = msg.weaponRefineVisual[i];
                data.WeaponPolishVisual = msg.weaponPolishVisual[i];
                data.BodyColorVisuial = msg.bodyColorVisual[i];
                MercenaryEmployedList.Add(data);
            }
        }

        // Refreshes the team view only if it exists.
        if (MyTeamController.Instance() != null)
            MyTeamController.Instance().UpdateTeamMember();
    }
}
