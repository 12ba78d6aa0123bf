/*
 * Holds the client-side state of four award activities: Kxjf, Jxgz, Tgcf and Xctj. Each has an
 * award ID, a start flag, a show flag, a minimum level, a date range and a table of reward lines
 * keyed by ID; Kxjf and Jxgz also keep a countdown. Two kinds of server packet feed it per
 * activity: a SYNC_*AWARDTABLE packet fills the show flag, levels, dates and reward table, and an
 * *AWARD_DATA packet sets the start flag, current award ID and countdown, then refreshes red dots
 * and the open window. Tick_Award counts the Kxjf and Jxgz countdowns down, HaveXxxAwardCanGet and
 * IsShowXxxRedDot answer whether a claim is possible, and SendAwardPacket requests the current
 * award from the server.
 */
namespace Games.OnLineAward
{
    using ProtobufPacket;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Because this is a struct, copying it copies the IDs, flags and countdowns, but the four
    /// reward tables are dictionaries, so a copy shares them with the original. A default instance
    /// has null tables, so CleanUp must run before any AddXxxAwardLine or SYNC packet handler.
    /// </summary>
    public struct OnLineAwardData
    {
        /// <summary>
        /// Same value that CleanUp gives XctjAwardDay, which is the upper bound on the Xctj award
        /// ID until a sync packet changes it.
        /// </summary>
        public const int MAX_AWARD_DAY = 10;
        /// <summary>
        /// Matches the literal 7 used as the exclusive upper bound on Kxjf and Jxgz award IDs in
        /// HaveKxjfAwardCanGet, HaveJxgzAwardCanGet and Tick_Award.
        /// </summary>
        public const int MAX_AWARD_TIME = 7;
        /// <summary>
        /// Matches the literal 14 used as the exclusive upper bound on the Tgcf award ID in
        /// HaveTgcfAwardCanGet.
        /// </summary>
        public const int MAX_AWARD_TGCF = 14;
        /// <summary>
        /// Matches the literal level 15 that IsShowTgcfRedDot requires in addition to TgcfMinLv.
        /// </summary>
        public const int QIRI_REDDOT_LV = 15;
        private int m_nKxjfAwardId;
        private int m_nKxjfMinLv;
        private int m_nKxjfCD;
        private bool m_IsShowKxjfWin;
        private bool m_bKxjfAwardStart;
        /// <summary>
        /// Keyed by OnlineAwardLine.ID. The sync handler only inserts or overwrites entries, so
        /// lines from earlier syncs stay until CleanUp replaces the dictionary.
        /// </summary>
        private Dictionary<int, OnlineAwardLine> m_KxjfAwardTable;
        private OnlineDateTime m_sKxjfDateTime;
        private int m_nJxgzAwardId;
        private int m_nJxgzMinLv;
        private int m_nJxgzCD;
        private bool m_IsShowJxgzWin;
        private bool m_bJxgzAwardStart;
        private Dictionary<int, OnlineAwardLine> m_JxgzAwardTable;
        private OnlineDateTime m_sJxgzDateTime;
        private int m_nTgcfAwardId;
        private int m_nTgcfMinLv;
        private int m_nTgcfShowLv;
        private bool m_IsShowTgcfWin;
        private bool m_bTgcfAwardStart;
        private Dictionary<int, OnlineAwardLine> m_TgcfAwardTable;
        private OnlineDateTime m_sTgcfDateTime;
        private int m_nXctjAwardId;
        private int m_nXctjMinLv;
        private int m_nXctjShowLv;
        private int m_nXctjAwardDay;
        private bool m_IsShowXctjWin;
        private bool m_bXctjAwardStart;
        private Dictionary<int, OnlineAwardLine> m_XctjAwardTable;
        private OnlineDateTime m_sXctjDateTime;

