/*
 * Runs a guild-bonfire window whose enter button is enabled only when player data exists and the
 * player has a guild. Entering sends the guild-city request, and closing returns to the copy-scene
 * root window.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class GuildNeedfireController : MonoBehaviour 
{
	public UIButton m_EnterGuildButton;
	
	void OnEnable()
	{
		m_EnterGuildButton.isEnabled = false;
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool.IsHaveGuild())
		{
			m_EnterGuildButton.isEnabled = true;
		}
		else 
		{
			m_EnterGuildButton.isEnabled = false;
		}
	}	
	
    public void OnClickClose()
    {
		UIManager.CloseUI(UIInfo.GuildNeedfire);
		UIManager.ShowUI(UIInfo.CopySceneRoot);
    }
	
    public void OnClickEnterGuild()
    {
		Obj_MainPlayer player = ObjManager.MainPlayer;
		if(null!=player)
		{
			if(GameManager.PlayerDataPool.IsHaveGuild())
			{
				UIManager.CloseUI(UIInfo.GuildNeedfire);
			}
			// The request is sent even without a guild; only closing this window depends on
			// membership.
			player.ReqEnterGuildCity();
		}
    }
}
