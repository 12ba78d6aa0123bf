/*
 * After the player creates a family, stores the new family guid, shows a notice, closes the family
 * view and refreshes or opens the family UI.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
using Games;
using Games.GlobeDefine;
using ProtoBuf;
using Games.Scene;
using Games.Item;

public class GC_FAMILY_CREATE_Handler
{
	public static void ReceivePacket(GC_FAMILY_CREATE packet)
	{
		//更新玩家数据
		GameManager.PlayerDataPool.FamilyInfo.FamilyGuid = packet.familyGuid;

		Utils.CentreNotice("#{2293}",false);

		// The family view window is cancelled before the family UI below is refreshed or opened.
		if(FamilyViewLogic.Instance())
            FamilyViewLogic.Instance().OnCancel();

        // An existing controller is refreshed in place; otherwise the family root UI is opened.
        if (FamilyController.Instance())
        {
            FamilyController.Instance().initView();
        }
        else 
        {
			UIManager.ShowUI(UIInfo.FamilyRoot);
		}
	}
}
