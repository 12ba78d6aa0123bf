/// <summary>
/// Keeps the client's love-wall state and sends its requests. AskForInfo, Apply and CancelApply
/// each build one outgoing packet and send it. Incoming RETINFO replies are routed by their type
/// field into one of three static 60-slot pages (male, female or search). Each page is filled by
/// UpdatePacket from the packet's parallel per-field lists, and then the matching window refreshes
/// if it exists. A RETONWALL reply sets UserOnWall and refreshes the apply button. The static pages
/// are shared by every caller and are overwritten in place on each reply.
/// </summary>
public class LoveWallData
{
    /// <summary>
    /// This is the capacity of every page. UpdatePacket ignores list entries beyond this index, so
    /// a reply with 70 guids still yields m_Size 60.
    /// </summary>
    public const int Max_LoverInfo_Pack = 60;
    public const int Max_LoverInfo_ShowPage = 6;
    public const int Max_LoverInfo_ShowFind = 4;

    /// <summary>
    /// One listed player, assembled from index i of each of the reply's parallel lists.
    /// </summary>
    public struct LoverInfo
    {
        public string m_Charname;
        public ulong m_Guid;
        public int m_Level;
        public int m_VipLevel;
        public int m_Profession;
        public int m_RoleSex;
        public string m_HeadPic;
        public int m_Sex;
        public string m_Location;
        public ulong m_Timestamp;
        public int m_Online;
        public string m_LoveMsg;
        public int m_BirthYear;

        public void CleanUp()
        {
            m_Charname = string.Empty;
            m_Guid = 0;
            m_Level = 0;
            m_VipLevel = 0;
            m_Profession = 0;
            m_RoleSex = -1;
            m_HeadPic = string.Empty;
            m_Sex = -1; 
            m_Location = string.Empty;
            m_Timestamp = 0;
            m_Online = 0;
            m_LoveMsg = string.Empty;
        }

        /// <summary>
        /// An entry counts as present only when its guid is non-zero. After CleanUp, every slot has
        /// guid 0 until UpdatePacket writes one.
        /// </summary>
        public bool IsValid()
        {
            return (m_Guid != 0);
        }
    }

    /// <summary>
    /// Query criteria that AskForInfo copies field for field into the outgoing packet. CleanUp sets
    /// every field to -1.
    /// </summary>
    public struct LoverFilter
    {
        public int m_MinLevel;
        public int m_MaxLevel;
        public int m_MinAge;
        public int m_MaxAge;
        public int m_Profession;
        public int m_Page;
        public int m_Sex;
        public void CleanUp()
        {
            m_MinLevel = -1;
            m_MaxLevel = -1;
            m_MinAge = -1;
            m_MaxAge = -1;
            m_Profession = -1;
            m_Page = -1;
            m_Sex = -1;
        }
    }

