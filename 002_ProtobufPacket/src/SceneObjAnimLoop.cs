/*
 * Plays the clips in m_AnimClipName one after another, each for the matching number of seconds in
 * m_AnimationPlayTime, and wraps back to the first clip. Wrapping happens at the end of the
 * shorter array.
 */
using UnityEngine;

public class SceneObjAnimLoop : MonoBehaviour
{
    public float[] m_AnimationPlayTime;
    public string[] m_AnimClipName;

    private int m_nCurIndex = -1;
    private float m_nCurPlayedTime = 0f;

    private Animation m_Animation;

    private void Start()
    {
        m_nCurIndex = -1;
        m_nCurPlayedTime = 0f;

        m_Animation = this.gameObject.GetComponent<Animation>();

        PlayAnim();
    }

    private void Update()
    {
        if (null == m_Animation)
            return;

        if (m_nCurIndex < 0 || m_nCurIndex >= m_AnimationPlayTime.Length)
            return;

        // The test is strictly greater, so a clip runs for just over its listed time. A time of 0
        // advances on the next frame.
        if (Time.time - m_nCurPlayedTime > m_AnimationPlayTime[m_nCurIndex])
        {
            PlayAnim();
        }
    }

    void PlayAnim()
    {
        if (m_AnimationPlayTime.Length <= 0 || m_AnimClipName.Length <= 0)
            return;

        m_nCurIndex++;
        if (m_nCurIndex >= m_AnimationPlayTime.Length || m_nCurIndex >= m_AnimClipName.Length)
        {
            m_nCurIndex = 0;
        }

        m_Animation.Play(m_AnimClipName[m_nCurIndex]);
        m_nCurPlayedTime = Time.time;
    }
}
