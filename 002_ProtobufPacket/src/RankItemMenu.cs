/*
 * A pop-up menu of actions on one ranked character. The caller fills the public fields (Guid,
 * Profession, Name, PetGuid, RankType) before showing it. Each button handler acts only when Guid
 * is not ulong.MaxValue: it sends a request packet or calls a main-player method, then hides the
 * menu. Hiding runs OnDisable, which resets those fields, so the menu must be filled again every
 * time it is shown. Private chat copies the target and finishes in a callback once the social UI
 * has loaded.
 */
using UnityEngine;

public class RankItemMenu : MonoBehaviour {
	// 剑盟Menu
	public GameObject m_SwordTeamRoot = null;
	public GameObject m_SwordTeamBk = null;

	public GameObject m_OtherRoot = null;
	public GameObject m_OtherBk = null;

	public int Profession = 0;								// 职业
	public int RankType = 0;								// 排行榜类型
	public ulong Guid = ulong.MaxValue;						// 角色Guid
	public string Name = string.Empty;						// 角色名称
	public ulong PetGuid = ulong.MaxValue; 					/// 宠物Guid

	/// <summary>
	/// Copies of the chat target read by OnSocialLoaded. OnDisable does not reset them, so they
	/// keep the last target until the next private chat.
	/// </summary>
	private ulong m_ChatGuid = ulong.MaxValue;
	private int m_ChatProfession = 0;
	private string m_ChatName = string.Empty;

	void OnDisable()
	{
		// Resets every target field to its empty value. If the menu is shown again without a new
		// Guid, each action skips its request and only hides the menu.
		Guid = ulong.MaxValue;
		Profession = 0;
		Name = string.Empty;
		PetGuid = ulong.MaxValue;
		RankType = 0;		
	}

	#region 按钮触发

	/// <summary>
	/// 点击查看角色信息按钮
	/// </summary>
	public void OnClickViewCharInfo()
	{
		if (Guid != ulong.MaxValue) {
			CG_ASKOTHEROLE_VIEWINFO_PAK msg = new CG_ASKOTHEROLE_VIEWINFO_PAK();
			msg.data.roleguid = Guid;
			msg.SendPacket();

			// RankWindow.GetRankType maps the int RankType. VIP boards get the VIP open type;
			// every other board gets the general rank open type.
			if (RankWindow.GetRankType (RankType) == Games.GlobeDefine.ZHUXIANRANK_TYPE.TYPE_VIP) {
				OtherRoleViewController.SetOpenType (OtherRoleViewController.OPEN_TYPE.OPEN_TYPE_VIPRANK);
			} else {
				OtherRoleViewController.SetOpenType (OtherRoleViewController.OPEN_TYPE.OPEN_TYPE_RANK);
			}
		}

		// Runs whether or not a request was sent. It comes after the fields are used, because
		// disabling clears them through OnDisable.
		gameObject.SetActive (false);
	}

	/// <summary>
	/// 点击查看角色信息按钮
	/// 七夕斗剑排行榜，查看信息特殊界面
	/// </summary>
	public void OnClickViewCharInfo_ForHeptaDuel()
	{
		if (Guid != ulong.MaxValue) 
		{
			CG_ASKOTHEROLE_VIEWINFO_PAK msg = new CG_ASKOTHEROLE_VIEWINFO_PAK();
			msg.data.roleguid = Guid;
			msg.SendPacket();
			OtherRoleViewController.SetOpenType (OtherRoleViewController.OPEN_TYPE.OPEN_TYPE_HEPTADUEL);
		}

		gameObject.SetActive (false);
	}

	/// <summary>
	/// 点击查看宠物信息按钮
	/// </summary>
	public void OnClickViewPetInfo()
	{
		if (Guid != ulong.MaxValue) {
			// 向服务器请求玩家伙伴信息并打开伙伴界面
			CG_ASK_PLAYER_FELLOW_PAK msg = new CG_ASK_PLAYER_FELLOW_PAK();
			msg.data.playerGuid = Guid;
			// Only Guid is checked, so the packet is sent even if PetGuid still holds
			// ulong.MaxValue.
			msg.data.fellowGuid = PetGuid;
			msg.SendPacket();
		}

		gameObject.SetActive (false);
	}

	/// <summary>
	/// 点击添加好友按钮
	/// </summary>
	public void OnClickAddFriend()
	{
		Games.LogicObj.Obj_MainPlayer player = ObjManager.MainPlayer;
		if (Guid != ulong.MaxValue && player != null) {
			// A player already in the friend list gets centre notice 107 and no add request.
			if (GameManager.PlayerDataPool.FriendList.IsExist (Guid)) {
				// 已经在好友列表中
				Utils.CentreNotice (107, false);
			} else {
				player.ReqAddFriend (Guid, Games.GlobeDefine.AddFrienType.RETTYPE_TRYADD, 0, string.Empty);
			}
		}

		gameObject.SetActive (false);
	}

