/*
 * Fills the add-friend confirmation panel from a Relation: name, level text, location, age, sex
 * icon, guild, profession icon and head picture. Init_Info sets the labels directly, calls
 * SetSamsaraLevel for the level line, and calls SetPro for the icons. SetPro then asks the async
 * image downloader to load the head picture over the default head sprite.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Chat;

//添加好友确认界面

public class ConfirmPlayerInfo : MonoBehaviour
{
    public UILabel m_PlayerName = null;
    public UILabel m_PlayerLevel = null;
    public UILabel m_PlayerLocation = null;
    public UILabel m_PlayerAge = null;
    public UISprite m_PlayerProSp = null;
    public UILabel m_GuildName = null;
    public UISprite m_PlayerDefaultHeadIcon = null;
    public UITexture m_HeadPic;
    public UISprite m_SexIcon = null;

    private int m_curBirthdayYear = 0;
    public void Init_Info(Relation info)
    {
        if(null == info)
        {
            return;
        }
        m_PlayerName.text = info.Name;
        SetSamsaraLevel(info.Level);
        m_PlayerLocation.text = info.FriendLocation;
        // A birthday shorter than 8 characters leaves the age blank; otherwise it must split on
        // '-' into exactly three parts, and the first part is read as the year.
        if(info.FriendBirthday.Length < 8)
        {
            m_PlayerAge.text = string.Empty;
        }
        else if (info.FriendBirthday.Split('-').Length == 3)
        {
            if (!int.TryParse(info.FriendBirthday.Split('-')[0], out m_curBirthdayYear))
            {
                LogModule.ErrorLog("AdressAndBirthdayEditor initialize birthday year failed");
            }
            // Age is the current calendar year minus the birth year, so month and day are ignored;
            // a year part 30 below the current year shows 30 followed by the dictionary suffix.
            m_PlayerAge.text = (System.DateTime.Now.Year - m_curBirthdayYear).ToString() + 
                StrDictionary.GetClientDictionaryString("#{1799}");
        }
        else
        {
            m_PlayerAge.text = string.Empty;
        }
        // Sex values 0 and 1 pick the two sprite names, and any other value hides the icon
        // instead.
        if (info.FriendSex == 0)
        {
            m_SexIcon.spriteName = "01";
        }
        else if (info.FriendSex == 1)
        {
            m_SexIcon.spriteName = "02";
        }
        else
        {
            m_SexIcon.gameObject.SetActive(false);
        }
        m_GuildName.text = info.GuildName;
        SetPro(info.Profession, info.m_AvatarInfo.PlayerSex, info.PersonalLHPUrl);
        
    }

    private void SetPro(int nProfession,int sex, string picurl)
    {
        //设置职业图片
        if (nProfession < 0 || nProfession >= 4)
        {
            // Any profession outside 0 to 3 falls back to 0 before it indexes PROFESSIONICON and
            // picks the default head sprite.
            nProfession = 0;
        }
        m_PlayerProSp.spriteName =
            GlobeVar.PROFESSIONICON[nProfession];
        m_PlayerDefaultHeadIcon.spriteName =
            ChatTool.GetChatHeadPic(nProfession, sex);
        //设置异步下载头像
        SetPlayerHeadPic(picurl);
    }

    private void SetPlayerHeadPic(string headPicName)
    {
        // The downloader singleton is created on demand; if it still does not exist, no picture is
        // loaded and the default head sprite set in SetPro stays.
        if (null == AsyncImageDownload.Instance)
        {
            AsyncImageDownload.CreateSingleton();
        }
        if (null == AsyncImageDownload.Instance)
        {
            return;
        }
        AsyncImageDownload.Instance.LoadQcloudImage(headPicName, m_PlayerDefaultHeadIcon,
            m_HeadPic, AsyncImageDownload.LoadImageStyle.LITTLE, false);
    }

    //初似化玩家轮回显示
    public void SetSamsaraLevel(int level)
    {
        int shang = 0;
        int teng = 0;
        // CalcSamsara fills shang and teng from the level; a positive shang picks one dictionary
        // format and otherwise the other, and both are given teng.
        Utils.CalcSamsara(level, ref shang, ref teng);
        string levelInfo;
        if (shang > 0)
            levelInfo = StrDictionary.GetClientDictionaryString("#{897}", teng);
        else
            levelInfo = StrDictionary.GetClientDictionaryString("#{1506}", teng);
        m_PlayerLevel.text = levelInfo;
    }
}