        /// <summary>
        /// Award IDs of -1 make every HaveXxxAwardCanGet return false until a data packet arrives.
        /// Minimum and show levels of 1 admit any player. The tables are created fresh here, which
        /// is what makes the Add methods and sync handlers usable.
        /// </summary>
        public void CleanUp()
        {
            this.m_nKxjfAwardId = -1;
            this.m_nKxjfCD = 0;
            this.m_IsShowKxjfWin = false;
            this.m_bKxjfAwardStart = false;
            this.m_nKxjfMinLv = 1;
            this.m_KxjfAwardTable = new Dictionary<int, OnlineAwardLine>();
            this.m_nJxgzAwardId = -1;
            this.m_nJxgzCD = 0;
            this.m_IsShowJxgzWin = false;
            this.m_bJxgzAwardStart = false;
            this.m_nJxgzMinLv = 1;
            this.m_JxgzAwardTable = new Dictionary<int, OnlineAwardLine>();
            this.m_nTgcfAwardId = -1;
            this.m_nTgcfMinLv = 1;
            this.m_nTgcfShowLv = 1;
            this.m_IsShowTgcfWin = false;
            this.m_bTgcfAwardStart = false;
            this.m_TgcfAwardTable = new Dictionary<int, OnlineAwardLine>();
            this.m_nXctjAwardId = -1;
            this.m_nXctjMinLv = 1;
            this.m_nXctjShowLv = 1;
            this.m_nXctjAwardDay = 10;
            this.m_IsShowXctjWin = false;
            this.m_bXctjAwardStart = false;
            this.m_XctjAwardTable = new Dictionary<int, OnlineAwardLine>();
        }

        public int KxjfAwardId
        {
            get => 
                this.m_nKxjfAwardId;
            set => 
                this.m_nKxjfAwardId = value;
        }

        public int KxjfMinLv
        {
            get => 
                this.m_nKxjfMinLv;
            set => 
                this.m_nKxjfMinLv = value;
        }

        public int KxjfCD
        {
            get => 
                this.m_nKxjfCD;
            // Besides storing the value, the setter pushes it to the Kxjf window controller's
            // LeftTime when that controller exists, so each Tick_Award decrement reaches the
            // window.
            set
            {
                this.m_nKxjfCD = value;
                // Uses Unity's implicit bool conversion on the returned object rather than a plain
                // null comparison.
                if (KuiXingJiangFuController.Instance())
                {
                    KuiXingJiangFuController.Instance().LeftTime = this.m_nKxjfCD;
                }
            }
        }

        public bool ShowKxjfWin
        {
            get => 
                this.m_IsShowKxjfWin;
            set => 
                this.m_IsShowKxjfWin = value;
        }

        public bool KxjfAwardStart
        {
            get => 
                this.m_bKxjfAwardStart;
            set => 
                this.m_bKxjfAwardStart = value;
        }

        public Dictionary<int, OnlineAwardLine> KxjfAwardTable
        {
            get => 
                this.m_KxjfAwardTable;
            set => 
                this.m_KxjfAwardTable = value;
        }

        /// <summary>
        /// Inserts the line, or replaces the existing line with the same ID. If a packet carries a
        /// duplicate ID, the last one wins.
        /// </summary>
        public void AddKxjfAwardLine(OnlineAwardLine DataLine)
        {
            if (!this.m_KxjfAwardTable.ContainsKey(DataLine.ID))
            {
                this.m_KxjfAwardTable.Add(DataLine.ID, DataLine);
            }
            else
            {
                this.m_KxjfAwardTable[DataLine.ID] = DataLine;
            }
        }

        public OnlineDateTime KxjfeDateTime
        {
            get => 
                this.m_sKxjfDateTime;
            set => 
                this.m_sKxjfDateTime = value;
        }

