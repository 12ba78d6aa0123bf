using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// Background music and sound effects of the game, on the GameManager object. It keeps what is
/// playing: the current music (changed with a fade-out/fade-in), the sound effects by id with
/// their volume, the switches from the settings window, and the muting while voice chat is on.
/// Sounds of other objects play with a volume that falls off with their distance to the main
/// player.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public enum SoundEffectId
    {
        CollectHerb = 256,
        CollectOre = 257,
    }

    public delegate void PlaySoundOverDelegate(int nSoundId);

    // beyond this distance from the main player, other objects' sounds are not heard
    private const float OTHER_SOUND_DISTANCE = 30.0f;
    private const float SKILL_SOUND_DISTANCE = 40.0f;

    private class PlayingSound
    {
        public int m_nSoundId;
        public float m_fVolume;
        public PlaySoundOverDelegate m_delPlayOver;
    }

    private List<PlayingSound> m_PlayingSounds = new List<PlayingSound>();

    private bool m_bEnableBGM = true;
    private bool m_bEnableSFX = true;
    private bool m_bInChatVoice = false;
    private float m_fFlyVolume = 0.0f;

    private int m_nCurBGMId = -1;
    private int m_nLastBGMId = -1;
    private float m_fBGMVolume = 0.0f;
    private float m_fFadeInTime = 0.0f;
    private float m_fFadeOutTime = 0.0f;
    private bool m_bFadingOut = false;

    public bool EnableBGM
    {
        get { return m_bEnableBGM; }
        set
        {
            m_bEnableBGM = value;
            if (!m_bEnableBGM)
            {
                m_fBGMVolume = 0.0f;
            }
        }
    }

    public bool EnableSFX
    {
        get { return m_bEnableSFX; }
        set
        {
            m_bEnableSFX = value;
            if (!m_bEnableSFX)
            {
                StopAllSoundEffect();
            }
        }
    }

    /// <summary>
    /// Volume of the wind loop while flying, 0 when not flying.
    /// </summary>
    public float FlyVolume
    {
        get { return m_bInChatVoice ? 0.0f : m_fFlyVolume; }
        set { m_fFlyVolume = Mathf.Clamp01(value); }
    }

    public int CurBGMId
    {
        get { return m_nCurBGMId; }
    }

    public float BGMVolume
    {
        get { return m_bInChatVoice ? 0.0f : m_fBGMVolume; }
    }

    /// <summary>
    /// Voice chat takes the speaker: music and effects are silent until LeaveChatVoice.
    /// </summary>
    public void EnterChatVoice()
    {
        m_bInChatVoice = true;
    }

    public void LeaveChatVoice()
    {
        m_bInChatVoice = false;
    }

    /// <summary>
    /// Changes the music: the old one fades out over fFadeOutTime, then the new one fades in over
    /// fFadeInTime. The same music again keeps playing.
    /// </summary>
    public void PlayBGMusic(int nSoundId, float fFadeOutTime, float fFadeInTime)
    {
        if (nSoundId < 0 || nSoundId == m_nCurBGMId)
        {
            return;
        }
        m_nLastBGMId = m_nCurBGMId;
        m_nCurBGMId = nSoundId;
        m_fFadeOutTime = fFadeOutTime;
        m_fFadeInTime = fFadeInTime;
        m_bFadingOut = (m_nLastBGMId >= 0 && m_fBGMVolume > 0.0f);
        if (!m_bFadingOut)
        {
            m_fBGMVolume = 0.0f;
        }
    }

    public void StopBGM()
    {
        m_nLastBGMId = m_nCurBGMId;
        m_nCurBGMId = -1;
        m_fBGMVolume = 0.0f;
        m_bFadingOut = false;
    }

    void Update()
    {
        if (m_bFadingOut)
        {
            m_fBGMVolume -= (m_fFadeOutTime > 0.0f) ? Time.deltaTime / m_fFadeOutTime : 1.0f;
            if (m_fBGMVolume <= 0.0f)
            {
                m_fBGMVolume = 0.0f;
                m_bFadingOut = false;
            }
        }
        else if (m_bEnableBGM && m_nCurBGMId >= 0 && m_fBGMVolume < 1.0f)
        {
            m_fBGMVolume = Mathf.Min(1.0f, m_fBGMVolume + ((m_fFadeInTime > 0.0f) ? Time.deltaTime / m_fFadeInTime : 1.0f));
        }
    }

    public void PlaySoundEffect(int nSoundId, float fVolume = 1.0f, PlaySoundOverDelegate delPlayOver = null)
    {
        if (nSoundId < 0 || !m_bEnableSFX || fVolume <= 0.0f)
        {
            return;
        }
        PlayingSound sound = new PlayingSound();
        sound.m_nSoundId = nSoundId;
        sound.m_fVolume = Mathf.Clamp01(fVolume);
        sound.m_delPlayOver = delPlayOver;
        m_PlayingSounds.Add(sound);
    }

    public bool IsSoundEffectPlaying(int nSoundId)
    {
        return m_PlayingSounds.Exists(s => s.m_nSoundId == nSoundId);
    }

    public void StopSoundEffect(int nSoundId)
    {
        List<PlayingSound> stopped = m_PlayingSounds.FindAll(s => s.m_nSoundId == nSoundId);
        m_PlayingSounds.RemoveAll(s => s.m_nSoundId == nSoundId);
        NotifyOver(stopped);
    }

    public void StopAllSoundEffect()
    {
        List<PlayingSound> stopped = new List<PlayingSound>(m_PlayingSounds);
        m_PlayingSounds.Clear();
        NotifyOver(stopped);
    }

    private static void NotifyOver(List<PlayingSound> stopped)
    {
        foreach (PlayingSound sound in stopped)
        {
            if (null != sound.m_delPlayOver)
            {
                sound.m_delPlayOver(sound.m_nSoundId);
            }
        }
    }

    /// <summary>
    /// A hit, death or effect sound of an object: full volume for the main player's own, else
    /// falling off with the distance to the main player.
    /// </summary>
    public static void PlaySoundAtPosForOther(OBJ_TYPE objType, int nSoundId, Vector3 pos)
    {
        PlaySoundAtPos(objType, nSoundId, pos, OTHER_SOUND_DISTANCE);
    }

    /// <summary>
    /// A skill sound of an object, heard further than other sounds.
    /// </summary>
    public static void PlaySoundAtPosForSkill(OBJ_TYPE objType, int nSoundId, Vector3 pos)
    {
        PlaySoundAtPos(objType, nSoundId, pos, SKILL_SOUND_DISTANCE);
    }

    private static void PlaySoundAtPos(OBJ_TYPE objType, int nSoundId, Vector3 pos, float fMaxDistance)
    {
        if (null == GameManager.SoundManager || nSoundId < 0)
        {
            return;
        }

        float fVolume = 1.0f;
        if (objType != OBJ_TYPE.OBJ_MAIN_PLAYER)
        {
            if (null == ObjManager.MainPlayer)
            {
                return;
            }
            float fDistance = Vector3.Distance(ObjManager.MainPlayer.Position, pos);
            fVolume = 1.0f - fDistance / fMaxDistance;
        }
        GameManager.SoundManager.PlaySoundEffect(nSoundId, fVolume);
    }
}
