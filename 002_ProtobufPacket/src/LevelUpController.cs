/*
 * Plays the LevelUp clip and closes its UI when the animation ends or the object is disabled.
 */
using UnityEngine;

public class LevelUpController : MonoBehaviour 
{
	public Animation m_Animation;

	void Start () {
		m_Animation.Play("LevelUp");
	}
	
	void OnDisable ()
    {
		UIManager.CloseUI(UIInfo.LevelUp);
	}

	public void OnAnimOver ()
    {
		UIManager.CloseUI(UIInfo.LevelUp);
	}
}