        /// <summary>
        /// Assigns the countdown field directly, so the KxjfCD setter does not run and the
        /// controller's LeftTime is not set by this line. The window is rebuilt through InitWindow
        /// instead, after the two red-dot refreshes.
        /// </summary>
        public void HandlePacket(GC_KXJFAWARD_DATA packet)
        {
            // Any positive IsStart counts as started.
            this.m_bKxjfAwardStart = packet.IsStart > 0;
            this.m_nKxjfAwardId = packet.AwardID;
            this.m_nKxjfCD = packet.LeftTime;
            if (FunctionButtonController.Instance() != null)
            {
                FunctionButtonController.Instance().UpdateFuLiRedDot();
            }
            if (FuLiRootController.Instance() != null)
            {
                FuLiRootController.Instance().UpdateKxjfRedDot();
            }
            if (KuiXingJiangFuController.Instance() != null)
            {
                KuiXingJiangFuController.Instance().InitWindow();
            }
        }

        public void HandlePacket(GC_SYNC_KXJFAWARDTABLE packet)
        {
            // When IsShow is 0, only the show flag changes; the level, dates and reward lines from
            // an earlier sync keep their values.
            bool showKxjfWin = packet.IsShow > 0;
            this.ShowKxjfWin = showKxjfWin;
            if (showKxjfWin)
            {
                this.m_nKxjfMinLv = packet.NeedLv;
                this.m_sKxjfDateTime.StartDateTime = packet.StartTime;
                this.m_sKxjfDateTime.EndDateTime = packet.EndTime;
                // Reads eleven parallel lists by the same index i, bounded only by
                // packet.id.Count, so every other list must hold at least that many entries.
                for (int i = 0; i < packet.id.Count; i++)
                {
                    OnlineAwardLine dataLine = new OnlineAwardLine();
                    dataLine.ID = packet.id[i];
                    dataLine.LeftTime = packet.lefttime[i];
                    dataLine.Gold = packet.BindGold[i];
                    dataLine.Silver = packet.BindSilver[i];
                    dataLine.BindYuanbao = packet.bindYB[i];
                    dataLine.Item1DataID = packet.itemdataid1[i];
                    dataLine.Item1Count = packet.itemcount1[i];
                    dataLine.Item2DataID = packet.itemdataid2[i];
                    dataLine.Item2count = packet.itemcount2[i];
                    dataLine.Item1RefineLv = packet.itemRefineLv1[i];
                    dataLine.Item2RefineLv = packet.itemRefineLv2[i];
                    this.AddKxjfAwardLine(dataLine);
                }
            }
        }

        /// <summary>
        /// Requires the player to exist and to meet KxjfMinLv. Example: level 20 with KxjfMinLv 10,
        /// shown, started, award ID 3 and KxjfCD 0 returns true; the same state with KxjfCD 5, or
        /// with award ID -1 as left by CleanUp, returns false.
        /// </summary>
        public bool HaveKxjfAwardCanGet()
        {
            if ((ObjManager.MainPlayer != null) && (ObjManager.MainPlayer.Level >= this.KxjfMinLv))
            {
                // The award ID must be in the range 0 to 6 and the countdown must have run out.
                return ((((this.ShowKxjfWin && this.KxjfAwardStart) && ((this.KxjfAwardId >= 0) && (this.KxjfAwardId < 7))) && (this.KxjfCD <= 0)) ? true : false);
            }
            return false;
        }

        public int JxgzAwardId
        {
            get => 
                this.m_nJxgzAwardId;
            set => 
                this.m_nJxgzAwardId = value;
        }

        public int JxgzMinLv
        {
            get => 
                this.m_nJxgzMinLv;
            set => 
                this.m_nJxgzMinLv = value;
        }

        /// <summary>
        /// Works like KxjfCD: the setter also pushes the value to the Jxgz window controller's
        /// LeftTime when that controller exists.
        /// </summary>
        public int JxgzCD
        {
            get => 
                this.m_nJxgzCD;
            set
            {
                this.m_nJxgzCD = value;
                if (JiXingGaoZhaoController.Instance())
                {
                    JiXingGaoZhaoController.Instance().LeftTime = this.m_nJxgzCD;
                }
            }
        }

        public bool ShowJxgzWin
        {
            get => 
                this.m_IsShowJxgzWin;
            set => 
                this.m_IsShowJxgzWin = value;
        }

