/*
 * Holds one user's guid, name, level, head picture, and the integer fields named pro and sex; the
 * constructor copies each argument into its matching field unchanged.
 */
using UnityEngine;
namespace Games.SNS
{
    public struct  SNSCodeUser
    {
        public ulong m_PlayerGuid;
        public string m_PlayerName;
        public int m_PlayerLevel;
        public string m_HeadPic;
        public int m_PlayerPro;
        public int m_PlayerSex;
		public SNSCodeUser(ulong playerguid, string playername, int playerlevel, string headpic, int playerpro, int playersex)
		{
			m_PlayerGuid = playerguid;
			m_PlayerName = playername;
			m_PlayerLevel = playerlevel;
			m_HeadPic = headpic;
			m_PlayerPro= playerpro;
			m_PlayerSex = playersex;
		}
    }
}
