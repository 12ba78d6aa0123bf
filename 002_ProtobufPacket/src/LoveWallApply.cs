/*
 * Panel where the local player posts a message to the love wall. Each time it is enabled it
 * registers itself as the static instance, blanks every field, then fills the sex icon, location
 * and birthday from the player's own relation data and the name, level and profession from the
 * main player. OnApply checks the message's UTF-8 byte length and the chat filter before handing
 * it to LoveWallData.Apply and closing. OnClickEdit opens the social UI and closes this panel;
 * once that UI has loaded, it opens the relation list with the birthday entry type.
 */
using UnityEngine;
using System.Text;
using Games.Chat;
using Games.LogicObj;

public class LoveWallApply : MonoBehaviour
{
    /// <summary>
    /// The limit is in UTF-8 bytes, not characters: 90 ASCII letters fit, but CJK characters take 3
    /// bytes each, so only 30 of them fit.
    /// </summary>
    private const int Max_LoveMsg_Length = 90;

    public UILabel m_PlayerName;
    public GameObject m_PlayerMale;
    public GameObject m_PlayerFemale;
    public GameObject m_PlayerSexSecret;
    public UILabel m_PlayerAge;
    public UILabel m_PlayerAddr;
    public UILabel m_PlayerGuild;
    public UILabel m_PlayerLevel;
    public UIInput m_PlayerLoveMsg;

    /// <summary>
    /// Set on enable and cleared on disable, so Instance() returns null while the panel is hidden.
    /// </summary>
    private static LoveWallApply m_Instance = null;

    public static LoveWallApply Instance()
    {
        return m_Instance;
    }

    void OnEnable() { m_Instance = this; Init(); }
    void OnDisable() { m_Instance = null; }

    private void CleanUp()
    {
        m_PlayerName.text = string.Empty;
        m_PlayerMale.SetActive(false);
        m_PlayerFemale.SetActive(false);
        m_PlayerSexSecret.SetActive(false);
        m_PlayerAge.text = string.Empty;
        m_PlayerGuild.text = string.Empty;
        m_PlayerAddr.text = string.Empty;
        m_PlayerLevel.text = string.Empty;
        m_PlayerLoveMsg.value = string.Empty;
    }

    public void Init()
    {
        // Blanking first means that fields not filled below, for example when MainPlayer or the
        // relation data is null, show empty text rather than values from the last opening.
        CleanUp();
        
        if (ObjManager.MainPlayer != null)
        {
            Relation self = GameManager.PlayerDataPool.SelfRelationData;
			if(self != null)
			{
	            // 0 shows the male icon, 1 the female icon, and any other value the secret icon;
	            // exactly one of the three is left active.
	            switch (self.FriendSex)
	            {
	                case 0:
	                    {
	                        m_PlayerMale.SetActive(true);
	                        m_PlayerFemale.SetActive(false);
	                        m_PlayerSexSecret.SetActive(false);
	                    }
	                    break;
	                case 1:
	                    {
	                        m_PlayerMale.SetActive(false);
	                        m_PlayerFemale.SetActive(true);
	                        m_PlayerSexSecret.SetActive(false);
	                    }
	                    break;
	                default:
	                    {
	                        m_PlayerMale.SetActive(false);
	                        m_PlayerFemale.SetActive(false);
	                        m_PlayerSexSecret.SetActive(true);
	                    }
	                    break;
	            }
			
	            // Empty location or birthday strings fall back to dictionary text 520 rather than
	            // leaving a blank label.
	            if (self.FriendLocation.Length > 0)
	            {
	                m_PlayerAddr.text = self.FriendLocation;
	            }
	            else
	            {
	                m_PlayerAddr.text = StrDictionary.GetDicByID(520);  // 保密
	            }
			
	            if (self.FriendBirthday.Length > 0)
	            {
	                m_PlayerAge.text = self.FriendBirthday;
	            }
	            else
	            {
	                m_PlayerAge.text = StrDictionary.GetDicByID(520);  // 保密
	            }
			}
            
            m_PlayerName.text = ObjManager.MainPlayer.RoleName;
            m_PlayerLevel.text = Utils.GetLevelName(ObjManager.MainPlayer.Level);
            // The guild label is filled with the profession name.
            m_PlayerGuild.text = Obj_Player.GetProfessionNameByID(ObjManager.MainPlayer.Profession);
        }
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }

    public void OnClickEdit()
    {
        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded, null);
        OnClickClose();
    }

	public void OnSocialLoaded(bool bSuccess, object param)
	{
        if (bSuccess == false)
            return;

		if (SocialRootController.Instance() != null)
		{
			SocialRootController.Instance().OpenRelation();
            // The entry type is set after OpenRelation but before UpdateRelationPanel, so the
            // refresh sees the birthday entry type.
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_ENTERBIRTHDAY;
			SocialRootController.Instance().UpdateRelationPanel();
		}		
	}

    public void OnApply()
    {
        string loveMsg = m_PlayerLoveMsg.value;
        // The byte check runs before the filter check; each failure shows its own notice and
        // returns, leaving the panel open with the typed text intact.
        if(System.Text.Encoding.UTF8.GetBytes(loveMsg).Length > Max_LoveMsg_Length)
        {
            Utils.CentreNotice(2009);
            return;
        }
		
		if(ChatFilter.IsStrFilter_Chat(loveMsg) == true)
		{
			Utils.CentreNotice(2010);
			return;
		}
		
        // The panel closes right after Apply is called; no result is awaited here.
        LoveWallData.Apply(loveMsg);
        OnClickClose();
    }
}
