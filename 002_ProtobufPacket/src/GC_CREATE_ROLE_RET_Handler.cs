/*
 * Handles the server's reply to role creation. Every failure is recorded as a platform event with
 * its result. Four known results each open their own message box, and any other failure opens a
 * generic box that shows the result. On success, the new role is added to LoginData, the game is
 * entered with its GUID, and a creation report is passed to PlatformHelper when the last server is
 * known.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_CREATE_ROLE_RET_Handler
{
    public static void ReceivePacket(GC_CREATE_ROLE_RET packet)
    {
        if (packet.createresult != CREATE_ROLE_RESULT.CREATE_ROLE_SUCCESSFUL)        
        {
            // Recorded for every failure, including the four known results, before any box opens.
            PlatformHelper.RecordEvent(string.Format("10_A_CreateRoleError:{0}", packet.createresult));
        }        

        if (packet.createresult == CREATE_ROLE_RESULT.CREATE_ROLE_NAMECOMPLEXITY)
        {
            //名字复杂度检测失败
            MessageBoxController.OpenOKBox(1648);            
        }
        else if (packet.createresult == CREATE_ROLE_RESULT.CREATE_ROLE_KEYWORD)
        {
            //有屏蔽词
			MessageBoxController.OpenOKBox(1649);
        }        
        else if(packet.createresult == CREATE_ROLE_RESULT.CREATE_ROLE_ALREADY_EXIST)
        {
            MessageBoxController.OpenOKBox(1764);
        }
        else if (packet.createresult == CREATE_ROLE_RESULT.CREATE_ROLE_SYS_MAINTAIN)
        {
            MessageBoxController.OpenOKBox(1973);
        }
		else if (packet.createresult != CREATE_ROLE_RESULT.CREATE_ROLE_SUCCESSFUL)
		{
			MessageBoxController.OpenOKBox(StrDictionary.GetClientDictionaryString("#{1758}", packet.createresult));
		}
		else
		{
            LoginData.RoleData roleData = new LoginData.RoleData(packet.guid, packet.name, 1, packet.profession, packet.sex);
			// The weapon uses the default constant; slots passed as -1 stay unset.
			roleData.InitVisual(packet.bodyvisual, GlobeVar.DEFAULT_VISUAL_WEAPON, -1, packet.facevisual, packet.hairvisual, -1, -1, -1);
			LoginData.listRoleData.Add(roleData);
			// The game is entered before the platform report, so the early return below skips only
			// the report.
			GameManager.OnRoleEnterGame(packet.guid);
            
            // Used only when the packet lacks createroletime.
            long createroletime = 1000000000;
            if(packet.has_createroletime)
            {
                createroletime = packet.createroletime;
            }

            //角色创建事件完成 
            if (LoginData.dicServerList.ContainsKey(PlayerPreferenceData.LastServer))
            {
                string strJson =SubmitRoleData.CreatRoleInfo(packet.guid, packet.name, "1",
                    PlayerPreferenceData.LastServer, LoginData.dicServerList[PlayerPreferenceData.LastServer].serverName,
                    "0", "0", createroletime.ToString(), string.Empty);

                // A null or empty JSON string sends nothing to the platform.
                if (string.IsNullOrEmpty(strJson))
                    return;

                PlatformHelper.OnRoleCreat(strJson);
            }
		}
    }
}
