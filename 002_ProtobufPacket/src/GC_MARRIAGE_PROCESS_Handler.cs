/*
 * Shows a confirm box when the server relays a proposal or a divorce request naming another
 * player, and sends the player's answer back. ReceivePacket stores the target guid and name in
 * static fields, then opens an OK/Cancel box whose buttons call one of the four reply methods.
 * Each reply builds a CG_MARRIAGE_PROCESS_PAK carrying the stored guid and its own type code, so
 * the guid sent is whatever the latest packet set.
 */
using UnityEngine;

public class GC_MARRIAGE_PROCESS_Handler
{
	/// <summary>
	/// Read later by the reply methods when a button is pressed, not when the packet arrives.
	/// </summary>
	private static ulong targetguid;
	private static string targetname = string.Empty;
	
	public static void ReceivePacket(ProtobufPacket.GC_MARRIAGE_PROCESS packet)
	{
		targetguid = packet.targetguid;
		targetname = packet.targetname;
		
		// An empty name, or any type other than 2 or 6, opens no box, though the guid and name are
		// still overwritten.
		if (targetname.Length>0 &&  packet.type == 2)	// 2=提亲
		{
			MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(2234),StrDictionary.GetDicByID(2235));
			MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2036}",targetname), 
				                                 string.Empty, 
                                                 MarriageOK,
				                                 MarriageRefuse, 
                                                 MessageBoxController.PASSWORD.INVALID);
		}
		else if (targetname.Length>0 &&  packet.type == 6)	// 6=离婚
		{
			MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2109}",targetname), 
				                                 string.Empty, 
                                                 DivorceOK,
				                                 DivorceRefuse, 
                                                 MessageBoxController.PASSWORD.INVALID);
		}
		
	}

	public static void MarriageOK()
	{
		new CG_MARRIAGE_PROCESS_PAK()
		{
		    data = 
			{
                targetguid = targetguid,
                type = 3		// 3=同意提亲
		    }
		}.SendPacket();
	}

    public static void MarriageRefuse()
	{
		new CG_MARRIAGE_PROCESS_PAK()
		{
		    data = 
			{
                targetguid = targetguid,
                type = 4		// 4=拒绝提亲
		    }
		}.SendPacket();
	}

    public static void DivorceOK()
    {
        new CG_MARRIAGE_PROCESS_PAK()
        {
            data = 
			{
                targetguid = targetguid,
                type = 7		// 7=同意离婚
		    }
        }.SendPacket();
    }

    public static void DivorceRefuse()
    {
        new CG_MARRIAGE_PROCESS_PAK()
        {
            data = 
			{
                targetguid = targetguid,
                type = 8		// 8=　拒绝离婚
		    }
        }.SendPacket();
    }
}