	/// <summary>
	/// 点击取消按钮
	/// </summary>
	public void ClickCancel()
	{
		gameObject.SetActive (false);
	}

	/// <summary>
	/// 密语
	/// </summary>
	public void OnClickPrivateChat()
	{
		// Chat setup waits for the social UI to load; the target is copied here because the callback
		// runs after SetActive(false) has run OnDisable.
		m_ChatGuid = Guid;
		m_ChatProfession = Profession;
		m_ChatName = Name;
		UIManager.ShowUI (UIInfo.SocialRoot, OnSocialLoaded);
		gameObject.SetActive (false);
	}

	/// <summary>
	/// 查看个人剑盟属性
	/// </summary>
	public void OnClickSwordTeamInfo()
	{
		Games.LogicObj.Obj_MainPlayer player = ObjManager.MainPlayer;
		if (Guid != ulong.MaxValue && player != null) 
		{
			player.ReqOtherSwordTeamInfo (Guid);
			// Only the seven personal BWPVP rank types set an open type. Any other rank type still
			// sends the request but leaves SwordTeamTargetViewLogic's open type unchanged.
			if( RankType == (int)Games.GlobeDefine.ZHUXIANRANK_TYPE.TYPE_BWPVPPERSONAL0)
			{
				SwordTeamTargetViewLogic.SetOpenType ( SwordTeamTargetViewLogic.OPEN_TYPE.TYPE_BWPVPP0 );
			}
			else if( RankType == (int)Games.GlobeDefine.ZHUXIANRANK_TYPE.TYPE_BWPVPPERSONAL1)
			{
				SwordTeamTargetViewLogic.SetOpenType ( SwordTeamTargetViewLogic.OPEN_TYPE.TYPE_BWPVPP1 );
			}
			else if( RankType == (int)Games.GlobeDefine.ZHUXIANRANK_TYPE.TYPE_BWPVPPERSONAL2)
			{
				SwordTeamTargetViewLogic.SetOpenType ( SwordTeamTargetViewLogic.OPEN_TYPE.TYPE_BWPVPP2 );
			}
			else if( RankType == (int)Games.GlobeDefine.ZHUXIANRANK_TYPE.TYPE_BWPVPPERSONAL3)
			{
				SwordTeamTargetViewLogic.SetOpenType ( SwordTeamTargetViewLogic.OPEN_TYPE.TYPE_BWPVPP3 );
			}
			else if( RankType == (int)Games.GlobeDefine.ZHUXIANRANK_TYPE.TYPE_BWPVPPERSONAL4)
			{
				SwordTeamTargetViewLogic.SetOpenType ( SwordTeamTargetViewLogic.OPEN_TYPE.TYPE_BWPVPP4 );
			}
			else if( RankType == (int)Games.GlobeDefine.ZHUXIANRANK_TYPE.TYPE_BWPVPPERSONAL5)
			{
				SwordTeamTargetViewLogic.SetOpenType ( SwordTeamTargetViewLogic.OPEN_TYPE.TYPE_BWPVPP5 );
			}
			else if( RankType == (int)Games.GlobeDefine.ZHUXIANRANK_TYPE.TYPE_BWPVPPPERSONALFINAL)
			{
				SwordTeamTargetViewLogic.SetOpenType ( SwordTeamTargetViewLogic.OPEN_TYPE.TYPE_BWPVPFINAL );
			}
		}

		gameObject.SetActive (false);
	}

	#endregion
	
	/// <summary>
	/// 发送密语界面加载回调
	/// </summary>
	private void OnSocialLoaded(bool bSuccess, object param)
	{
		// On a failed load nothing happens; the menu is already hidden.
		if (bSuccess == false)
			return;
		if (SocialRootController.Instance () != null) 
		{
			// 打开好友窗口
			SocialRootController.Instance().OpenRelation();
			// Opens the relation view first, then sets the entry type and chat target.
			// UpdateRelationPanel is called last so the panel refreshes after these values are
			// set.
			SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;

			// 私聊
			SocialRootController.RelationToFriend.Guid = m_ChatGuid;
			SocialRootController.RelationToFriend.Profession = m_ChatProfession;
			SocialRootController.RelationToFriend.Name = m_ChatName;
			SocialRootController.Instance().UpdateRelationPanel();
		}
	}
}
