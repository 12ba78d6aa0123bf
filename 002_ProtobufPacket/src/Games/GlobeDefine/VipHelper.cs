/*
 * Answers VIP questions by looking up rows of the VipLevel table through
 * TableManager.GetVipLevelByID, always with a second argument of 0. The common region takes an
 * explicit level and returns one level's cost, a running total of costs, a display name, or a
 * fixed level-to-icon string. The function region instead reads the player's current level from
 * GameManager.PlayerDataPool on every call and returns one flag or bonus from that level's row.
 * Every table lookup turns a missing row into 0, false or an empty string rather than throwing, so
 * callers cannot tell a missing row from a real zero.
 */
using Games.Table;
using Module.Log;

namespace Games.GlobeDefine
{
    class VipHelper
    {
        #region common
        /// <summary>
        /// Sums VipCost for every level from 0 through vipLevel inclusive, skipping levels with no
        /// row. Example: costs 0, 100 and 200 for levels 0 to 2 give 300 for vipLevel 2. A negative
        /// level skips the loop and returns 0. The total is a long, so adding many int costs does
        /// not overflow.
        /// </summary>
        public static long GetTotalVipCost(int vipLevel)
        {
            long totalCost = 0;
            for (int level = 0; level <= vipLevel; level ++)
            {
                Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(level, 0);
                if (pVip != null)
                {
                    totalCost += pVip.VipCost;
                }
            }
            return totalCost;
        }

        /// <summary>
        /// Cost of that single level only, not cumulative; 0 when the row is absent.
        /// </summary>
        public static int GetLevelVipCost(int vipLevel)
        {
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return pVip.VipCost;
            }
            return 0;
        }

        public static string GetVipName(int vipLevel)
        {
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if(pVip != null)
            {
                return pVip.VipName;
            }
            return string.Empty;
        }

        /// <summary>
        /// Levels 1 to 17 map to the consecutive strings 94 to 110, and level 18 maps to 128. Level
        /// 0 yields 126 only when showV0 is true. Any other level, including 0 without showV0 and
        /// anything above 18, gives an empty string.
        /// </summary>
        public static string GetIconString(int vipLevel, bool showV0 = false)
        {
            if(vipLevel == 0 && showV0)
            {
                return "126";
			}
			if (vipLevel == 1)
			{
				return "94";
			}
			else if (vipLevel == 2)
			{
				return "95";
			}
			else if (vipLevel == 3)
			{
				return "96";
			}
			else if (vipLevel == 4)
			{
				return "97";
			}
			else if (vipLevel == 5)
			{
				return "98";
			}
			else if (vipLevel == 6)
			{
				return "99";
			}
			else if (vipLevel == 7)
			{
				return "100";
			}
			else if (vipLevel == 8)
			{
				return "101";
			}
			else if (vipLevel == 9)
			{
				return "102";
			}
			else if (vipLevel == 10)
			{
				return "103";
			}
			else if (vipLevel == 11)
			{
				return "104";
			}
			else if (vipLevel == 12)
			{
				return "105";
			}
			else if (vipLevel == 13)
			{
				return "106";
			}
			else if (vipLevel == 14)
			{
				return "107";
			}
			else if (vipLevel == 15)
			{
				return "108";
			}
			else if (vipLevel == 16)
			{
				return "109";
			}
			else if (vipLevel == 17)
			{
				return "110";
			}
            else if (vipLevel == 18)
            {
                return "128";
            }
            return string.Empty;
        }
        #endregion

        #region function
        /// <summary>
        /// Each method in this region reads the current VIP level again on every call, so results
        /// follow level changes without caching. A table flag counts as enabled only when it equals
        /// exactly 1.
        /// </summary>
        public static bool Vip_IsAutoFly()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if(pVip != null)
            {
                return (pVip.IsAutoFly == 1);
            }
            return false;
        }

        public static int Vip_AddSupplementSign()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return pVip.AddSignIn;
            }
            return 0;
        }

        public static int Vip_AddFreeChatTime()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return pVip.AddFreeChat;
            }
            return 0;
        }

        public static bool Vip_IsOpenRemoteStorage()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return (pVip.IsRemoteStorage == 1);
            }
            return false;
        }
        
        public static int Vip_AddBuyCoinTimes()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return pVip.AddBuyCoin;
            }
            return 0;
        }

        public static int Vip_AddChargeDouble()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return pVip.AddChargeDouble;
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 for every level without looking up the table.
        /// </summary>
        public static int Vip_AddBuyTili()
        {
            return 0;
        }

        public static bool Vip_IsAutoRefine()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return (pVip.IsAutoRefine == 1);
            }
            return false;
        }

        public static bool Vip_IsAutoPurfusion()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return (pVip.IsAutoPurfusion == 1);
            }
            return false;
        }

        public static bool Vip_IsOpenVipShop()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return (pVip.IsOpenVIPShop == 1);
            }
            return false;
        }

        public static bool Vip_IsChallengeRankTop()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return (pVip.IsChallengeRankTop == 1);
            }
            return false;
        }

        public static int Vip_AddGuildHongbaoLimit()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if (pVip != null)
            {
                return pVip.AddGuildHongbao;
            }
            return 0;
        }

        /// <summary>
        /// Reads MaxViewLevel from the current level's row; 0 if the row is absent.
        /// </summary>
        public static int GetMaxPreviewLevel()
        {
            int vipLevel = GameManager.PlayerDataPool.GetVipLevel();
            Games.Table.Tab_VipLevel pVip = TableManager.GetVipLevelByID(vipLevel, 0);
            if(pVip != null)
            {
                return pVip.MaxViewLevel;
            }
            return 0;
        }
        #endregion

    }
}