        public bool JxgzAwardStart
        {
            get => 
                this.m_bJxgzAwardStart;
            set => 
                this.m_bJxgzAwardStart = value;
        }

        public Dictionary<int, OnlineAwardLine> JxgzAwardTable
        {
            get => 
                this.m_JxgzAwardTable;
            set => 
                this.m_JxgzAwardTable = value;
        }

        /// <summary>
        /// Inserts the line, or replaces the existing line with the same ID.
        /// </summary>
        public void AddJxgzAwardLine(OnlineAwardLine DataLine)
        {
            if (!this.m_JxgzAwardTable.ContainsKey(DataLine.ID))
            {
                this.m_JxgzAwardTable.Add(DataLine.ID, DataLine);
            }
            else
            {
                this.m_JxgzAwardTable[DataLine.ID] = DataLine;
            }
        }

        public OnlineDateTime JxgzDateTime
        {
            get => 
                this.m_sJxgzDateTime;
            set => 
                this.m_sJxgzDateTime = value;
        }

        /// <summary>
        /// Same flow as the Kxjf data handler. The countdown field is set directly without going
        /// through the JxgzCD setter, then the Jxgz red dots and window are refreshed.
        /// </summary>
        public void HandlePacket(GC_JXGZAWARD_DATA packet)
        {
            this.m_bJxgzAwardStart = packet.IsStart > 0;
            this.m_nJxgzAwardId = packet.AwardID;
            this.m_nJxgzCD = packet.LeftTime;
            if (FunctionButtonController.Instance() != null)
            {
                FunctionButtonController.Instance().UpdateFuLiRedDot();
            }
            if (FuLiRootController.Instance() != null)
            {
                FuLiRootController.Instance().UpdateJxgzRedDot();
            }
            if (JiXingGaoZhaoController.Instance() != null)
            {
                JiXingGaoZhaoController.Instance().InitWindow();
            }
        }

        /// <summary>
        /// Same as the Kxjf sync: a hidden state only updates the flag, and a shown state
        /// overwrites the level and dates and merges the lines into JxgzAwardTable.
        /// </summary>
        public void HandlePacket(GC_SYNC_JXGZAWARDTABLE packet)
        {
            bool showJxgzWin = packet.IsShow > 0;
            this.ShowJxgzWin = showJxgzWin;
            if (showJxgzWin)
            {
                this.m_nJxgzMinLv = packet.NeedLv;
                this.m_sJxgzDateTime.StartDateTime = packet.StartTime;
                this.m_sJxgzDateTime.EndDateTime = packet.EndTime;
                for (int i = 0; i < packet.id.Count; i++)
                {
                    OnlineAwardLine dataLine = new OnlineAwardLine();
                    dataLine.ID = packet.id[i];
                    dataLine.LeftTime = packet.lefttime[i];
                    dataLine.Gold = packet.BindGold[i];
                    dataLine.Silver = packet.BindSilver[i];
                    dataLine.BindYuanbao = packet.bindYB[i];
                    dataLine.Item1DataID = packet.itemdataid1[i];
                    dataLine.Item1Count = packet.itemcount1[i];
                    dataLine.Item2DataID = packet.itemdataid2[i];
                    dataLine.Item2count = packet.itemcount2[i];
                    dataLine.Item1RefineLv = packet.itemRefineLv1[i];
                    dataLine.Item2RefineLv = packet.itemRefineLv2[i];
                    this.AddJxgzAwardLine(dataLine);
                }
            }
        }

        /// <summary>
        /// Same rule as HaveKxjfAwardCanGet: the player's level must be at least JxgzMinLv, the
        /// award ID in the range 0 to 6, and the countdown at zero.
        /// </summary>
        public bool HaveJxgzAwardCanGet()
        {
            if ((ObjManager.MainPlayer != null) && (ObjManager.MainPlayer.Level >= this.JxgzMinLv))
            {
                return ((((this.ShowJxgzWin && this.JxgzAwardStart) && ((this.JxgzAwardId >= 0) && (this.JxgzAwardId < 7))) && (this.JxgzCD <= 0)) ? true : false);
            }
            return false;
        }

