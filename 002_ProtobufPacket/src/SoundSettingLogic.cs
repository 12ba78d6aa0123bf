/*
 * Binds the sound settings panel to PlayerPreferenceData. OnEnable copies the stored values into
 * the toggles, and each handler writes its toggle back. Music and sound-effect changes also switch
 * background music and effects on the sound manager when one exists. The sound-effect and XP
 * speaker toggles are linked: turning effects off also turns the XP speaker off, and turning the
 * XP speaker on also turns effects on.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games;

public class SoundSettingLogic : MonoBehaviour {
    public UIToggle m_Music;
    public UIToggle m_SoundEffect;
    public UIToggle m_TeamVoice;
    public UIToggle m_GuildVoice;
    public UIToggle m_WorldVoice;
    public UIToggle m_FamilyVoice;
    public UIToggle m_LoudSpeakerVoice;
    public UIToggle m_XpSpeakerVoice;

    void OnEnable()
    {
        // Music and effect preferences are stored as 1 or 0; only 1 shows the toggle as on.
        m_Music.value = (PlayerPreferenceData.SystemMusic == 1) ? true : false;
        m_SoundEffect.value = (PlayerPreferenceData.SystemSoundEffect == 1) ? true : false;
        m_TeamVoice.value = PlayerPreferenceData.TeamVoice;
        m_GuildVoice.value = PlayerPreferenceData.GuildVoice;
        m_WorldVoice.value = PlayerPreferenceData.WorldVoice;
        m_FamilyVoice.value = PlayerPreferenceData.FamilyVoice;
        m_LoudSpeakerVoice.value = PlayerPreferenceData.LoudSpeakerVoice;
        m_XpSpeakerVoice.value = PlayerPreferenceData.XpSpeakerVoice;
    }

    public void OnMusic()
    {
        // The sound manager is updated only when it exists, but the preference is written either
        // way.
        if(GameManager.SoundManager != null) GameManager.SoundManager.EnableBGM = m_Music.value;
        PlayerPreferenceData.SystemMusic = (m_Music.value == true) ? 1 : 0;
    }

    public void OnSoundEffect()
    {
        if (GameManager.SoundManager != null) 
            GameManager.SoundManager.EnableSFX = m_SoundEffect.value;
        PlayerPreferenceData.SystemSoundEffect = (m_SoundEffect.value == true) ? 1 : 0;
        // This cannot loop: OnXpSpeakerVoice calls back here only when the XP speaker is on, and
        // it is set off just before.
        if (m_SoundEffect.value == false)
        {
            m_XpSpeakerVoice.value = false;
            OnXpSpeakerVoice();
        }
    }

    public void OnTeamVoice()
    {
        PlayerPreferenceData.TeamVoice = m_TeamVoice.value;
    }

    public void OnGuildVoice()
    {
        PlayerPreferenceData.GuildVoice = m_GuildVoice.value;
    }

    public void OnWorldVoice()
    {
        PlayerPreferenceData.WorldVoice = m_WorldVoice.value;
    }

    public void OnFamilyVoice()
    {
        PlayerPreferenceData.FamilyVoice = m_FamilyVoice.value;
    }

    public void OnLoudSpeakerVoice()
    {
        PlayerPreferenceData.LoudSpeakerVoice = m_LoudSpeakerVoice.value;
    }

    public void OnXpSpeakerVoice()
    {
        PlayerPreferenceData.XpSpeakerVoice = m_XpSpeakerVoice.value;
        // Likewise, OnSoundEffect calls back only when effects are off, which cannot hold once
        // this line sets them on.
        if (m_XpSpeakerVoice.value == true)
        {
            m_SoundEffect.value = true;
            OnSoundEffect();
        }
    }
}
