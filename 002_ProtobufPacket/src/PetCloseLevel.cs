/*
 * Turns a closeness level into a row of sprites, where each tier in m_Sprite fills the whole row
 * before the next tier starts replacing it from the left. With five slots, level 7 gives remainder
 * 2 and tier 1, so slots 0–1 show the second tier's sprite and slots 2–4 show the first tier's.
 */
using UnityEngine;

public class PetCloseLevel : MonoBehaviour
{
	public UISprite[] m_CloseSprite;
	private string[] m_Sprite = new string[] { "pet_06", "pet_15", "pet_17" };
	
	/// <summary>
	/// SetCloseLevel calls this first, so an early return leaves the row blank.
	/// </summary>
	public void CleanUp()
	{
		for (int i = 0; i < m_CloseSprite.Length; ++i)
		{
			if (m_CloseSprite[i] != null)
			{
				m_CloseSprite[i].gameObject.SetActive(false);
			}
		}
	}
	
	public void SetCloseLevel(int closeLevel)
	{
		CleanUp();
		if (m_Sprite.Length <= 0 || m_CloseSprite.Length <= 0)
		{
			return;
		}
		
		int index	= closeLevel % m_CloseSprite.Length;
		int level	= closeLevel / m_CloseSprite.Length;
		// Tier 0 shows only the first index slots. A negative level gives a remainder and quotient
		// of at most 0, so every slot stays hidden.
		if (level <= 0)
		{
			for (int i = 0; i < m_CloseSprite.Length; ++i)
			{
				if (m_CloseSprite[i] == null)
				{
					continue;
				}
				
				if (i < index)
				{
					m_CloseSprite[i].spriteName = m_Sprite[0];
					m_CloseSprite[i].gameObject.SetActive(true);
				}
				else 
				{
					m_CloseSprite[i].gameObject.SetActive(false);
				}
			}
		}
		else if (level >= m_Sprite.Length)
		{
			for (int i = 0; i < m_CloseSprite.Length; ++i)
			{
				if (m_CloseSprite[i] == null)
				{
					continue;
				}
				
				m_CloseSprite[i].spriteName = m_Sprite[m_Sprite.Length - 1];
				m_CloseSprite[i].gameObject.SetActive(true);
			}
		}
		else
		{
			string sprite1 = m_Sprite[level];
			string sprite2 = m_Sprite[level - 1];
			for (int i = 0; i < m_CloseSprite.Length; ++i)
			{
				if (m_CloseSprite[i] == null)
				{
					continue;
				}
				
				if (i < index)
				{
					m_CloseSprite[i].spriteName = sprite1;
					m_CloseSprite[i].gameObject.SetActive(true);
				}
				else 
				{
					m_CloseSprite[i].spriteName = sprite2;
					m_CloseSprite[i].gameObject.SetActive(true);
				}
			}
		}
	}
}