    /// <summary>
    /// One page of results. m_data is allocated once at Max_LoverInfo_Pack entries, m_Size counts
    /// the leading slots that received a guid, and m_Page holds the reply's infoindex.
    /// </summary>
    public class UserLoveWallData
    {
        public LoverInfo[] m_data;
        public int m_Page;
        public int m_Size;
        public UserLoveWallData()
        {
            m_Page = 0;
            m_Size = 0;
            m_data = new LoverInfo[Max_LoverInfo_Pack];
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i] = new LoverInfo();
            }
        }

        public void CleanUp()
        {
            m_Page = 0;
            m_Size = 0;
            for (int i = 0; i < m_data.Length; ++i)
            {
                m_data[i].CleanUp();
            }
        }

        /// <summary>
        /// Replaces the page with the packet's content. Each field list is read independently up to
        /// its own Count, so lists of unequal length leave some slots only partly set. For example,
        /// 3 names and 2 guids give m_Size 2 and a third slot with a name but guid 0, which IsValid
        /// reports as absent.
        /// </summary>
        public void UpdatePacket(ProtobufPacket.GC_LOVEWALL_RETINFO packet)
        {
            // Clearing first matters because slots past this reply's lists would otherwise keep
            // entries from the previous reply.
            CleanUp();
            m_Page = packet.infoindex;

            for (int i = 0; i < m_data.Length; ++i)
            {
                if (i >= 0 && i < packet.charname.Count)
                {
                    m_data[i].m_Charname = packet.charname[i];
                }
                if (i >= 0 && i < packet.guid.Count)
                {
                    m_data[i].m_Guid = packet.guid[i];
                    // m_Size follows only the guid list, and the loop bound caps it at the array
                    // length.
                    ++m_Size;
                }
                if (i >= 0 && i < packet.level.Count)
                {
                    m_data[i].m_Level = packet.level[i];
                }
                if (i >= 0 && i < packet.viplevel.Count)
                {
                    m_data[i].m_VipLevel = packet.viplevel[i];
                }
                if (i >= 0 && i < packet.profession.Count)
                {
                    m_data[i].m_Profession = packet.profession[i];
                }
                if (i >= 0 && i < packet.rolesex.Count)
                {
                    m_data[i].m_RoleSex = packet.rolesex[i];
                }
                if (i >= 0 && i < packet.headpic.Count)
                {
                    m_data[i].m_HeadPic = packet.headpic[i];
                }
                if (i >= 0 && i < packet.sex.Count)
                {
                    m_data[i].m_Sex = packet.sex[i];
                }
                if (i >= 0 && i < packet.location.Count)
                {
                    m_data[i].m_Location = packet.location[i];
                }
                if (i >= 0 && i < packet.timestamp.Count)
                {
                    m_data[i].m_Timestamp = packet.timestamp[i];
                }
                if (i >= 0 && i < packet.online.Count)
                {
                    m_data[i].m_Online = packet.online[i];
                }
                if (i >= 0 && i < packet.lovemsg.Count)
                {
                    m_data[i].m_LoveMsg = packet.lovemsg[i];
                }
                if (i >= 0 && i < packet.birth.Count)
                {
                    m_data[i].m_BirthYear = packet.birth[i];
                }
            }
        }
    }

    /// <summary>
    /// Set only from a RETONWALL packet that carries the field.
    /// </summary>
    public static bool UserOnWall = false;
    /// <summary>
    /// These three pages are created once and reused. UpdateDataFromPacket refills them in place
    /// rather than replacing them.
    /// </summary>
    public static UserLoveWallData UserLoveWallData_Male = new UserLoveWallData();
    public static UserLoveWallData UserLoveWallData_Female = new UserLoveWallData();
    public static UserLoveWallData UserLoveWallData_Search = new UserLoveWallData();


    /// <summary>
    /// origintype is sent as the packet's type. The RETINFO handler below routes replies by a type
    /// field: 1 and 2 select the male and female pages, and any other value selects the search
    /// page.
    /// </summary>
    public static void AskForInfo(LoverFilter filter, int origintype)
    {
        CG_LOVEWALL_ASKINFO_PAK askInfo = new CG_LOVEWALL_ASKINFO_PAK();
        askInfo.data.minlevel = filter.m_MinLevel;
        askInfo.data.maxlevel = filter.m_MaxLevel;
        askInfo.data.minage = filter.m_MinAge;
        askInfo.data.maxage = filter.m_MaxAge;
        askInfo.data.profession = filter.m_Profession;
        askInfo.data.page = filter.m_Page;
        askInfo.data.sex = filter.m_Sex;
        askInfo.data.type = origintype;
        askInfo.SendPacket();
    }

    public static void Apply(string message)
    {
        CG_LOVEWALL_APPLY_PAK apply = new CG_LOVEWALL_APPLY_PAK();
        apply.data.lovemsg = message;
        apply.SendPacket();
    }

    public static void CancelApply()
    {
        CG_LOVEWALL_CANCEL_PAK apply = new CG_LOVEWALL_CANCEL_PAK();
        apply.SendPacket();
    }

    /// <summary>
    /// Any positive isonwall counts as on the wall. The apply button is refreshed even when the
    /// packet omits the field and UserOnWall is left unchanged.
    /// </summary>
    public static void UpdateDataFromPacket(ProtobufPacket.GC_LOVEWALL_RETONWALL packet)
    {
        if (packet.has_isonwall)
            UserOnWall = packet.isonwall > 0;
        if (null != LoveWallLook.Instance())
        {
            LoveWallLook.Instance().UpdateApplyButton();
        }
    }
     /// <summary>
     /// Type 1 fills the male page and type 2 the female page, and both refresh LoveWallLook. Every
     /// other value, including 0 or a negative one, fills the search page and refreshes
     /// LoveWallFind. Each refresh happens only if that window's instance exists.
     /// </summary>
     public static void UpdateDataFromPacket(ProtobufPacket.GC_LOVEWALL_RETINFO packet)
     {
        switch (packet.type)
        {
         case 1: // Male
             UserLoveWallData_Male.UpdatePacket(packet);
             if( null != LoveWallLook.Instance() )
             {
                 LoveWallLook.Instance().UpdateResult();
             }
             break;
         case 2: // Female
             UserLoveWallData_Female.UpdatePacket(packet);
             if (null != LoveWallLook.Instance())
             {
                 LoveWallLook.Instance().UpdateResult();
             }
             break;
         default: //search
             UserLoveWallData_Search.UpdatePacket(packet);
             if( null != LoveWallFind.Instance() )
             {
                 LoveWallFind.Instance().UpdateResult();
             }
             break;
        }
     }
}