        public int TgcfAwardId
        {
            get => 
                this.m_nTgcfAwardId;
            set => 
                this.m_nTgcfAwardId = value;
        }

        public int TgcfMinLv
        {
            get => 
                this.m_nTgcfMinLv;
            set => 
                this.m_nTgcfMinLv = value;
        }

        public int TgcfShowLv
        {
            get => 
                this.m_nTgcfShowLv;
            set => 
                this.m_nTgcfShowLv = value;
        }

        /// <summary>
        /// The getter combines the stored flag with the player's level against TgcfShowLv. It
        /// returns false while no main player exists, even if the server flagged the activity as
        /// shown.
        /// </summary>
        public bool ShowTgcfWin
        {
            get
            {
                if (!this.m_IsShowTgcfWin || (ObjManager.MainPlayer == null))
                {
                    return false;
                }
                return ((ObjManager.MainPlayer.Level >= this.TgcfShowLv) ? true : false);
            }
            set => 
                this.m_IsShowTgcfWin = value;
        }

        public bool TgcfAwardStart
        {
            get => 
                this.m_bTgcfAwardStart;
            set => 
                this.m_bTgcfAwardStart = value;
        }

        public Dictionary<int, OnlineAwardLine> TgcfAwardTable
        {
            get => 
                this.m_TgcfAwardTable;
            set => 
                this.m_TgcfAwardTable = value;
        }

        /// <summary>
        /// Inserts the line, or replaces the existing line with the same ID.
        /// </summary>
        public void AddTgcfAwardLine(OnlineAwardLine DataLine)
        {
            if (!this.m_TgcfAwardTable.ContainsKey(DataLine.ID))
            {
                this.m_TgcfAwardTable.Add(DataLine.ID, DataLine);
            }
            else
            {
                this.m_TgcfAwardTable[DataLine.ID] = DataLine;
            }
        }

        public OnlineDateTime TgcfDateTime
        {
            get => 
                this.m_sTgcfDateTime;
            set => 
                this.m_sTgcfDateTime = value;
        }

        /// <summary>
        /// Tgcf has no countdown, so only the start flag and award ID are taken from the packet
        /// before the refreshes.
        /// </summary>
        public void HandlePacket(GC_TGCFAWARD_DATA packet)
        {
            this.m_bTgcfAwardStart = packet.IsStart > 0;
            this.m_nTgcfAwardId = packet.AwardID;
            if (FunctionButtonController.Instance() != null)
            {
                FunctionButtonController.Instance().UpdateFuLiRedDot();
            }
            if (FuLiRootController.Instance() != null)
            {
                FuLiRootController.Instance().UpdateTgjfRedDot();
            }
            if (TianGuanCiFuController.Instance() != null)
            {
                TianGuanCiFuController.Instance().InitWindow();
            }
        }

        public void HandlePacket(GC_SYNC_TGCFAWARDTABLE packet)
        {
            bool showTgcfWin = packet.IsShow > 0;
            // This sets only the stored flag. The branch below tests the packet's value, not the
            // level-gated getter, so the table is filled even for players under TgcfShowLv.
            this.ShowTgcfWin = showTgcfWin;
            if (showTgcfWin)
            {
                // ShowLv gates visibility through ShowTgcfWin, while NeedLv gates the red dot
                // through IsShowTgcfRedDot.
                this.m_nTgcfShowLv = packet.ShowLv;
                this.m_nTgcfMinLv = packet.NeedLv;
                this.m_sTgcfDateTime.StartDateTime = packet.StartTime;
                this.m_sTgcfDateTime.EndDateTime = packet.EndTime;
                for (int i = 0; i < packet.id.Count; i++)
                {
                    OnlineAwardLine dataLine = new OnlineAwardLine();
                    dataLine.ID = packet.id[i];
                    dataLine.LeftTime = packet.lefttime[i];
                    dataLine.Gold = packet.BindGold[i];
                    dataLine.Silver = packet.BindSilver[i];
                    dataLine.BindYuanbao = packet.bindYB[i];
                    dataLine.Item1DataID = packet.itemdataid1[i];
                    dataLine.Item1Count = packet.itemcount1[i];
                    dataLine.Item2DataID = packet.itemdataid2[i];
                    dataLine.Item2count = packet.itemcount2[i];
                    dataLine.Item1RefineLv = packet.itemrefinelv1[i];
                    dataLine.Item2RefineLv = packet.itemrefinelv2[i];
                    this.AddTgcfAwardLine(dataLine);
                }
            }
        }

