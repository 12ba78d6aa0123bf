/*
 * Packs a role's details into a JSON string with LitJson. CreatRoleInfo copies its arguments into
 * a private RoleInfo object and serializes it, returning null if serialization throws.
 */
using LitJson;
using UnityEngine;

public class SubmitRoleData
{
    public SubmitRoleData()
    {
    }

    public static string CreatRoleInfo(ulong roleID, string roleName, string lv, int gameServerId, string gameServerName, string guildName, string vip, string createRoleTime, string accountName = "")
    {
        RoleInfo info = new RoleInfo(roleID, roleName, lv, gameServerId, gameServerName, guildName, vip, createRoleTime, accountName);
        try
        {
            return JsonMapper.ToJson(info);
        }
        catch
        {
            return null;
        }
    }

    private class RoleInfo
    {
        public string roleId;
        public string roleName;
        public string lv;
        public int gameServerId;
        public string gameServerName;
        public string guildName;
        public string vip;
        public string createRoleTime;
        public string accountName;

        public RoleInfo(ulong roleID, string roleName, string lv, int gameServerId, string gameServerName, string guildName, string vip, string createRoleTime, string accountName)
        {
            // The numeric role ID is stored as text, so it appears in the JSON as a string rather
            // than a number. accountName defaults to an empty string when the caller omits it.
            this.roleId = roleID.ToString();
            this.roleName = roleName;
            this.lv = lv;
            this.gameServerId = gameServerId;
            this.gameServerName = gameServerName;
            this.guildName = guildName;
            this.vip = vip;
            this.createRoleTime = createRoleTime;
            this.accountName = accountName;
        }
    }
}
