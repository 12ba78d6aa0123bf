/*
 * Plays a sound from the sounds table as a one-shot effect for type 1 or as background music for
 * type 2, ignoring ids missing from the table.
 */
using UnityEngine;
using System.Collections;
using Games.Table;
using Games.Events;
using Games.GlobeDefine;

public class GC_PLAY_SOUND_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PLAY_SOUND packet)
    {
        Tab_Sounds t = TableManager.GetSoundsByID( packet.SoundID, 0 );

        if( t == null )
            return;

        if (packet.SoundType == 1)
        {
            GameManager.SoundManager.PlaySoundEffect(packet.SoundID);
        }
        else if (packet.SoundType == 2)
        {
            // Fade times come from the table row, not from the packet.
            GameManager.SoundManager.PlayBGMusic(packet.SoundID, t.FadeOutTime, t.FadeInTime );

            // For sound 486, a coroutine on the main player switches back to the scene music after
            // 63 seconds.
            if( packet.SoundID == 486 && ObjManager.MainPlayer != null )
            {
                ObjManager.MainPlayer.StartCoroutine( ChangeBackToSceneMusic() );
            }
        }        
    }

    static IEnumerator ChangeBackToSceneMusic()
    {
        yield return new WaitForSeconds( 63.0f );

        // If no scene is active by then, the current music keeps playing.
        if( GameManager.CurActiveScene != null )
        {
            GameManager.SoundManager.StopBGM();

            GameManager.CurActiveScene.PlaySceneMusic();
        }
    }
}