        /// <summary>
        /// Does not check TgcfMinLv; that check is left to IsShowTgcfRedDot. Example: shown,
        /// started, award ID 13 returns true, while award ID 14 returns false.
        /// </summary>
        public bool HaveTgcfAwardCanGet()
        {
            return (this.ShowTgcfWin && (this.TgcfAwardStart && ((this.TgcfAwardId >= 0) && (this.TgcfAwardId < 14))));
        }

        /// <summary>
        /// Adds level checks on top of HaveTgcfAwardCanGet. Example: with TgcfMinLv 10, a level-12
        /// player gets no red dot because of the fixed level-15 floor, but a level-15 player does.
        /// </summary>
        public bool IsShowTgcfRedDot()
        {
            if (!this.HaveTgcfAwardCanGet())
            {
                return false;
            }
            if ((ObjManager.MainPlayer != null) && ((ObjManager.MainPlayer.Level >= 15) && (ObjManager.MainPlayer.Level >= this.TgcfMinLv)))
            {
                return true;
            }
            return false;
        }

        public int XctjAwardId
        {
            get => 
                this.m_nXctjAwardId;
            set => 
                this.m_nXctjAwardId = value;
        }

        public int XctjMinLv
        {
            get => 
                this.m_nXctjMinLv;
            set => 
                this.m_nXctjMinLv = value;
        }

        public int XctjShowLv
        {
            get => 
                this.m_nXctjShowLv;
            set => 
                this.m_nXctjShowLv = value;
        }

        /// <summary>
        /// Exclusive upper bound on XctjAwardId in HaveXctjAwardCanGet. It starts at MAX_AWARD_DAY
        /// and is replaced by every Xctj sync packet.
        /// </summary>
        public int XctjAwardDay
        {
            get => 
                this.m_nXctjAwardDay;
            set => 
                this.m_nXctjAwardDay = value;
        }

        /// <summary>
        /// Same gating as ShowTgcfWin, using XctjShowLv.
        /// </summary>
        public bool ShowXctjWin
        {
            get
            {
                if (!this.m_IsShowXctjWin || (ObjManager.MainPlayer == null))
                {
                    return false;
                }
                return ((ObjManager.MainPlayer.Level >= this.XctjShowLv) ? true : false);
            }
            set => 
                this.m_IsShowXctjWin = value;
        }

        public bool XctjAwardStart
        {
            get => 
                this.m_bXctjAwardStart;
            set => 
                this.m_bXctjAwardStart = value;
        }

        public Dictionary<int, OnlineAwardLine> XctjAwardTable
        {
            get => 
                this.m_XctjAwardTable;
            set => 
                this.m_XctjAwardTable = value;
        }

        /// <summary>
        /// Inserts the line, or replaces the existing line with the same ID.
        /// </summary>
        public void AddXctjAwardLine(OnlineAwardLine DataLine)
        {
            if (!this.m_XctjAwardTable.ContainsKey(DataLine.ID))
            {
                this.m_XctjAwardTable.Add(DataLine.ID, DataLine);
            }
            else
            {
                this.m_XctjAwardTable[DataLine.ID] = DataLine;
            }
        }

