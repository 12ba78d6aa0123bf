/*
 * Plays a server-requested effect, either as a scene effect through the effect camera or on one
 * character found by object id.
 */
using UnityEngine;
using Games.Events;
using Games.GlobeDefine;

public class GC_PLAY_EFFECT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PLAY_EFFECT packet)
    {
        if (packet != null)
        {
			// This branch always returns, so a camera effect never plays on a character; effect
			// 622 also closes the knapsack first when it is open.
			if( packet.has_isForEffectCamera && packet.isForEffectCamera )
			{
	            if( KnapsackController.Instance() &&
	                packet.EffectID == 622 )
	            {
	                UIManager.CloseUI(UIInfo.Knapsack);
	            }
                if( EffectCameraLogic.Instance() != null )
                {
                    EffectCameraLogic.Instance().PlaySceneEffect( packet.EffectID );
                }
                
				return;
			}
            
            Games.LogicObj.Obj_Char objChar = ObjManager.FindObjCharInScene(packet.ObjID);
            if (objChar != null)
            {
				// 有男妖娆因为召唤侏儒的没有显示挂点引发的BUG
				if( packet.EffectID == 223 && objChar.IsMainPlayer() )
				{
					return;
				}
				
				// With isForCreateObj set, no effect is played on the character.
				if( packet.has_isForCreateObj && packet.isForCreateObj )
				{
					// 为了创建物件播放电影
				}
				else
				{
					objChar.PlayEffect( packet.EffectID );
				}
            }
        }
    }
}
