/*
 * On enable, builds only the variant matching the main player's sex: SexType 0 builds the male
 * player, 1 the female, and any other value neither.
 */
using UnityEngine;

public class CutsceneMount : MonoBehaviour
{
	public CutscenePlayer m_MalePlayer;
	public CutscenePlayer m_FemalePlayer;

	void OnEnable()
	{
		if (null == ObjManager.MainPlayer)
		{
			return ;
		}
		
		if (ObjManager.MainPlayer.SexType == 0)
		{
			m_MalePlayer.CreatePlayer();
		}
		if (ObjManager.MainPlayer.SexType == 1)
		{
			m_FemalePlayer.CreatePlayer();
		}
	}

}