        public OnlineDateTime XctjDateTime
        {
            get => 
                this.m_sXctjDateTime;
            set => 
                this.m_sXctjDateTime = value;
        }

        /// <summary>
        /// Like the Tgcf data handler, it takes no countdown and only sets the start flag and award
        /// ID before refreshing the red dots and window.
        /// </summary>
        public void HandlePacket(GC_XCTJAWARD_DATA packet)
        {
            this.m_bXctjAwardStart = packet.IsStart > 0;
            this.m_nXctjAwardId = packet.AwardID;
            if (FunctionButtonController.Instance() != null)
            {
                FunctionButtonController.Instance().UpdateFuLiRedDot();
            }
            if (FuLiRootController.Instance() != null)
            {
                FuLiRootController.Instance().UpdateXctjRedDot();
            }
            if (XiCongTianJiangController.Instance() != null)
            {
                XiCongTianJiangController.Instance().InitWindow();
            }
        }

        public void HandlePacket(GC_SYNC_XCTJAWARDTABLE packet)
        {
            // Applied before the IsShow test, so the award-day bound updates even when the
            // activity is hidden.
            this.XctjAwardDay = packet.AwardDay;
            bool showXctjWin = packet.IsShow > 0;
            this.ShowXctjWin = showXctjWin;
            if (showXctjWin)
            {
                this.m_nXctjShowLv = packet.ShowLv;
                this.m_nXctjMinLv = packet.NeedLv;
                this.m_sXctjDateTime.StartDateTime = packet.StartTime;
                this.m_sXctjDateTime.EndDateTime = packet.EndTime;
                for (int i = 0; i < packet.id.Count; i++)
                {
                    OnlineAwardLine dataLine = new OnlineAwardLine();
                    dataLine.ID = packet.id[i];
                    dataLine.LeftTime = packet.lefttime[i];
                    dataLine.Gold = packet.BindGold[i];
                    dataLine.Silver = packet.BindSilver[i];
                    dataLine.BindYuanbao = packet.bindYB[i];
                    dataLine.Item1DataID = packet.itemdataid1[i];
                    dataLine.Item1Count = packet.itemcount1[i];
                    dataLine.Item2DataID = packet.itemdataid2[i];
                    dataLine.Item2count = packet.itemcount2[i];
                    dataLine.Item1RefineLv = packet.itemRefineLv1[i];
                    dataLine.Item2RefineLv = packet.itemRefineLv2[i];
                    this.AddXctjAwardLine(dataLine);
                }
            }
        }

        /// <summary>
        /// The bound comes from the server. Example: with XctjAwardDay 7, award ID 6 passes and
        /// award ID 7 fails; after CleanUp the bound is 10.
        /// </summary>
        public bool HaveXctjAwardCanGet()
        {
            return (this.ShowXctjWin && (this.XctjAwardStart && ((this.XctjAwardId >= 0) && (this.XctjAwardId < this.XctjAwardDay))));
        }

