/*
 * One row of the friend-recommendation popup. PushItemInfo holds an entry cached from the push.
 * The MonoBehaviour fills the name, profession icon, head picture, location, sex and age from that
 * entry. It sends a friend request when the add button is pressed. TagPushFriendController creates
 * each row and calls InitPlayerItem, and its add-all button calls OnClickAddFriend on every row.
 */
using System;
using UnityEngine;
using Games.LogicObj;

public class TagPushFriendItem : MonoBehaviour
{
    public class PushItemInfo
    {
        public ulong guid;
        public string Name;
        public int Level;
        public int Prof;
        public string LittleHeadPicName;
        public int SpaceSex;
        public string Birthday;
        public string PersonalLocation;
        public int recommondtype;
        public int RealSex;

        public void CleanUp()
        {
            // Sentinel values: a MaxValue guid makes OnClickAddFriend return early, Prof -1 falls
            // back to profession 0 in SetPro, and SpaceSex -1 hides the sex sprite in SetSex.
            guid = ulong.MaxValue;
            Name = string.Empty;
            Level = 0;
            Prof = -1;
            LittleHeadPicName = string.Empty;
            SpaceSex = -1;
            Birthday = string.Empty;
            PersonalLocation = string.Empty;
            recommondtype = -1;
            RealSex = 0;
        }
    }

    public UISprite m_PlayerProSp;
    public UILabel m_PlayerNameLabel;
    public UILabel m_PlayerAgevalueLabel;
    public GameObject m_ageLable;
    public UILabel m_PlayerAddress;
    public UISprite m_SelectSprite;
    public UISprite m_PlayerSex;
    public UISprite m_defaultHeadSp;
    public UITexture m_HeadPic;
    public UIButton m_AddFriendBtn;
    public UISprite m_AleadyApplySp;
    private TagPushFriendController m_Parent;
    private int m_curBirthdayYear;
    private PushItemInfo m_curPushItemInfo = new PushItemInfo();
    public void InitPlayerItem(PushItemInfo player
        , TagPushFriendController ins)
    {
        // A null entry keeps the previous data and only updates the parent reference. Each
        // non-null fill resets the row to the not-yet-applied state.
        if (player != null)
        {
            m_curPushItemInfo = player;
            SetName(player.Name);
            SetLevel(player.Level);
            SetPro(player.Prof, player.RealSex,player.LittleHeadPicName);
            SetAddress(player.PersonalLocation);
            SetSex(player.SpaceSex);
            SetAge(player.Birthday);
            m_AleadyApplySp.gameObject.SetActive(false);
            m_AddFriendBtn.gameObject.SetActive(true);
        }
        m_Parent = ins;
    }
    private void SetAge(string age)
    {
        // Birthdays shorter than eight characters, or not splitting into exactly three parts on
        // '-', hide the age. Otherwise the age is the current year minus the first part, with
        // month and day ignored.
        if (age.Length < 8)
        {
            m_PlayerAgevalueLabel.text = string.Empty;
            m_ageLable.SetActive(false);
        }
        else
        {
            if (age.Split('-').Length == 3)
            {
                if (!int.TryParse(age.Split('-')[0], out m_curBirthdayYear))
                {
                    LogModule.ErrorLog("AdressAndBirthdayEditor initialize birthday year failed");
                }
                m_ageLable.SetActive(true);
                m_PlayerAgevalueLabel.text = (System.DateTime.Now.Year - m_curBirthdayYear).ToString();
            }
            else
            {
                m_PlayerAgevalueLabel.text = string.Empty;
                m_ageLable.SetActive(false);
            }
        }
    }

    public void OnClickAddFriend()
    {
        // The applied marker doubles as a guard: once it is shown, repeat clicks and OnClickAddAll
        // send no second request for this row.
        if (m_AleadyApplySp.gameObject.activeInHierarchy)
            return;
        Obj_MainPlayer de = ObjManager.MainPlayer;

        if (null == de)
            return;
        if (m_curPushItemInfo.guid == UInt64.MaxValue)
        {
            return;
        }
        de.ReqAddFriend(m_curPushItemInfo.guid, Games.GlobeDefine.AddFrienType.RETTYPE_TRYADD, 0, string.Empty);
        m_AleadyApplySp.gameObject.SetActive(true);
        m_AddFriendBtn.gameObject.SetActive(false);
    }

    private void SetPro(int nProfession, int sex, string picurl)
    {
        // Professions outside 0 to 3 fall back to 0, keeping the PROFESSIONICON lookup in range.
        // The same value, together with sex, picks the default head sprite.
        if (nProfession < 0 || nProfession >= 4)
        {
            nProfession = 0;
        }

        m_PlayerProSp.spriteName = Games.GlobeDefine.GlobeVar.PROFESSIONICON[nProfession];
        m_defaultHeadSp.spriteName = Games.Chat.ChatTool.GetChatHeadPic(nProfession, sex);

        SetPlayerHeadPic(picurl);
    }

    private void SetName(string szName)
    {
        m_PlayerNameLabel.text = szName;
    }

    private void SetLevel(int nLevel)
    {
    }

    private void SetAddress(string address)
    {
        m_PlayerAddress.text = address;
    }

    private void SetSex(int sexValue)
    {
        if (sexValue == 0)
        {
            // Values 0 and 1 select sprites 01 and 02. Any other value, including the -1 from
            // CleanUp, hides the icon.
            m_PlayerSex.gameObject.SetActive(true); m_PlayerSex.spriteName = "01";
        }
        else if (sexValue == 1)
        {
            m_PlayerSex.gameObject.SetActive(true); m_PlayerSex.spriteName = "02";
        }
        else
        {
            m_PlayerSex.gameObject.SetActive(false);
        }
    }

    private void SetPlayerHeadPic(string headPicName)
    {
        // Creates the downloader singleton on first use; the second null check covers creation
        // failing. Both the default head sprite and the texture are handed to LoadQcloudImage.
        if (null == AsyncImageDownload.Instance)
        {
            AsyncImageDownload.CreateSingleton();
        }
        
        if (null != AsyncImageDownload.Instance)
        {
            AsyncImageDownload.Instance.LoadQcloudImage(headPicName,
                                                        m_defaultHeadSp,
                                                        m_HeadPic,
                                                        AsyncImageDownload.LoadImageStyle.LITTLE,
                                                        false);
        }
    }

    public void OnSelectItem()
    {
        if (m_SelectSprite != null)
            m_SelectSprite.gameObject.SetActive(true);
    }

    public void OnCancelSelectItem()
    {
        if (m_SelectSprite != null)
            m_SelectSprite.gameObject.SetActive(false);
    }
}
