/*
 * Keeps the client's login-side state in static fields: the account and token, the parsed server
 * list, the character list, cached random names and recharge product info. InitServerList parses a
 * tab-separated text with bracketed section headers into server groups, a world-ID lookup, a
 * recommended list and several config values. SetAccountInfo must run before SendLogin, which
 * sends the login packet and stores a callback; OnUserLogin later fills listRoleData and fires
 * that callback once. Role selection, level, name and visual changes then update listRoleData and
 * the saved per-account records in UserConfigData. SyncLoginRoleData is a coroutine that merges
 * role levels fetched over HTTP into those saved records.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;

using LitJson;

public class LoginData
{
    /// <summary>
    /// Login token and account name set by SetAccountInfo, then read by SendLogin,
    /// IsAccountAvailabel and SyncLoginRoleData; both start empty, so IsAccountAvailabel is false
    /// until SetAccountInfo has run.
    /// </summary>
    private static string m_lastToken = string.Empty;
    private static string m_lastAccountName = string.Empty;
    /// <summary>
    /// Copied from the login reply's rapidvalidatecode on success, so later code can pass it back
    /// as rapidCode to SendLogin.
    /// </summary>
    public static int m_lastRapidCode = 0;
    /// <summary>
    /// Set from the login reply only when the reply carries the createfirstroledependentactivation
    /// field; otherwise it keeps its earlier value.
    /// </summary>
    public static bool bNeedActivation = false;

    /// <summary>
    /// Server-supplied name queues consumed from the front by PopServerRandomName;
    /// UpdateRandomNameList replaces their contents.
    /// </summary>
    public static List<string> m_RandomNameList_Male = new List<string>();
    public static List<string> m_RandomNameList_Female = new List<string>();

    /// <summary>
    /// Built by InitServerList: servers grouped by the "-" group name in force when each line was
    /// read, a world-ID lookup, and the recommended list.
    /// </summary>
    public static Dictionary<string, List<ServerListData>> dicServerGroup = new Dictionary<string, List<ServerListData>>();
    public static Dictionary<int, ServerListData> dicServerList = new Dictionary<int, ServerListData>();
    public static List<ServerListData> listRecomandServer = new List<ServerListData>();
    /// <summary>
    /// Filled from [forceupdate] lines keyed by channel name; the first line for a channel is kept
    /// and later ones for it are skipped.
    /// </summary>
    public static Dictionary<string, ForceUpdateData> dicForceUpdate = new Dictionary<string, ForceUpdateData>();
    /// <summary>
    /// Goods IDs from [rechargeIgnore] lines whose channel and three version numbers all match this
    /// client.
    /// </summary>
    public static List<int> listRechargeIgnore = new List<int>();

    /// <summary>
    /// Test servers that matched this client's versions and channel, grouped by group name; merged
    /// into the public server collections at the end of InitServerList.
    /// </summary>
    private static Dictionary<string, List<ServerListData>> m_dicTestServer = new Dictionary<string, List<ServerListData>>();
    private static List<int> m_hotServerID = new List<int>();
    /// <summary>
    /// Section the parser is currently inside; stays NONE until the first header, and data lines
    /// read while it is NONE are dropped.
    /// </summary>
    private static ReadServerListState m_readState = ReadServerListState.NONE;

    /// <summary>
    /// Minimum gap checked by SyncLoginRoleData against the stored lastSyncTime; replaced by the
    /// LoginDataSyncTime config entry when that parses as an integer.
    /// </summary>
    private static int m_syncLoginDataDuration = 60;
    /// <summary>
    /// Endpoint for SyncLoginRoleData, set from the LoginDataUrl config entry; while it is empty
    /// the sync coroutine returns at once.
    /// </summary>
    private static string m_strLoginDataUrl = string.Empty;
    private static string m_crashLogUrl = string.Empty;
    private static string m_errorLogUrl = string.Empty;

    /// <summary>
    /// Characters from the last successful login reply, in reply order; the change handlers below
    /// edit entries in place by GUID.
    /// </summary>
    public static List<RoleData> listRoleData = new List<RoleData>();
    public static int m_winPlatform = -1;
    /// <summary>
    /// Turned on by an OpenQRFunc config value above zero and off by zero or below; left as is if
    /// the value doesn't parse.
    /// </summary>
    public static bool m_bOpenQRFunc = false;

    private static string m_SDKLoginUrl = string.Empty;

    /// <summary>
    /// Recharge details keyed by product ID; an entry is only added once and is never replaced.
    /// </summary>
    private static Dictionary<string, UrgfRechargeInfo> m_dicUrgfRechargeInfoList = new Dictionary<string, UrgfRechargeInfo>();

    #region Random Name
    /// <summary>
    /// Sends the request with no arguments; the reply is expected to arrive through
    /// UpdateRandomNameList.
    /// </summary>
    public static void RequestRandomNames()
    {
        CG_REQ_RANDOMNAMES_PAK packet = new CG_REQ_RANDOMNAMES_PAK();
        packet.SendPacket();
    }

    /// <summary>
    /// Replaces both name queues with the packet's lists and drops zero-length names, so a reply of
    /// only empty strings leaves a queue empty.
    /// </summary>
    public static void UpdateRandomNameList(ProtobufPacket.GC_RET_RANDOMNAMES packet)
    {
        m_RandomNameList_Male.Clear();
        for (int i = 0; i < packet.malenames.Count; i++)
        {
            if (packet.malenames[i].Length > 0)
            {
                m_RandomNameList_Male.Add(packet.malenames[i]);
            }
        }

        m_RandomNameList_Female.Clear();
        for (int i = 0; i < packet.femalenames.Count; i++)
        {
            if (packet.femalenames[i].Length > 0)
            {
                m_RandomNameList_Female.Add(packet.femalenames[i]);
            }
        }
    }

    /// <summary>
    /// Pops the front name from the male queue for 0 and the female queue for 1, and asks the
    /// server for more once the pop empties that queue. An empty queue or any other sex value
    /// returns an empty string and sends no request, so a refill depends on the pop that emptied
    /// the queue.
    /// </summary>
    public static string PopServerRandomName(int NeedSex)
    {
        if (NeedSex == 0)
        {
            if (m_RandomNameList_Male.Count > 0)
            {
                string resultName = m_RandomNameList_Male[0];
                m_RandomNameList_Male.RemoveAt(0);
                if (m_RandomNameList_Male.Count == 0)
                {
                    RequestRandomNames();
                }
                return resultName;
            }
        }
        else if (NeedSex == 1)
        {
            if (m_RandomNameList_Female.Count > 0)
            {
                string resultName = m_RandomNameList_Female[0];
                m_RandomNameList_Female.RemoveAt(0);
                if (m_RandomNameList_Female.Count == 0)
                {
                    RequestRandomNames();
                }
                return resultName;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Builds a name from two client table lists chosen by sex and returns an empty string if any
    /// of the four lookups returned null. Random.Range with int bounds excludes the upper bound, so
    /// each pick is a valid index of a non-empty list.
    /// </summary>
    public static string PopClientRandomName(int sex = 0)
    {
        List<Games.Table.Tab_RandomNames> listMaleSur = Games.Table.TableManager.GetRandomNamesByID(1);
        List<Games.Table.Tab_RandomNames> listMale = Games.Table.TableManager.GetRandomNamesByID(3);
        List<Games.Table.Tab_RandomNames> listFemaleSur = Games.Table.TableManager.GetRandomNamesByID(2);
        List<Games.Table.Tab_RandomNames> listFemale = Games.Table.TableManager.GetRandomNamesByID(4);

        string result = string.Empty;
        if (listMaleSur != null && listMale != null && listFemaleSur != null && listFemale != null)
        {
            // Sex 0 joins one entry from list 3 with one from list 4; any other value joins one
            // from list 1 with one from list 2.
            if (sex == 0)
            {
                result = listMale[UnityEngine.Random.Range(0, listMale.Count)].Name;
                result += listFemale[UnityEngine.Random.Range(0, listFemale.Count)].Name;
            }
            else
            {
                result = listMaleSur[UnityEngine.Random.Range(0, listMaleSur.Count)].Name;
                result += listFemaleSur[UnityEngine.Random.Range(0, listFemaleSur.Count)].Name;
            }
        }

        return result;
    }

    /// <summary>
    /// The value read from [otherconfig] wins while it is non-empty; otherwise the URL stored in
    /// player preferences is returned. The setter writes both, but InitServerList writes only the
    /// field, so a URL taken from the config file is not persisted.
    /// </summary>
    public static string CrashLogUrl
    {
        get
        {
            if (!string.IsNullOrEmpty(m_crashLogUrl))
            {
                return m_crashLogUrl;
            }
            return PlayerPreferenceData.CrashServerUrl;
        }
        set
        {
            m_crashLogUrl = value;
            PlayerPreferenceData.CrashServerUrl = value;
        }
    }

    /// <summary>
    /// Same lookup and persistence rules as CrashLogUrl, for the error-report URL.
    /// </summary>
    public static string ErrorLogUrl
    {
        get
        {
            if (!string.IsNullOrEmpty(m_errorLogUrl))
            {
                return m_errorLogUrl;
            }
            return PlayerPreferenceData.ErrorServerUrl;
        }
        set
        {
            m_errorLogUrl = value;
            PlayerPreferenceData.ErrorServerUrl = value;
        }
    }
    #endregion

    #region ServerList Data
    /// <summary>
    /// Each value is entered by the bracketed header of the same section; FORCEUPATE comes from
    /// "[forceupdate]" and RECHARGEIGNORE from "[rechargeIgnore]". Headers match by prefix and are
    /// case-sensitive.
    /// </summary>
    private enum ReadServerListState
    {
        NONE,
        HOTSERVER,
        SERVERLIST,
        TESTLIST,
        FORCEUPATE,
        RECHARGEIGNORE,
        OTHERCONFIG,
    }

    /// <summary>
    /// Clears the public server collections, walks the text line by line, and stores each data line
    /// according to the current section header. Hot servers become the recommended list, matching
    /// test servers are merged in (replacing everything else when one hides the others), and at
    /// least one server is recommended whenever any exist. It always returns true, even when no
    /// line parses.
    /// </summary>
    public static bool InitServerList(string serverListTxt)
    {
        m_readState = ReadServerListState.NONE;
        m_hotServerID.Clear();
        dicServerGroup.Clear();
        dicServerList.Clear();
        listRecomandServer.Clear();
        listRechargeIgnore.Clear();

        // Splitting on '\n' and removing '\r' below accepts both LF and CRLF line endings.
        string[] strLines = serverListTxt.Split('\n');
        string curGroupName = string.Empty;
        bool isShowingTestList = false;
        foreach (string oneLine in strLines)
        {
            string curLine = oneLine.Replace("\r", string.Empty);
            if (string.IsNullOrEmpty(curLine))
            {
                continue;
            }
            // Lines starting with "#" are comments; blank lines are skipped as well.
            if (curLine.StartsWith("#"))
            {
                continue;
            }
            if (curLine.StartsWith("[hotserver]"))
            {
                m_readState = ReadServerListState.HOTSERVER;
            }
            else if (curLine.StartsWith("[serverlist]"))
            {
                m_readState = ReadServerListState.SERVERLIST;
            }
            else if (curLine.StartsWith("[testlist]"))
            {
                m_readState = ReadServerListState.TESTLIST;
            }
            else if (curLine.StartsWith("[forceupdate]"))
            {
                m_readState = ReadServerListState.FORCEUPATE;
            }
            else if (curLine.StartsWith("[otherconfig]"))
            {
                m_readState = ReadServerListState.OTHERCONFIG;
            }
            else if (curLine.StartsWith("[rechargeIgnore]"))
            {
                m_readState = ReadServerListState.RECHARGEIGNORE;
            }
            else if (curLine.StartsWith("-"))
            {
                curGroupName = curLine.Substring(1);
            }
            else
            {
                // Any line that isn't a header, comment or group line is read as data for the
                // current section; an unknown bracketed line also lands here.
                switch (m_readState)
                {
                    case ReadServerListState.SERVERLIST:
                        {
                            // Lines that fail to parse are skipped. A world ID seen twice stays in
                            // its group's list both times, but the lookup keeps only the first
                            // server with that ID.
                            ServerListData curServer = ServerListData.GetDataFormLine(curLine);
                            if (curServer != null)
                            {
                                if (!dicServerGroup.ContainsKey(curGroupName))
                                {
                                    dicServerGroup.Add(curGroupName, new List<ServerListData>());
                                }
                                dicServerGroup[curGroupName].Add(curServer);
                                if (!dicServerList.ContainsKey(curServer.worldID))
                                {
                                    dicServerList.Add(curServer.worldID, curServer);
                                }
                            }
                        }
                        break;

                    case ReadServerListState.HOTSERVER:
                        {
                            //解析热门的服务器
                            string[] server = curLine.Split('\t');
                            foreach (string oneServer in server)
                            {
                                int worldID = -1;
                                if (int.TryParse(oneServer, out worldID))
                                {
                                    m_hotServerID.Add(worldID);
                                }
                            }
                        }
                        break;

                    case ReadServerListState.TESTLIST:
                        {
                            // A test server is used only when its game, program and build versions
                            // all equal this client's, and its channel is this client's or the
                            // wildcard "a".
                            TestServerListData curServer = TestServerListData.GetTestDataFormLine(curLine);
                            if (curServer != null)
                            {
                                if (curServer.gameVersion == PlatformHelper.GetGameVersion()
                                    && curServer.programVersion == PlatformHelper.GetProgramVersion()
                                    && curServer.buildVersion == PlatformHelper.GetBuildVersion())
                                {
                                    if (curServer.channelName == PlatformHelper.GetChannelName() || curServer.channelName == TestServerListData.CHANNEL_ALL)
                                    {
                                        if (!m_dicTestServer.ContainsKey(curGroupName))
                                        {
                                            m_dicTestServer.Add(curGroupName, new List<ServerListData>());
                                        }
                                        m_dicTestServer[curGroupName].Add(curServer);
                                        // One matching test server with the hide flag set is
                                        // enough to remove every regular server further down.
                                        if (!curServer.isShowOther)
                                        {
                                            isShowingTestList = true;
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case ReadServerListState.FORCEUPATE:
                        {
                            ForceUpdateData curData = ForceUpdateData.GetDataFormLine(curLine);
                            if (curData != null)
                            {
                                if (!dicForceUpdate.ContainsKey(curData.channelName))
                                {
                                    dicForceUpdate.Add(curData.channelName, curData);
                                }
                            }
                        }
                        break;
                    case ReadServerListState.RECHARGEIGNORE:
                        {
                            // Expected fields: channel, game version, program version, build
                            // version, goods ID. Each break below leaves the switch and drops the
                            // line; unlike test servers, the channel must match exactly and has no
                            // wildcard.
                            string[] param = curLine.Split('\t');
                            if (param != null && param.Length >= 5)
                            {
                                string channelName = param[0];
                                int gameVersion = -1;
                                int programVersion = -1;
                                int buildVersion = -1;
                                if (channelName != PlatformHelper.GetChannelName())
                                {
                                    break;
                                }

                                if (!int.TryParse(param[1], out gameVersion) ||
                                    !int.TryParse(param[2], out programVersion) ||
                                    !int.TryParse(param[3], out buildVersion))
                                {
                                    break;
                                }

                                if (gameVersion != PlatformHelper.GetGameVersion() ||
                                    programVersion != PlatformHelper.GetProgramVersion() ||
                                    buildVersion != PlatformHelper.GetBuildVersion())
                                {
                                    break;
                                }

                                int goodsid = -1;
                                if (!int.TryParse(param[4], out goodsid))
                                {
                                    break;
                                }

                                listRechargeIgnore.Add(goodsid);
                            }
                        }
                        break;
                    case ReadServerListState.OTHERCONFIG:
                        {
                            // Key and value separated by a tab; unknown keys and keys without a
                            // value are ignored.
                            string[] param = curLine.Split('\t');
                            if (param != null && param.Length > 0)
                            {
                                if (param[0] == "LoginDataSyncTime")
                                {
                                    if (param.Length > 1)
                                    {
                                        int data = 0;
                                        if (int.TryParse(param[1], out data))
                                        {
                                            m_syncLoginDataDuration = data;
                                        }
                                    }
                                }
                                else if (param[0] == "LoginDataUrl")
                                {
                                    if (param.Length > 1)
                                    {
                                        m_strLoginDataUrl = param[1];
                                    }
                                }
                                else if (param[0] == "CrashLogUrl")
                                {
                                    if (param.Length > 1)
                                    {
                                        m_crashLogUrl = param[1];
                                    }
                                }
                                else if (param[0] == "ErrorLogUrl")
                                {
                                    if (param.Length > 1)
                                    {
                                        m_errorLogUrl = param[1];
                                    }
                                }
                                else if (param[0] == "CDNIP")
                                {
                                    if (param.Length > 1)
                                    {
                                        PlayerPreferenceData.CDNIP = param[1];
                                    }
                                }
                                else if (param[0] == "OpenQRFunc")
                                {
                                    if (param.Length > 1)
                                    {
                                        int data = 0;
                                        if (int.TryParse(param[1], out data))
                                        {
                                            m_bOpenQRFunc = data > 0;
                                        }
                                    }
                                }
                                else if (param[0] == "SDKLoginUrl")
                                {
                                    if (param.Length > 1)
                                    {
                                        m_SDKLoginUrl = param[1];
                                    }
                                }
                            }
                        }
                        break;
                }
            }
        }
        // Builds recommendations in hot-list order, skipping IDs with no parsed server; an ID
        // listed twice is recommended twice.
        foreach (int hotServerID in m_hotServerID)
        {
            if (dicServerList.ContainsKey(hotServerID))
            {
                listRecomandServer.Add(dicServerList[hotServerID]);
            }
        }

        // Regular servers are cleared only after the hot list was resolved, so the recommended
        // list then holds only the test servers added below.
        if (isShowingTestList)
        {
            listRecomandServer.Clear();
            dicServerGroup.Clear();
            dicServerList.Clear();
        }

        // Test servers are also added to the recommended list, to the world-ID lookup if that ID
        // is free, and to a group of the same name.
        foreach (KeyValuePair<string, List<ServerListData>> oneTestGroup in m_dicTestServer)
        {
            if (!dicServerGroup.ContainsKey(oneTestGroup.Key))
            {
                dicServerGroup.Add(oneTestGroup.Key, new List<ServerListData>());
            }
            foreach (TestServerListData oneServer in oneTestGroup.Value)
            {
                listRecomandServer.Add(oneServer);
                if (!dicServerList.ContainsKey(oneServer.worldID))
                {
                    dicServerList.Add(oneServer.worldID, oneServer);
                }
                dicServerGroup[oneTestGroup.Key].Add(oneServer);
            }
        }

        // Fallback: recommends one server, the first one the lookup dictionary yields, when
        // nothing else was recommended.
        if (listRecomandServer.Count == 0 && dicServerList.Count > 0)
        {
            foreach (ServerListData oneServer in dicServerList.Values)
            {
                listRecomandServer.Add(oneServer);
                break;
            }
        }

        return true;
    }

    public static string GetAccountName()
    {
        return m_lastAccountName;
    }

    public static string GetAccountToken()
    {
        return m_lastToken;
    }

    /// <summary>
    /// One parsed server entry; serverIndex, worldID, port, iconState and textState are integers
    /// read from a tab-separated line.
    /// </summary>
    public class ServerListData
    {
        public int serverIndex;
        public int worldID;
        public string serverName;
        public string ip;
        public int port;
        public int iconState;
        public int textState;

        /// <summary>
        /// Needs at least seven tab-separated fields and ignores any beyond that. Each integer
        /// field must parse, or null is returned; name and host are taken as given. Example:
        /// "3\t205\tAlpha\thost\t9000\t1\t2" yields serverIndex 3, worldID 205 and port 9000.
        /// </summary>
        public static ServerListData GetDataFormLine(string curLine)
        {
            string[] param = curLine.Split('\t');
            ServerListData curServer = new ServerListData();
            if (param.Length >= 7)
            {
                if (int.TryParse(param[0], out curServer.serverIndex))
                {
                    if (int.TryParse(param[1], out curServer.worldID))
                    {
                        curServer.serverName = param[2];
                        curServer.ip = param[3];
                        if (int.TryParse(param[4], out curServer.port))
                        {
                            if (int.TryParse(param[5], out curServer.iconState))
                            {
                                if (int.TryParse(param[6], out curServer.textState))
                                {
                                    return curServer;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// A server entry for test builds that also carries a target channel, a hide flag and the three
    /// client version numbers it applies to.
    /// </summary>
    private class TestServerListData : ServerListData
    {
        public const string CHANNEL_ALL = "a";
        public const string CHANNEL_NONE = "n";

        private const string OTHERLIST_HIDE = "n";
        public string channelName;
        public int gameVersion;
        public int programVersion;
        public int buildVersion;

        public bool isShowOther;

        /// <summary>
        /// Needs at least twelve fields: the seven server fields, then channel, hide flag, game,
        /// program and build version. A flag field of exactly "n" sets isShowOther to false; any
        /// other text sets it to true.
        /// </summary>
        public static TestServerListData GetTestDataFormLine(string curLine)
        {
            string[] param = curLine.Split('\t');
            TestServerListData curServer = new TestServerListData();
            if (param.Length >= 12)
            {
                if (int.TryParse(param[0], out curServer.serverIndex))
                {
                    if (int.TryParse(param[1], out curServer.worldID))
                    {
                        curServer.serverName = param[2];
                        curServer.ip = param[3];
                        if (int.TryParse(param[4], out curServer.port))
                        {
                            if (int.TryParse(param[5], out curServer.iconState))
                            {
                                if (int.TryParse(param[6], out curServer.textState))
                                {
                                    curServer.channelName = param[7];
                                    curServer.isShowOther = param[8] != OTHERLIST_HIDE;

                                    if (int.TryParse(param[9], out curServer.gameVersion))
                                    {
                                        if (int.TryParse(param[10], out curServer.programVersion))
                                        {
                                            if (int.TryParse(param[11], out curServer.buildVersion))
                                            {
                                                return curServer;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// A channel name with three version numbers, read from one [forceupdate] line.
    /// </summary>
    public class ForceUpdateData
    {
        public string channelName;
        public int gameVersion;
        public int programVersion;
        public int buildVersion;

        /// <summary>
        /// Needs at least four fields: channel, game, program and build version. The channel is
        /// assigned only after all three integers parse, otherwise null is returned.
        /// </summary>
        public static ForceUpdateData GetDataFormLine(string curLine)
        {
            string[] param = curLine.Split('\t');
            ForceUpdateData curServer = new ForceUpdateData();
            if (param.Length >= 4)
            {
                if (int.TryParse(param[1], out curServer.gameVersion))
                {
                    if (int.TryParse(param[2], out curServer.programVersion))
                    {
                        if (int.TryParse(param[3], out curServer.buildVersion))
                        {
                            curServer.channelName = param[0];
                            return curServer;
                        }
                    }
                }
            }
            return null;
        }
    }

    #endregion

    /// <summary>
    /// The arguments are the success flag, the reply's result code, its two validation failure
    /// codes, the validation failure message, and a platform notice that is null when the reply has
    /// none.
    /// </summary>
    public delegate void DelLoginResult(bool bSuccess, int serverErrorCode, int sdkErrorCode, int validateErrorCode, string sdkErrorMsg, string serverErrorMsg);
    private static DelLoginResult m_delLoginResult = null;
    /// <summary>
    /// Sends a login packet built from the stored account name and token and remembers fun for
    /// OnUserLogin. Only one callback is held, so a second call before the reply replaces the first
    /// callback. The account name is also saved as the last account, which OnUserLogin reads back.
    /// </summary>
    public static void SendLogin(DelLoginResult fun, bool bForceEnter = false, bool bRapid = false, int rapidCode = 0, UInt64 lastRoleGuid = 0, string strActivationCode = null)
    {
        CG_LOGIN_PAK pak = new CG_LOGIN_PAK();
        pak.data.accountname = m_lastAccountName;
        pak.data.gameversion = PlatformHelper.GetGameVersion();
        pak.data.programversion = PlatformHelper.GetProgramVersion();
        pak.data.maxpacketid = (int)ESERVER_MSG.maxmessagesvalue;
        // Debug mode always sets forceenter, whatever bForceEnter says.
        if (PlatformHelper.IsEnableDebugMode())
        {
            pak.data.forceenter = true;
        }
        else
        {
            pak.data.forceenter = bForceEnter;
        }
        pak.data.token = m_lastToken;
        pak.data.bimac = PlatformHelper.GetDeviceUDID();
        pak.data.bios = 2;
        // Login type 0 is used only in debug mode with no token; every other case sends 1.
        if (m_lastToken == string.Empty && PlatformHelper.IsEnableDebugMode())
        {
            pak.data.logintype = 0;
        }
        else
        {
            pak.data.logintype = 1;
        }

        // The rapid code and the role GUID are sent only when bRapid is set; otherwise those
        // packet fields are left unset.
        if (bRapid)
        {
            pak.data.rapidvalidatecode = rapidCode;
            pak.data.autoselectroleguid = lastRoleGuid;
        }
        if (!string.IsNullOrEmpty(strActivationCode))
        {
            // The activation code is sent in upper case, so case in user input does not matter.
            pak.data.accountactivation = strActivationCode.ToUpper();
        }

        pak.data.mediaid = PlatformHelper.GetMediaID();
        pak.data.onepushid = PlatformHelper.GetDeviceToken();
        pak.data.phonemodel = PlatformHelper.GetModle();

        pak.SendPacket();
        // The callback is stored after the send, which works because the reply is handled later by
        // OnUserLogin.
        m_delLoginResult = fun;

        PlayerPreferenceData.LastAccount = m_lastAccountName;
    }

    public static void SetAccountInfo(string account, string token)
    {
        m_lastAccountName = account;
        m_lastToken = token;
    }

    /// <summary>
    /// Debug mode needs only an account name; every other case also needs a non-empty token.
    /// </summary>
    public static bool IsAccountAvailabel()
    {
        if (PlatformHelper.IsEnableDebugMode())
        {
            return !string.IsNullOrEmpty(m_lastAccountName);
        }
        else
        {
            return !string.IsNullOrEmpty(m_lastAccountName) && !string.IsNullOrEmpty(m_lastToken);
        }
    }

    /// <summary>
    /// Handles the login reply. Result 0 means success and rebuilds listRoleData; on failure the
    /// previous character list stays untouched. The stored callback is then fired once.
    /// </summary>
    public static void OnUserLogin(ProtobufPacket.GC_LOGIN_RET data)
    {
        UserConfigData.ReadUserAccountInfo(PlayerPreferenceData.LastAccount);

        bool bSuccess = (data.result == 0);
        if (bSuccess)
        {
            listRoleData.Clear();
            // The name, level, profession, sex and five main visual lists are indexed without
            // bounds checks, so they must be at least as long as roleguidlist. The last three
            // visual lists may be shorter; missing entries become -1.
            for (int i = 0; i < data.roleguidlist.Count; i++)
            {
                RoleData curRole = new RoleData(data.roleguidlist[i], data.rolenamelist[i], data.rolelevellist[i], data.roleprofessionlist[i], data.rolesexlist[i]);
                curRole.InitVisual(data.rolebodyvisuallist[i], data.roleweaponvisuallist[i], data.roletalismanvisuallist[i], data.rolefacevisuallist[i], data.rolehairvisuallist[i],
                    (0 <= i && i < data.roleweaponrefinevisuallist.Count) ? data.roleweaponrefinevisuallist[i] : -1,
                    (0 <= i && i < data.roleweaponpolishvisuallist.Count) ? data.roleweaponpolishvisuallist[i] : -1,
                    (0 <= i && i < data.rolebodycoloreffectvisual.Count) ? data.rolebodycoloreffectvisual[i] : -1);
                listRoleData.Add(curRole);
            }

            m_lastRapidCode = data.rapidvalidatecode;

            // Optional reply fields change state only when present, so values from an earlier
            // login carry over otherwise.
            if (data.has_createfirstroledependentactivation)
            {
                bNeedActivation = data.createfirstroledependentactivation;
            }
            if (data.has_isinbigworld)
            {
                GameManager.IsInBigWorld = data.isinbigworld;
            }
            if (data.has_isconnectbigworld)
            {
                GameManager.IsConnectBW = data.isconnectbigworld;
            }
        }

        // The callback is cleared before it runs, so it can call SendLogin again and register a
        // new one without that being cleared.
        DelLoginResult tmp = m_delLoginResult;
        m_delLoginResult = null;
        if (tmp != null)
        {
            tmp(bSuccess, data.result, data.validateprocessfailcode, data.validatefailcode, data.validatefailmsg, data.has_platformrestrictnotice ? data.platformrestrictnotice : null);
        }
    }

    /// <summary>
    /// One character from the login reply; the visual fields are filled separately by InitVisual.
    /// </summary>
    public class RoleData
    {
        public ulong guid;
        public string name;
        public int level;
        public int profession;
        public int sexType;
        public int bodyvisual;
        public int weaponvisual;
        public int talismanvisual;
        public int facevisual;
        public int hairvisual;
        public int weaponrefinevisual;
        public int weaponpolishvisual;
        public int bodycoloreffectvisual;

        public RoleData(ulong _guid, string _name, int _level, int _profession, int _sexType)
        {
            guid = _guid;
            name = _name;
            level = _level;
            profession = _profession;
            sexType = _sexType;
        }

        public void InitVisual(int _body, int _weapon, int _talisman, int _face, int _hair, int _weaponrefine, int _weaponpolish, int _bodycoloreffectvisual)
        {
            bodyvisual = _body;
            weaponvisual = _weapon;
            talismanvisual = _talisman;
            facevisual = _face;
            hairvisual = _hair;
            weaponrefinevisual = _weaponrefine;
            weaponpolishvisual = _weaponpolish;
            bodycoloreffectvisual = _bodycoloreffectvisual;
        }
    }

    /// <summary>
    /// Receives the selection result code and the freeze minutes from the reply.
    /// </summary>
    public delegate void DelSelectRoleResult(int result, int parma);
    private static DelSelectRoleResult m_delSelectRoleResult = null;
    /// <summary>
    /// Shares the callback field with SendSelectRole, so the latest of either call wins.
    /// </summary>
    public static void SetSelectRoleListener(DelSelectRoleResult fun)
    {
        m_delSelectRoleResult = fun;
    }

    /// <summary>
    /// Sends the chosen character's GUID and keeps fun as the listener; unlike the login callback,
    /// it stays registered after a result and fires for every later one.
    /// </summary>
    public static void SendSelectRole(ulong roleGuid, DelSelectRoleResult fun)
    {
        CG_SELECT_ROLE_PAK packet = new CG_SELECT_ROLE_PAK();
        packet.data.roleguid = roleGuid;
        packet.SendPacket();

        m_delSelectRoleResult = fun;
    }

    /// <summary>
    /// Result 0 enters the game with the selected GUID; any other code records an analytics event.
    /// In both cases the listener then gets the result and freezeminute.
    /// </summary>
    public static void OnSelectRoleResult(int result, UInt64 selectRoleGuid, int freezeminute)
    {
        if (result == 0)
        {
            GameManager.OnRoleEnterGame(selectRoleGuid);
        }
        else
        {
            PlatformHelper.RecordEvent("10_B_ChooseRoleError");
        }

        if (m_delSelectRoleResult != null)
        {
            m_delSelectRoleResult(result, freezeminute);
        }
    }

    /// <summary>
    /// Linear search for the character whose GUID equals the saved last-role GUID; null when that
    /// character is not in the current list.
    /// </summary>
    public static RoleData GetLastRoleData()
    {
        for (int i = 0; i < listRoleData.Count; i++)
        {
            if (listRoleData[i].guid == PlayerPreferenceData.LastRoleGUID)
            {
                return listRoleData[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Does nothing without a main player. Updates the level in listRoleData first, then in the
    /// saved record for the last server, but only when that record belongs to this character. The
    /// change is saved, and it is reported to the platform only if the last server is in the
    /// current world-ID lookup.
    /// </summary>
    public static void OnMainPlayerLevelChange(int level)
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        for (int i = 0; i < listRoleData.Count; i++)
        {
            if (listRoleData[i].guid == ObjManager.MainPlayer.GUID)
            {
                listRoleData[i].level = level;
                break;
            }
        }

        UserConfigData.AccountRoleData accountRoleData = UserConfigData.userAccountInfo.GetDataByServerID(PlayerPreferenceData.LastServer);
        if (accountRoleData != null)
        {
            if (accountRoleData.roleGuid == (long)ObjManager.MainPlayer.GUID)
            {
                accountRoleData.level = level;

                UserConfigData.SaveUserAccountInfo(PlayerPreferenceData.LastAccount);

                if (dicServerList.ContainsKey(PlayerPreferenceData.LastServer))
                {
                    string roleInfo = SubmitRoleData.CreatRoleInfo((ulong)accountRoleData.roleGuid, accountRoleData.name,
                                                                    accountRoleData.level.ToString(), PlayerPreferenceData.LastServer,
                                                                    dicServerList[PlayerPreferenceData.LastServer].serverName,
                                                                    "0", "0",
                                                                    GC_ENTER_SCENE_Handler.createRoleTime.ToString(),
                                                                    PlayerPreferenceData.LastAccount);
                    // An empty role-info string skips the platform report; the level change above
                    // is already saved.
                    if (string.IsNullOrEmpty(roleInfo))
                    {
                        return;
                    }
                    PlatformHelper.OnRoleLevelUp(roleInfo);
                }
            }
        }
    }

    /// <summary>
    /// Same flow as the level handler, without a platform report; this loop has no break, so every
    /// entry with the player's GUID is renamed.
    /// </summary>
    public static void OnMainPlayerNameChange(string roleName)
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        for (int i = 0; i < listRoleData.Count; i++)
        {
            if (listRoleData[i].guid == ObjManager.MainPlayer.GUID)
            {
                listRoleData[i].name = roleName;
            }
        }

        UserConfigData.AccountRoleData accountRoleData = UserConfigData.userAccountInfo.GetDataByServerID(PlayerPreferenceData.LastServer);
        if (accountRoleData != null)
        {
            if (accountRoleData.roleGuid == (long)ObjManager.MainPlayer.GUID)
            {
                accountRoleData.name = roleName;

                UserConfigData.SaveUserAccountInfo(PlayerPreferenceData.LastAccount);
            }
        }
    }

    /// <summary>
    /// Maps a visual slot name to its field on the main player's entry; unknown slot names change
    /// nothing, and only the first matching entry is updated.
    /// </summary>
    public static void OnMainPlayerVisualChange(string name, int visual)
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        for (int i = 0; i < listRoleData.Count; i++)
        {
            if (listRoleData[i].guid == ObjManager.MainPlayer.GUID)
            {
                switch (name)
                {
                    case "Body":
                        listRoleData[i].bodyvisual = visual;
                        break;
                    case "Weapon":
                        listRoleData[i].weaponvisual = visual;
                        break;
                    case "Talisman":
                        listRoleData[i].talismanvisual = visual;
                        break;
                    case "Face":
                        listRoleData[i].facevisual = visual;
                        break;
                    case "Hair":
                        listRoleData[i].hairvisual = visual;
                        break;
                    case "WeaponRefineVisual":
                        listRoleData[i].weaponrefinevisual = visual;
                        break;
                    case "WeaponPolishVisual":
                        listRoleData[i].weaponpolishvisual = visual;
                        break;
                    case "BodyColorEffect":
                        listRoleData[i].bodycoloreffectvisual = visual;
                        break;
                    default:
                        break;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Copies the listed character's data into the saved record for the last server and moves that
    /// record to index 0 of the account list, creating it if missing. Nothing is saved when the
    /// GUID is not in listRoleData.
    /// </summary>
    public static void UpdateAccountRoleInfo(UInt64 guid)
    {
        foreach (RoleData oneData in LoginData.listRoleData)
        {
            if (oneData.guid == guid)
            {
                UserConfigData.AccountRoleData accountData = UserConfigData.userAccountInfo.GetDataByServerID(PlayerPreferenceData.LastServer);
                if (accountData == null)
                {
                    accountData = new UserConfigData.AccountRoleData();
                    UserConfigData.userAccountInfo.accountList.Insert(0, accountData);
                }
                else
                {
                    UserConfigData.userAccountInfo.accountList.Remove(accountData);
                    UserConfigData.userAccountInfo.accountList.Insert(0, accountData);
                }
                accountData.roleGuid = (long)guid;
                accountData.name = oneData.name;
                accountData.profession = oneData.profession;
                accountData.sex = oneData.sexType;
                accountData.level = oneData.level;
                accountData.serverID = PlayerPreferenceData.LastServer;
                UserConfigData.SaveUserAccountInfo(PlayerPreferenceData.LastAccount);

                break;
            }
        }
    }

    /// <summary>
    /// Coroutine that merges server-side role records into the saved account info. It returns early
    /// when no URL is configured or the time since the last sync, measured in DateTime ticks, is
    /// below the configured duration. The sync time is stamped before the request, so a failed
    /// request still counts as a sync.
    /// </summary>
    public static IEnumerator SyncLoginRoleData()
    {
        UserConfigData.ReadUserAccountInfo(m_lastAccountName);

        if (string.IsNullOrEmpty(m_strLoginDataUrl))
        {
            yield break;
        }

        DateTime nowTime = DateTime.Now;
        long syncDiff = nowTime.Ticks - UserConfigData.userAccountInfo.lastSyncTime;

        if (syncDiff < m_syncLoginDataDuration)
        {
            LogModule.DebugLog("synDiff low" + syncDiff.ToString());
            yield break;
        }

        UserConfigData.userAccountInfo.lastSyncTime = DateTime.Now.Ticks;

        string requestAccountName = m_lastAccountName;

        // In debug mode an account name without "_" gets a "0_" prefix, so "alice" is requested as
        // "0_alice".
        if (PlatformHelper.IsEnableDebugMode() && !requestAccountName.Contains("_"))
        {
            requestAccountName = "0_" + requestAccountName; //Debug服务器是0这个服
        }

        // The request is signed with the lower-case hex MD5 of the request name joined to a fixed
        // suffix, passed as the sign query parameter.
        string sign = Utils.GetStringMD5(requestAccountName + "SIGN_SALT_PLACEHOLDER");
        WWW www = new WWW(m_strLoginDataUrl + "?accname=" + requestAccountName + "&sign=" + sign.ToLower());
        yield return www;
        // A request with an error ends the coroutine quietly; the account info read at the start
        // is not saved again.
        if (string.IsNullOrEmpty(www.error))
        {
            Debug.Log(www.text);

            try
            {
                LoginRoleRecvData recvData = JsonMapper.ToObject<LoginRoleRecvData>(www.text);
                if (recvData == null)
                {
                    yield break;
                }

                //将新的数据排在最前面
                recvData.result.Reverse();
                foreach (LoginRoleDataUnit oneServerRole in recvData.result)
                {
                    int nWorldID = 0;
                    // Entries whose world ID isn't an integer are skipped.
                    if (!int.TryParse(oneServerRole.worldid, out nWorldID))
                    {
                        continue;
                    }

                    UserConfigData.AccountRoleData curAccountRole = UserConfigData.userAccountInfo.GetDataByServerID(nWorldID);
                    if (curAccountRole == null)
                    {
                        curAccountRole = new UserConfigData.AccountRoleData();
                        // For new records, a field that fails to parse is left at 0 by TryParse.
                        long.TryParse(oneServerRole.guid, out curAccountRole.roleGuid);
                        int.TryParse(oneServerRole.level, out curAccountRole.level);
                        int.TryParse(oneServerRole.pro, out curAccountRole.profession);
                        curAccountRole.serverID = nWorldID;
                        UserConfigData.userAccountInfo.accountList.Add(curAccountRole);
                    }
                    else
                    {
                        // TryParse writes 0 on failure, replacing the starting 1, so an unreadable
                        // level never raises the stored one; a valid level only ever raises it,
                        // e.g. a stored 40 and a received 35 stay 40.
                        int serverRecordLevel = 1;
                        int.TryParse(oneServerRole.level, out serverRecordLevel);
                        if (serverRecordLevel > curAccountRole.level)
                        {
                            curAccountRole.level = serverRecordLevel;
                        }
                    }
                }

                // Saved under the request name, which in debug mode may include the added prefix.
                UserConfigData.SaveUserAccountInfo(requestAccountName);
            }
            catch (Exception ex)
            {
                LogModule.ErrorLog("request login role data fail" + ex.ToString());
            }
        }
    }

    /// <summary>
    /// Shape of the JSON reply; LitJson fills these public fields by matching key names.
    /// </summary>
    private class LoginRoleRecvData
    {
        public int code;
        public List<LoginRoleDataUnit> result;
    }

    /// <summary>
    /// All fields arrive as strings and are parsed by SyncLoginRoleData.
    /// </summary>
    private class LoginRoleDataUnit
    {
        public string worldid = string.Empty;
        public string guid = string.Empty;
        public string level = string.Empty;
        public string pro = string.Empty;
    }
    //=======Syn Role Data End=============

    public static int GetChannelID()
    {
        // Reads the channel from the saved account name's prefix before "_": no "_" gives 0,
        // "12_abc" gives 12, and a prefix that isn't an integer, as in "x_abc", gives -1.
        string accountName = PlayerPreferenceData.LastAccount;
        if (!accountName.Contains("_"))
        {
            return 0;
        }

        string[] param = accountName.Split('_');
        if (param.Length < 2)
        {
            return -1;
        }

        int channelID = -1;
        if (int.TryParse(param[0], out channelID))
        {
            return channelID;
        }

        return -1;
    }

    public static string SDKLoginUrl
    {
        get { return m_SDKLoginUrl; }
    }

    //////////////////Crossbridge begin//////////////////
    /// <summary>
    /// Urgf sdk充值信息（ProductID为KEY）
    /// </summary>
    public struct UrgfRechargeInfo
    {
        /// <summary>
        /// 充值的货币类型
        /// </summary>
        public string strMoneyType;

        /// <summary>
        /// 在编辑框里输入的金额或可用兑换比例金额or倍数
        /// </summary>
        public string strMoneyFlag;

        /// <summary>
        /// 可用于充值的token数量
        /// </summary>
        public string strPriceValue;
    };

    /// <summary>
    /// Records product details only the first time a product ID is seen; later calls with the same
    /// ID are ignored and not logged.
    /// </summary>
    public static void SetSdkRechargeInfoUrgf(string strProductID, string strMoneyType, string strMoneyFlag, string strPriceValue)
    {
        // 之前没有，则添加信息
        if (!m_dicUrgfRechargeInfoList.ContainsKey(strProductID))
        {
            UrgfRechargeInfo data;
            data.strMoneyType = strMoneyType;
            data.strMoneyFlag = strMoneyFlag;
            data.strPriceValue = strPriceValue;

            m_dicUrgfRechargeInfoList.Add(strProductID, data);

            Debug.Log("URGF product add:" + strProductID + "\t" + strMoneyType + "\t" + strMoneyFlag + "\t" + strPriceValue);
        }
    }

    /// <summary>
    /// Copies the stored info into the ref argument and returns true; for an unknown product it
    /// returns false and leaves the argument unchanged.
    /// </summary>
    public static bool GetUrgfRechargeInfoByProductID(string strProductID, ref UrgfRechargeInfo outRetRechargeInfo)
    {
        if (m_dicUrgfRechargeInfoList.ContainsKey(strProductID))
        {
            outRetRechargeInfo = m_dicUrgfRechargeInfoList[strProductID];
            return true;
        }

        return false;
    }

    //////////////////Crossbridge end//////////////////
}
