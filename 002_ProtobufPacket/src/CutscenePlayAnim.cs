/*
 * Index-based animation triggers. PlayAnim plays the clip at an index on the Animation at that
 * index, and PlayPlayerAnim sends the id at an index to the cutscene player at that index. Unequal
 * list lengths or an out-of-range index do nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class CutscenePlayAnim : MonoBehaviour 
{
	public List<Animation> m_Animation;
	public List<AnimationClip> m_AnimationClip;
	
	public List<CutscenePlayer> m_PlayerList;
	public List<int> m_PlayerAnimId;
	
	public void PlayAnim(int index)
	{
		if (m_Animation.Count != m_AnimationClip.Count)
		{
			return ;
		}
		if (index < 0 || index >= m_Animation.Count)
		{
			return ;
		}
		if (null == m_Animation[index] || null == m_AnimationClip[index])
		{
			return ;
		}
		// The clip is added under its own name on first use so that the name-based Play call can
		// find it.
		if (null == m_Animation[index].GetClip(m_AnimationClip[index].name))
		{
			m_Animation[index].AddClip(m_AnimationClip[index], m_AnimationClip[index].name);
		}
		m_Animation[index].Play(m_AnimationClip[index].name);
	}
	
	public void PlayPlayerAnim(int index)
	{
		if (m_PlayerList.Count != m_PlayerAnimId.Count)
		{
			return ;
		}
		if (index < 0 || index >= m_PlayerList.Count)
		{
			return ;
		}
		if ( 0 <= index && index < m_PlayerList.Count)
		{
			m_PlayerList[index].PlayAnim(m_PlayerAnimId[index]);
		}
	}
}
