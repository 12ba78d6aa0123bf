/*
 * Drives one row in a player search list. CreateItem instantiates the row under a grid and links
 * it to its PlayerFindLogic parent. InitPlayerFindItem then fills name, profession icon, head
 * image, address, sex sprite and age from a Relation. The GUID stays at ulong.MaxValue until a
 * relation is applied, and friend requests are refused while it has that value. The add button and
 * the applied sprite swap once a request is made.
 */
using System;
using UnityEngine;

using Games.GlobeDefine;
using Games.LogicObj;

public class PlayerFindItemLogic : MonoBehaviour
{
    public UISprite m_PlayerProSp;              //职业

    public UILabel m_PlayerNameLabel;           //昵称
    public UILabel m_PlayerLevelLabel;          //年龄

    public GameObject m_ageLable;
    public UILabel m_PlayerAddress;             //地址

    public UISprite m_SelectSprite;
    public UISprite m_PlayerSex;                //性别

    public UISprite m_defaultHeadSp;
    public UITexture m_mediumHeadTex;

    public UIButton m_AddFriendBtn;
    public UISprite m_AleadyApplySp;

    /// <summary>
    /// ulong.MaxValue marks a row that has not received a relation yet; OnClickAddFriend checks for
    /// it.
    /// </summary>
    private ulong m_Guid = ulong.MaxValue;
    private PlayerFindLogic m_Parent = null;

    private int m_curBirthdayYear;

    public ulong Guid
    {
        get { return m_Guid; }
    }

    public static PlayerFindItemLogic CreateItem(GameObject grid, GameObject resItem, string name, PlayerFindLogic parent)
    {
        // Returns null when any input is missing or instantiation fails. If the prefab lacks the
        // component, the object still exists but null is returned.
        if (null == resItem || null == grid || null == parent)
        {
            return null;
        }

        GameObject obj = AssetManager.InstantiateObjToParent(resItem, grid.transform, name);
        if (null != obj)
        {
            PlayerFindItemLogic itemLogic = obj.GetComponent<PlayerFindItemLogic>();
            if (null != itemLogic)
            {
                itemLogic.SetParent(parent);
            }
            return itemLogic;
        }
        return null;
    }

    public void InitItemInfo()
    {
    }

    public void clearItemInfo()
    {
    }

    private void SetParent(PlayerFindLogic parent)
    {
        m_Parent = parent;
    }
    /// <summary>
    /// 接口
    /// </summary>
    public void InitPlayerFindItem(Relation player)
    {
        // The texture starts hidden and only shows once a head picture loads. A null player leaves
        // the rest of the row unchanged.
        m_mediumHeadTex.gameObject.SetActive(false);
        if (player != null)
        {
            m_Guid = player.Guid;
            SetName(player.Name);
            SetLevel(player.Level);
            SetPro(player.Profession, player.m_AvatarInfo.PlayerSex, player.PersonalLHPUrl);
            SetAddress(player.FriendLocation);
            SetSex(player.FriendSex);
            SetAge(player.FriendBirthday);

            // Resets the row to the not-applied state, since rows may be reused.
            m_AleadyApplySp.gameObject.SetActive(false);
            m_AddFriendBtn.gameObject.SetActive(true);
        }
    }

    private void SetAge(string age)
    {
        // Strings shorter than 8 characters hide the age. Otherwise the string must split on '-'
        // into exactly three parts. The first part is parsed as the year, and the label shows the
        // current year minus it.
        if (age.Length < 8)
        {
            m_PlayerLevelLabel.text = string.Empty;
            m_ageLable.SetActive(false);
        }
        else if (age.Split('-').Length == 3)
        {
            if (!int.TryParse(age.Split('-')[0], out m_curBirthdayYear))
            {
                LogModule.ErrorLog("AdressAndBirthdayEditor initialize birthday year failed");
            }
            m_ageLable.SetActive(true);
            m_PlayerLevelLabel.text = (DateTime.Now.Year - m_curBirthdayYear).ToString();
        }
        else
        {
            m_PlayerLevelLabel.text = string.Empty;
            m_ageLable.SetActive(false);
        }
    }

    public void OnClickAddFriend()
    {
        // An applied sprite that is showing blocks a repeat request from this row.
        if (m_AleadyApplySp.gameObject.activeInHierarchy)
        {
            return;
        }

        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
        {
            return;
        }

        if (m_Guid == ulong.MaxValue)
        {
            return;
        }
        mainPlayer.PopEditAddFriendMsgLogic(m_Guid, AddFrienType.RETTYPE_TRYADD);
        // After the request the button is hidden and the applied sprite is shown, until
        // InitPlayerFindItem resets them.
        m_AleadyApplySp.gameObject.SetActive(true);
        m_AddFriendBtn.gameObject.SetActive(false);
    }

    private void SetPro(int nProfession, int sex, string picurl)
    {
        // Values outside 0 to 3 become 0 before indexing PROFESSIONICON; for example, 4 or -1 uses
        // index 0.
        if (nProfession < 0 || nProfession >= 4)
        {
            nProfession = 0;
        }
        m_PlayerProSp.spriteName = GlobeVar.PROFESSIONICON[nProfession];
        m_defaultHeadSp.spriteName = Games.Chat.ChatTool.GetChatHeadPic(nProfession, sex);
        m_defaultHeadSp.enabled = true;

        // The async load starts only for a non-empty URL; otherwise the default sprite stays.
        if (picurl.Length > 0)
        {
            SetPlayerHeadPic(picurl);
        }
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
        // Values 0 and 1 pick their own sprite names, and any other value hides the sex icon.
        if (sexValue == 0)
        {
            m_PlayerSex.gameObject.SetActive(true);
            m_PlayerSex.spriteName = "01";

        }
        else if (sexValue == 1)
        {
            m_PlayerSex.gameObject.SetActive(true);
            m_PlayerSex.spriteName = "02";

        }
        else
        {
            m_PlayerSex.gameObject.SetActive(false);
        }
    }

    public void OnSelectItem()
    {
        if (null != m_SelectSprite)
        {
            m_SelectSprite.gameObject.SetActive(true);
        }
    }

    public void OnCancelSelectItem()
    {
        if (null != m_SelectSprite)
        {
            m_SelectSprite.gameObject.SetActive(false);
        }
    }

    private void OnClickItem()
    {
        // Passes the click to the parent list, which was set by CreateItem.
        if (null != m_Parent)
        {
            m_Parent.OnClickPlayerItem(this);
        }
    }

    private void SetPlayerHeadPic(string headPicName)
    {
        // Creates the downloader on demand, then loads in LITTLE style with false as the last
        // argument, where PersonalSpace passes true.
        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }
        if (AsyncImageDownload.Instance != null)
        {
            AsyncImageDownload.Instance.LoadQcloudImage(headPicName, m_defaultHeadSp, m_mediumHeadTex, AsyncImageDownload.LoadImageStyle.LITTLE, false);
        }
    }
}