        /// <summary>
        /// Unlike Tgcf, there is no fixed level floor here, only XctjMinLv.
        /// </summary>
        public bool IsShowXctjRedDot()
        {
            if (!this.HaveXctjAwardCanGet())
            {
                return false;
            }
            if ((ObjManager.MainPlayer != null) && (ObjManager.MainPlayer.Level >= this.XctjMinLv))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only Kxjf and Jxgz have countdowns. Each decrements by one per call while its award is
        /// started, its ID is in the range 0 to 6 and its countdown is above zero, so the countdown
        /// stops at 0 and never goes negative.
        /// </summary>
        public void Tick_Award()
        {
            if (this.m_bKxjfAwardStart && ((this.m_nKxjfAwardId >= 0) && ((this.m_nKxjfAwardId < 7) && (this.m_nKxjfCD > 0))))
            {
                // Goes through the property so the setter forwards the new value to the open
                // window's LeftTime.
                this.KxjfCD--;
                // The refresh happens only on the call that reaches zero. Example: KxjfCD 1
                // becomes 0 and triggers the refresh, while KxjfCD 2 becomes 1 and does not.
                if (this.KxjfCD == 0)
                {
                    if (FunctionButtonController.Instance() != null)
                    {
                        FunctionButtonController.Instance().UpdateFuLiRedDot();
                    }
                    if (FuLiRootController.Instance() != null)
                    {
                        FuLiRootController.Instance().UpdateKxjfRedDot();
                    }
                    if (KuiXingJiangFuController.Instance() != null)
                    {
                        KuiXingJiangFuController.Instance().InitWindow();
                    }
                }
            }
            // Same countdown logic for Jxgz, with its own red dot and window.
            if (this.m_bJxgzAwardStart && ((this.m_nJxgzAwardId >= 0) && ((this.m_nJxgzAwardId < 7) && (this.m_nJxgzCD > 0))))
            {
                this.JxgzCD--;
                if (this.JxgzCD == 0)
                {
                    if (FunctionButtonController.Instance() != null)
                    {
                        FunctionButtonController.Instance().UpdateFuLiRedDot();
                    }
                    if (FuLiRootController.Instance() != null)
                    {
                        FuLiRootController.Instance().UpdateJxgzRedDot();
                    }
                    if (JiXingGaoZhaoController.Instance() != null)
                    {
                        JiXingGaoZhaoController.Instance().InitWindow();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the stored award ID for the chosen activity without checking HaveXxxAwardCanGet.
        /// Callers such as OnLineRewardItem.OnClickDraw do their own check. Types without a case,
        /// such as AWARD_NONE, send nothing.
        /// </summary>
        public void SendAwardPacket(Games.OnLineAward.OnLineAwardType type)
        {
            switch (type)
            {
                case Games.OnLineAward.OnLineAwardType.AWARD_KXJF:
                {
                    CG_ASK_KXJFAWARD_PAK pak = new CG_ASK_KXJFAWARD_PAK();
                    pak.data.AwardID = this.m_nKxjfAwardId;
                    pak.SendPacket();
                    return;
                }
                case Games.OnLineAward.OnLineAwardType.AWARD_JXGZ:
                {
                    CG_ASK_JXGZAWARD_PAK pak2 = new CG_ASK_JXGZAWARD_PAK();
                    pak2.data.AwardID = this.m_nJxgzAwardId;
                    pak2.SendPacket();
                    return;
                }
                case Games.OnLineAward.OnLineAwardType.AWARD_TGCF:
                {
                    CG_ASK_TGCFAWARD_PAK pak3 = new CG_ASK_TGCFAWARD_PAK();
                    pak3.data.AwardID = this.m_nTgcfAwardId;
                    pak3.SendPacket();
                    return;
                }
                case Games.OnLineAward.OnLineAwardType.AWARD_XCTJ:
                {
                    CG_ASK_XCTJAWARD_PAK pak4 = new CG_ASK_XCTJAWARD_PAK();
                    pak4.data.AwardID = this.m_nXctjAwardId;
                    pak4.SendPacket();
                    return;
                }
                // The returning-login award is not held in this struct; its ID is read from player
                // common data at send time.
                case Games.OnLineAward.OnLineAwardType.AWARD_BACK:
                {
                    CG_ASK_BACK_LOGIN_AWARD_PAK pak5 = new CG_ASK_BACK_LOGIN_AWARD_PAK();
                    pak5.data.awardid = PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_BACK_LOGIN_ID);
                    pak5.SendPacket();
                    return;
                }
            }
        }

        /// <summary>
        /// AddItem passes these values cast to int into KnapsackItem.Init_Money, so the member
        /// order (ITEM_SILVER 0 through ITEM_ITEM 5) is part of what money slots receive;
        /// reordering it changes that.
        /// </summary>
        public enum ItemType
        {
            ITEM_SILVER,
            ITEM_GOLD,
            ITEM_YB,
            ITEM_BINYB,
            ITEM_EXP,
            ITEM_ITEM
        }
    }
}
